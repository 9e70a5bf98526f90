/*
 * Exposes a Java type of focus-field name constants and its companion object, plus an invoker
 * whose callbacks treat a wrapped Java object of that type as an annotation. The four string
 * constants are compiled into C# and are the same in the type and its companion, so reading them
 * needs no JNI call. Only the Companion property reaches into Java. The invoker checks the
 * incoming handle's class and keeps a global reference to the object's runtime class for method-ID
 * lookup, releasing it on dispose. Each forwarded Java method also has a static callback that lets
 * Java call into the managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.View
{
    [Register("com/stripe/android/view/CardInputListener$FocusField$Companion", DoNotGenerateAcw = true)]
    public sealed class CardInputListenerFocusFieldCompanion : Java.Lang.Object
    {
        /// <summary>
        /// These four values are the same strings as the constants on CardInputListenerFocusField.
        /// A change to one set needs the same change to the other.
        /// </summary>
        [Register("FOCUS_CARD")]
        public const string FocusCard = "focus_card";

        [Register("FOCUS_CVC")]
        public const string FocusCvc = "focus_cvc";

        [Register("FOCUS_EXPIRY")]
        public const string FocusExpiry = "focus_expiry";

        [Register("FOCUS_POSTAL")]
        public const string FocusPostal = "focus_postal";

        /// <summary>
        /// Lookup table for the companion class. This type uses it only for class identity, since
        /// it has no Java members of its own.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/view/CardInputListener$FocusField$Companion", typeof(CardInputListenerFocusFieldCompanion));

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
        /// Wraps an existing Java companion reference, with transfer deciding ownership of the
        /// handle.
        /// </summary>
        internal CardInputListenerFocusFieldCompanion(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("com/stripe/android/view/CardInputListener$FocusField", DoNotGenerateAcw = true)]
    public abstract class CardInputListenerFocusField : Java.Lang.Object
    {
        [Register("FOCUS_CARD")]
        public const string FocusCard = "focus_card";

        [Register("FOCUS_CVC")]
        public const string FocusCvc = "focus_cvc";

        [Register("FOCUS_EXPIRY")]
        public const string FocusExpiry = "focus_expiry";

        [Register("FOCUS_POSTAL")]
        public const string FocusPostal = "focus_postal";

        /// <summary>
        /// Lookup table for the outer type, used by the Companion property below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/view/CardInputListener$FocusField", typeof(CardInputListenerFocusField));

        /// <summary>
        /// An internal parameterless constructor means code outside this assembly cannot derive
        /// from this abstract type. It wraps no Java object.
        /// </summary>
        internal CardInputListenerFocusField()
        {
        }

        [Register("Companion")]
        public static CardInputListenerFocusFieldCompanion Companion
        {
            get
            {
                // Reads the Java static Companion field on each access and hands the local
                // reference to the wrapper.
                JniObjectReference reference = _members.StaticFields.GetObjectValue("Companion.Lcom/stripe/android/view/CardInputListener$FocusField$Companion;");
                return Java.Lang.Object.GetObject<CardInputListenerFocusFieldCompanion>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    [Register("com/stripe/android/view/CardInputListener$FocusField", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'CardInputListenerFocusField' type. This type will be removed in a future release.", true)]
    public abstract class CardInputListenerFocusFieldConsts : CardInputListenerFocusField
    {
        /// <summary>
        /// With the only constructor private and the Obsolete attribute set to error, any use of
        /// this type fails to compile, and nothing outside its own body can derive from it.
        /// </summary>
        private CardInputListenerFocusFieldConsts()
        {
        }
    }

    [Register("com/stripe/android/view/CardInputListener$FocusField", DoNotGenerateAcw = true)]
    internal class ICardInputListenerFocusFieldInvoker : Java.Lang.Object, ICardInputListenerFocusField
    {
        /// <summary>
        /// Keyed to the same Java name as CardInputListenerFocusField, but bound to the invoker
        /// type.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/view/CardInputListener$FocusField", typeof(ICardInputListenerFocusFieldInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is set in the constructor and
        /// deleted in Dispose, and method IDs are looked up against it rather than against the
        /// declared type.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// The static cb_ fields cache one delegate per method for calls from Java. The id_ fields
        /// cache method IDs per instance and stay zero until first use.
        /// </summary>
        private static Delegate cb_annotationType;
        private IntPtr id_annotationType;
        private static Delegate cb_equals_Ljava_lang_Object_;
        private IntPtr id_equals_Ljava_lang_Object_;
        private static Delegate cb_hashCode;
        private IntPtr id_hashCode;
        private static Delegate cb_toString;
        private IntPtr id_toString;

        /// <summary>
        /// Class of the declared Java type, used only by Validate to check incoming handles.
        /// </summary>
        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the runtime class of the wrapped object rather than the declared type's class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static ICardInputListenerFocusField GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICardInputListenerFocusField>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong Java class throws an
        /// InvalidCastException naming both classes before any wrapper exists.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.stripe.android.view.CardInputListener.FocusField"));
            }
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes it, so a second Dispose skips the delete,
        /// and only then lets the base release the object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ICardInputListenerFocusFieldInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that stops being valid when the current
            // native frame ends. Promoting it to a global reference keeps it usable across calls,
            // and the local one is deleted at once.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Created once and reused for every Java object. JNINativeWrapper wraps the static n_
        /// method so that Java can call it.
        /// </summary>
        private static Delegate GetAnnotationTypeHandler()
        {
            if (cb_annotationType == null)
            {
                cb_annotationType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AnnotationType));
            }
            return cb_annotationType;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed object for native__this without taking
        /// ownership, calls AnnotationType on it, and returns a new local reference that Java then
        /// owns.
        /// </summary>
        private static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Annotation.IAnnotation self = Java.Lang.Object.GetObject<ICardInputListenerFocusField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.AnnotationType());
        }

        /// <summary>
        /// The method ID is fetched on the first call and reused. The returned Class local
        /// reference is handed to the wrapper.
        /// </summary>
        public Java.Lang.Class AnnotationType()
        {
            if (id_annotationType == IntPtr.Zero)
            {
                id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
            }
            IntPtr result = JNIEnv.CallObjectMethod(Handle, id_annotationType);
            return Java.Lang.Object.GetObject<Java.Lang.Class>(result, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
            {
                cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_Equals_Ljava_lang_Object_));
            }
            return cb_equals_Ljava_lang_Object_;
        }

        /// <summary>
        /// Both handles are borrowed with DoNotTransfer, because Java keeps ownership of the
        /// arguments it passes.
        /// </summary>
        private static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
        {
            Java.Lang.Annotation.IAnnotation self = Java.Lang.Object.GetObject<ICardInputListenerFocusField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object obj = Java.Lang.Object.GetObject<Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
            return self.Equals(obj);
        }

        /// <summary>
        /// A null obj is sent as a null Java reference. The comparison itself runs in Java's equals
        /// on the wrapped object.
        /// </summary>
        public unsafe bool Equals(Java.Lang.Object obj)
        {
            if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
            {
                id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(obj == null ? IntPtr.Zero : obj.Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, args);
        }

        private static Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
            {
                cb_hashCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHashCode));
            }
            return cb_hashCode;
        }

        /// <summary>
        /// Borrowed this-handle. The int comes back from the managed object's GetHashCode
        /// unchanged.
        /// </summary>
        private static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Annotation.IAnnotation self = Java.Lang.Object.GetObject<ICardInputListenerFocusField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetHashCode();
        }

        /// <summary>
        /// Calls Java hashCode on the wrapped object through a method ID cached on first use.
        /// </summary>
        public int GetHashCode()
        {
            if (id_hashCode == IntPtr.Zero)
            {
                id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
            }
            return JNIEnv.CallIntMethod(Handle, id_hashCode);
        }

        private static Delegate GetToStringHandler()
        {
            if (cb_toString == null)
            {
                cb_toString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToString));
            }
            return cb_toString;
        }

        private static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Annotation.IAnnotation self = Java.Lang.Object.GetObject<ICardInputListenerFocusField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed text is copied into a new Java string whose local reference becomes the
            // return value, owned by Java from then on.
            return JNIEnv.NewString(self.ToString());
        }

        /// <summary>
        /// Calls Java toString through a cached method ID and copies the result into a managed
        /// string, releasing its local reference.
        /// </summary>
        public string ToString()
        {
            if (id_toString == IntPtr.Zero)
            {
                id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
            }
            IntPtr result = JNIEnv.CallObjectMethod(Handle, id_toString);
            return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
        }
    }
}
