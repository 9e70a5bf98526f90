/*
 * Exposes two Java classes to C# over JNI: an enum of card input fields and a utility object with
 * a price-formatting method. Each static member looks up its Java field or method in the
 * class-wide _members table by a string that joins the member name to its JNI type signature. It
 * then calls the member and wraps the returned local reference in a managed peer that takes over
 * that reference. C# strings passed in are copied into new Java strings, which are deleted after
 * the call. Java objects passed in go by their existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.View
{
    [Register("com/stripe/android/view/CardValidCallback$Fields", DoNotGenerateAcw = true)]
    public sealed class CardValidCallbackFields : Java.Lang.Enum
    {
        /// <summary>
        /// Per-type lookup table tied to the Java class name. Every key below, such as "Cvc.L...;",
        /// is member name plus signature and is resolved through this table.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/view/CardValidCallback$Fields", typeof(CardValidCallbackFields));

        [Register("Cvc")]
        public static CardValidCallbackFields Cvc
        {
            get
            {
                // Each read fetches the Java static field again. TransferLocalRef hands the local
                // reference to the wrapper, which may be an existing peer for the same Java
                // object, so no separate delete is needed.
                JniObjectReference reference = _members.StaticFields.GetObjectValue("Cvc.Lcom/stripe/android/view/CardValidCallback$Fields;");
                return Java.Lang.Object.GetObject<CardValidCallbackFields>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Expiry")]
        public static CardValidCallbackFields Expiry
        {
            get
            {
                JniObjectReference reference = _members.StaticFields.GetObjectValue("Expiry.Lcom/stripe/android/view/CardValidCallback$Fields;");
                return Java.Lang.Object.GetObject<CardValidCallbackFields>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Number")]
        public static CardValidCallbackFields Number
        {
            get
            {
                JniObjectReference reference = _members.StaticFields.GetObjectValue("Number.Lcom/stripe/android/view/CardValidCallback$Fields;");
                return Java.Lang.Object.GetObject<CardValidCallbackFields>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw handle of the Java class object that _members resolved, for code that needs the
        /// jclass itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this wrapper binds. Both come from the same _members table.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. transfer tells the base whether to take over the
        /// handle's ownership or leave it with the caller.
        /// </summary>
        internal CardValidCallbackFields(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/view/CardValidCallback$Fields;", "")]
        public static unsafe CardValidCallbackFields ValueOf(string p0)
        {
            // The C# name becomes a new Java local string, and the finally block deletes it even
            // when valueOf throws. A name that matches no constant, such as "Cvv", makes the Java
            // valueOf throw, and that surfaces here after the delete.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One-slot argument buffer on the stack, matching the single String parameter in
                // the signature.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/stripe/android/view/CardValidCallback$Fields;", args);
                return Java.Lang.Object.GetObject<CardValidCallbackFields>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/stripe/android/view/CardValidCallback$Fields;", "")]
        public static unsafe CardValidCallbackFields[] Values()
        {
            // values() takes no arguments, so null is passed in place of an argument pointer. The
            // returned Java array is converted into a managed array of wrappers, and its local
            // reference is handed over.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/stripe/android/view/CardValidCallback$Fields;", null);
            return (CardValidCallbackFields[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(CardValidCallbackFields));
        }
    }

    [Register("com/stripe/android/view/PaymentUtils", DoNotGenerateAcw = true)]
    public sealed class PaymentUtils : Java.Lang.Object
    {
        /// <summary>
        /// Same lookup-table pattern as the enum above, keyed to a different Java class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/view/PaymentUtils", typeof(PaymentUtils));

        [Register("INSTANCE")]
        public static PaymentUtils Instance
        {
            get
            {
                // Reads the Java static INSTANCE field, the single shared object of this class,
                // and wraps it.
                JniObjectReference reference = _members.StaticFields.GetObjectValue("INSTANCE.Lcom/stripe/android/view/PaymentUtils;");
                return Java.Lang.Object.GetObject<PaymentUtils>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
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

        internal PaymentUtils(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("formatPriceStringUsingFree", "(JLjava/util/Currency;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string FormatPriceStringUsingFree(long amount, Java.Util.Currency currency, string free)
        {
            // Only free needs a new Java string. currency goes by its existing handle, and a null
            // currency becomes a null Java reference.
            IntPtr native_free = JNIEnv.NewString(free);
            string formatted;
            try
            {
                // Three slots in signature order (J, Currency, String): amount as a 64-bit long
                // such as 1000, then the currency handle, then the string.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(amount);
                args[1] = new JniArgumentValue(currency == null ? IntPtr.Zero : currency.Handle);
                args[2] = new JniArgumentValue(native_free);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("formatPriceStringUsingFree.(JLjava/util/Currency;Ljava/lang/String;)Ljava/lang/String;", args);
                // Copies the Java result into a managed string and releases its local reference in
                // one step.
                formatted = JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_free);
            }
            // Keeps the currency wrapper reachable until after the Java call, so it cannot be
            // collected while Java is still using its handle.
            GC.KeepAlive(currency);
            return formatted;
        }
    }
}
