/*
 * Exposes the Java CardFunding enum to C# with the same JNI pattern as CardBrand, but without
 * instance data. Static field reads supply the four constants, and valueOf and values are
 * forwarded to Java. A shared peer table resolves every member, and each returned local reference
 * is handed to the wrapper or converter that releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model
{
    [Register("com/stripe/android/model/CardFunding", DoNotGenerateAcw = true)]
    public sealed class CardFunding : Java.Lang.Enum
    {
        /// <summary>
        /// Every member below resolves its Java field or method through this peer table, using
        /// "name.descriptor" strings.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/model/CardFunding", typeof(CardFunding));

        /// <summary>
        /// Each constant is read from its Java static field again on every access and wrapped
        /// through GetField.
        /// </summary>
        [Register("Credit")]
        public static CardFunding Credit
        {
            get { return GetField("Credit.Lcom/stripe/android/model/CardFunding;"); }
        }

        [Register("Debit")]
        public static CardFunding Debit
        {
            get { return GetField("Debit.Lcom/stripe/android/model/CardFunding;"); }
        }

        [Register("Prepaid")]
        public static CardFunding Prepaid
        {
            get { return GetField("Prepaid.Lcom/stripe/android/model/CardFunding;"); }
        }

        [Register("Unknown")]
        public static CardFunding Unknown
        {
            get { return GetField("Unknown.Lcom/stripe/android/model/CardFunding;"); }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal CardFunding(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The static field's local reference is handed to GetObject with TransferLocalRef, so
        /// GetObject takes it over.
        /// </summary>
        private static CardFunding GetField(string encodedField)
        {
            var fieldValue = _members.StaticFields.GetObjectValue(encodedField);
            return Java.Lang.Object.GetObject<CardFunding>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Java valueOf throws for a name that matches no constant; the temporary Java string is
        /// deleted in finally either way.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/model/CardFunding;", "")]
        public static unsafe CardFunding ValueOf(string p0)
        {
            var nativeName = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/stripe/android/model/CardFunding;", args);
                return Java.Lang.Object.GetObject<CardFunding>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Converts the Java values array into a managed CardFunding array.
        /// </summary>
        [Register("values", "()[Lcom/stripe/android/model/CardFunding;", "")]
        public static unsafe CardFunding[] Values()
        {
            var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/stripe/android/model/CardFunding;", null);
            return (CardFunding[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(CardFunding));
        }
    }
}
