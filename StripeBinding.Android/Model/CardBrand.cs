/*
 * Exposes the Java CardBrand enum to C# through JNI. Every member forwards to the Java side by way
 * of the shared _members table and converts the result back into a managed value. The enum
 * constants are looked up as static fields, and the brand-specific data and checks are called as
 * instance methods on the constant's Java object. Methods that take a string first create a Java
 * string, pass it as the only JNI argument, and delete that local reference in a finally block.
 * The nested Companion type exposes two lookups, by card number and by code, that return one of
 * these constants.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model
{
    /// <summary>
    /// Registers the managed type under the Java class name so the runtime can map Java CardBrand
    /// objects to this wrapper; DoNotGenerateAcw means no Java callable wrapper class is emitted
    /// for it.
    /// </summary>
    [Register("com/stripe/android/model/CardBrand", DoNotGenerateAcw = true)]
    public sealed class CardBrand : Java.Lang.Enum
    {
        /// <summary>
        /// Holds the JNI peer information for the Java class, and every field, property and method
        /// below resolves its member through it. Each encoded member string has the form
        /// "name.descriptor", and the descriptor must match the Java signature or the lookup fails
        /// at run time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/model/CardBrand", typeof(CardBrand));

        /// <summary>
        /// Each constant property reads the Java static field again on every access through
        /// GetField, instead of keeping a cached managed instance.
        /// </summary>
        [Register("AmericanExpress")]
        public static CardBrand AmericanExpress
        {
            get { return GetField("AmericanExpress.Lcom/stripe/android/model/CardBrand;"); }
        }

        [Register("DinersClub")]
        public static CardBrand DinersClub
        {
            get { return GetField("DinersClub.Lcom/stripe/android/model/CardBrand;"); }
        }

        [Register("Discover")]
        public static CardBrand Discover
        {
            get { return GetField("Discover.Lcom/stripe/android/model/CardBrand;"); }
        }

        [Register("JCB")]
        public static CardBrand Jcb
        {
            get { return GetField("JCB.Lcom/stripe/android/model/CardBrand;"); }
        }

        [Register("MasterCard")]
        public static CardBrand MasterCard
        {
            get { return GetField("MasterCard.Lcom/stripe/android/model/CardBrand;"); }
        }

        [Register("UnionPay")]
        public static CardBrand UnionPay
        {
            get { return GetField("UnionPay.Lcom/stripe/android/model/CardBrand;"); }
        }

        [Register("Unknown")]
        public static CardBrand Unknown
        {
            get { return GetField("Unknown.Lcom/stripe/android/model/CardBrand;"); }
        }

        [Register("Visa")]
        public static CardBrand Visa
        {
            get { return GetField("Visa.Lcom/stripe/android/model/CardBrand;"); }
        }

        /// <summary>
        /// Returns the JNI handle of the Java class object that backs this binding.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared peer table to the Java.Lang.Object base so that base-class JNI calls
        /// use the same class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Threshold class and type tell the runtime which Java class and managed type this binding
        /// stands for when it dispatches calls.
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
        /// The runtime uses this constructor to wrap an existing Java reference; transfer states
        /// whether the wrapper takes over the handle or only borrows it.
        /// </summary>
        internal CardBrand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads a static object field by its encoded name. The local reference it receives is
        /// handed to GetObject with TransferLocalRef, so the wrapper takes it over and the caller
        /// must not release it.
        /// </summary>
        private static CardBrand GetField(string encodedField)
        {
            var fieldValue = _members.StaticFields.GetObjectValue(encodedField);
            return Java.Lang.Object.GetObject<CardBrand>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls Java getCode without virtual dispatch. JNIEnv.GetString turns the returned Java
        /// string into a managed string and, because of TransferLocalRef, releases the local
        /// reference.
        /// </summary>
        public unsafe string Code
        {
            [Register("getCode", "()Ljava/lang/String;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCode.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The int from the Java getter is returned as it is, with no conversion.
        /// </summary>
        public unsafe int CvcIcon
        {
            [Register("getCvcIcon", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getCvcIcon.()I", this, null); }
        }

        /// <summary>
        /// Wraps the Java Set of boxed Integer values as an ICollection, so each element comes back
        /// as Java.Lang.Integer rather than int.
        /// </summary>
        public unsafe ICollection<Java.Lang.Integer> CvcLength
        {
            [Register("getCvcLength", "()Ljava/util/Set;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCvcLength.()Ljava/util/Set;", this, null);
                return JavaSet<Java.Lang.Integer>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The two length getters return plain ints straight from Java, one counting the number
        /// without spaces and one counting it with spaces.
        /// </summary>
        public unsafe int DefaultMaxLength
        {
            [Register("getDefaultMaxLength", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getDefaultMaxLength.()I", this, null); }
        }

        public unsafe int DefaultMaxLengthWithSpaces
        {
            [Register("getDefaultMaxLengthWithSpaces", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getDefaultMaxLengthWithSpaces.()I", this, null); }
        }

        /// <summary>
        /// Same Set handling as CvcLength: the positions come back as Java.Lang.Integer elements.
        /// </summary>
        public unsafe ICollection<Java.Lang.Integer> DefaultSpacePositions
        {
            [Register("getDefaultSpacePositions", "()Ljava/util/Set;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultSpacePositions.()Ljava/util/Set;", this, null);
                return JavaSet<Java.Lang.Integer>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string DisplayName
        {
            [Register("getDisplayName", "()Ljava/lang/String;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDisplayName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe int ErrorIcon
        {
            [Register("getErrorIcon", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getErrorIcon.()I", this, null); }
        }

        public unsafe int Icon
        {
            [Register("getIcon", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getIcon.()I", this, null); }
        }

        public unsafe int MaxCvcLength
        {
            [Register("getMaxCvcLength", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getMaxCvcLength.()I", this, null); }
        }

        /// <summary>
        /// The Java regex Pattern is wrapped as a Java.Util.Regex.Pattern peer, so it is matched
        /// with the Java API and is not a System.Text.RegularExpressions object.
        /// </summary>
        public unsafe Java.Util.Regex.Pattern Pattern
        {
            [Register("getPattern", "()Ljava/util/regex/Pattern;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPattern.()Ljava/util/regex/Pattern;", this, null);
                return Java.Lang.Object.GetObject<Java.Util.Regex.Pattern>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shows the pattern that all string-argument methods follow. NewString creates a Java
        /// local reference, a stack-allocated one-slot argument array carries it, and the finally
        /// block deletes it even when the Java call throws; without that cleanup, repeated calls
        /// would fill the JNI local reference table.
        /// </summary>
        [Register("formatNumber", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string FormatNumber(string cardNumber)
        {
            var nativeCardNumber = JNIEnv.NewString(cardNumber);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCardNumber);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("formatNumber.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCardNumber);
            }
        }

        /// <summary>
        /// Passes the card number to Java and returns the int that Java computes for that number.
        /// </summary>
        [Register("getMaxLengthForCardNumber", "(Ljava/lang/String;)I", "")]
        public unsafe int GetMaxLengthForCardNumber(string cardNumber)
        {
            var nativeCardNumber = JNIEnv.NewString(cardNumber);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCardNumber);
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getMaxLengthForCardNumber.(Ljava/lang/String;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCardNumber);
            }
        }

        /// <summary>
        /// Same as GetMaxLengthForCardNumber, but returns the Java result for the length with
        /// spaces.
        /// </summary>
        [Register("getMaxLengthWithSpacesForCardNumber", "(Ljava/lang/String;)I", "")]
        public unsafe int GetMaxLengthWithSpacesForCardNumber(string cardNumber)
        {
            var nativeCardNumber = JNIEnv.NewString(cardNumber);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCardNumber);
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getMaxLengthWithSpacesForCardNumber.(Ljava/lang/String;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCardNumber);
            }
        }

        /// <summary>
        /// Returns the Java Set for the given number, wrapped in the same way as
        /// DefaultSpacePositions.
        /// </summary>
        [Register("getSpacePositionsForCardNumber", "(Ljava/lang/String;)Ljava/util/Set;", "")]
        public unsafe ICollection<Java.Lang.Integer> GetSpacePositionsForCardNumber(string cardNumber)
        {
            var nativeCardNumber = JNIEnv.NewString(cardNumber);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCardNumber);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSpacePositionsForCardNumber.(Ljava/lang/String;)Ljava/util/Set;", this, args);
                return JavaSet<Java.Lang.Integer>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCardNumber);
            }
        }

        /// <summary>
        /// Returns the groups that Java produces for the given number.
        /// </summary>
        [Register("groupNumber", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
        public unsafe string[] GroupNumber(string cardNumber)
        {
            var nativeCardNumber = JNIEnv.NewString(cardNumber);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCardNumber);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("groupNumber.(Ljava/lang/String;)[Ljava/lang/String;", this, args);
                // GetArray copies the Java String[] into a managed string[] and releases the local
                // array reference.
                return (string[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCardNumber);
            }
        }

        /// <summary>
        /// The three boolean checks below return the Java boolean result directly, after the same
        /// argument setup and cleanup as the methods above.
        /// </summary>
        [Register("isMaxCvc", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsMaxCvc(string cvcText)
        {
            var nativeCvcText = JNIEnv.NewString(cvcText);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCvcText);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isMaxCvc.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCvcText);
            }
        }

        [Register("isValidCardNumberLength", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsValidCardNumberLength(string cardNumber)
        {
            var nativeCardNumber = JNIEnv.NewString(cardNumber);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCardNumber);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isValidCardNumberLength.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCardNumber);
            }
        }

        [Register("isValidCvc", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsValidCvc(string cvc)
        {
            var nativeCvc = JNIEnv.NewString(cvc);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCvc);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isValidCvc.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCvc);
            }
        }

        /// <summary>
        /// Resolves a constant by its Java enum name through the static valueOf method. Following
        /// standard Java enum rules, a name that matches no constant makes Java throw
        /// IllegalArgumentException, which reaches the caller as an exception.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/model/CardBrand;", "")]
        public static unsafe CardBrand ValueOf(string p0)
        {
            var nativeName = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/stripe/android/model/CardBrand;", args);
                return Java.Lang.Object.GetObject<CardBrand>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Calls the static Java values method and converts the returned Java array into a managed
        /// CardBrand array in declaration order.
        /// </summary>
        [Register("values", "()[Lcom/stripe/android/model/CardBrand;", "")]
        public static unsafe CardBrand[] Values()
        {
            var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/stripe/android/model/CardBrand;", null);
            return (CardBrand[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(CardBrand));
        }

        /// <summary>
        /// Wraps the Java CardBrand$Companion class with its own peer table. Its lookups are
        /// instance methods, so they need a wrapped Companion object to be called on.
        /// </summary>
        [Register("com/stripe/android/model/CardBrand$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// This table is separate from the outer CardBrand table and resolves members against
            /// the Companion class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/model/CardBrand$Companion", typeof(CardBrand.Companion));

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

            /// <summary>
            /// Like the outer constructor, this wraps an existing Java Companion reference.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Passes the card number to Java fromCardNumber and wraps the CardBrand constant it
            /// returns; the argument's local reference is released in finally.
            /// </summary>
            [Register("fromCardNumber", "(Ljava/lang/String;)Lcom/stripe/android/model/CardBrand;", "")]
            public unsafe CardBrand FromCardNumber(string cardNumber)
            {
                var nativeCardNumber = JNIEnv.NewString(cardNumber);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeCardNumber);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromCardNumber.(Ljava/lang/String;)Lcom/stripe/android/model/CardBrand;", this, args);
                    return Java.Lang.Object.GetObject<CardBrand>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeCardNumber);
                }
            }

            /// <summary>
            /// Looks up a brand by the string that Code returns, using the same argument and
            /// cleanup steps as FromCardNumber.
            /// </summary>
            [Register("fromCode", "(Ljava/lang/String;)Lcom/stripe/android/model/CardBrand;", "")]
            public unsafe CardBrand FromCode(string code)
            {
                var nativeCode = JNIEnv.NewString(code);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeCode);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromCode.(Ljava/lang/String;)Lcom/stripe/android/model/CardBrand;", this, args);
                    return Java.Lang.Object.GetObject<CardBrand>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeCode);
                }
            }
        }
    }
}
