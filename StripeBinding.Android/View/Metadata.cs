/*
 * Connects a Java card-input listener and a card-validity callback to C#. The two invoker classes
 * wrap Java objects that implement those interfaces. They forward C# calls to Java by method ID,
 * and static n_ callbacks route calls from Java back to the managed object.
 * ICardInputListenerImplementor works the other way: it creates a Java object whose listener calls
 * raise C# event handlers with a fixed sender. FocusChangeEventArgs carries the focus-field string
 * for one of those handlers. Strings and sets become Java references before each forwarded call,
 * and their local references are deleted afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.View
{
    [Register("com/stripe/android/view/CardInputListener", DoNotGenerateAcw = true)]
    internal class ICardInputListenerInvoker : Java.Lang.Object, ICardInputListener
    {
        /// <summary>
        /// Lookup table for the Java listener interface, used for class identity and for Validate.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/view/CardInputListener", typeof(ICardInputListenerInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class. Every method ID below is looked
        /// up against it, and Dispose deletes it.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// One cached delegate per callback, shared by every instance, and one lazily resolved
        /// method ID per instance, zero until first use.
        /// </summary>
        private static Delegate cb_onCardComplete;
        private IntPtr id_onCardComplete;
        private static Delegate cb_onCvcComplete;
        private IntPtr id_onCvcComplete;
        private static Delegate cb_onExpirationComplete;
        private IntPtr id_onExpirationComplete;
        private static Delegate cb_onFocusChange_Ljava_lang_String_;
        private IntPtr id_onFocusChange_Ljava_lang_String_;

        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the existing managed wrapper for handle if there is one, or else creates one.
        /// transfer decides who owns the handle.
        /// </summary>
        public static ICardInputListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICardInputListener>(handle, transfer);
        }

        /// <summary>
        /// Rejects any handle whose Java class does not implement the listener interface, before
        /// the base constructor can wrap it.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.stripe.android.view.CardInputListener"));
            }
            return handle;
        }

        /// <summary>
        /// Deletes and zeroes the class reference before the base releases the object handle, so a
        /// repeated Dispose does not delete it twice.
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

        public ICardInputListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // Promotes the runtime class to a global reference so that cached method IDs stay
            // usable beyond this native frame, then drops the local reference.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Builds the Java-callable delegate on first request and returns the same one afterwards.
        /// </summary>
        private static Delegate GetOnCardCompleteHandler()
        {
            if (cb_onCardComplete == null)
            {
                cb_onCardComplete = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnCardComplete));
            }
            return cb_onCardComplete;
        }

        /// <summary>
        /// Java passes its own reference to the listener, and DoNotTransfer only borrows it. The
        /// call goes to whichever managed ICardInputListener that handle maps to.
        /// </summary>
        private static void n_OnCardComplete(IntPtr jnienv, IntPtr native__this)
        {
            ICardInputListener self = Java.Lang.Object.GetObject<ICardInputListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.OnCardComplete();
        }

        /// <summary>
        /// Resolves the method ID against the runtime class once. The ()V signature takes no
        /// arguments, so no argument buffer is built.
        /// </summary>
        public void OnCardComplete()
        {
            if (id_onCardComplete == IntPtr.Zero)
            {
                id_onCardComplete = JNIEnv.GetMethodID(class_ref, "onCardComplete", "()V");
            }
            JNIEnv.CallVoidMethod(Handle, id_onCardComplete);
        }

        /// <summary>
        /// Same lazy delegate pattern as the card-complete handler.
        /// </summary>
        private static Delegate GetOnCvcCompleteHandler()
        {
            if (cb_onCvcComplete == null)
            {
                cb_onCvcComplete = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnCvcComplete));
            }
            return cb_onCvcComplete;
        }

        /// <summary>
        /// Borrows the this-handle and forwards to the managed OnCvcComplete.
        /// </summary>
        private static void n_OnCvcComplete(IntPtr jnienv, IntPtr native__this)
        {
            ICardInputListener self = Java.Lang.Object.GetObject<ICardInputListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.OnCvcComplete();
        }

        /// <summary>
        /// Forwards to Java onCvcComplete, with its method ID cached on first use.
        /// </summary>
        public void OnCvcComplete()
        {
            if (id_onCvcComplete == IntPtr.Zero)
            {
                id_onCvcComplete = JNIEnv.GetMethodID(class_ref, "onCvcComplete", "()V");
            }
            JNIEnv.CallVoidMethod(Handle, id_onCvcComplete);
        }

        /// <summary>
        /// Same lazy delegate pattern, for expiration completion.
        /// </summary>
        private static Delegate GetOnExpirationCompleteHandler()
        {
            if (cb_onExpirationComplete == null)
            {
                cb_onExpirationComplete = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnExpirationComplete));
            }
            return cb_onExpirationComplete;
        }

        /// <summary>
        /// Borrows the this-handle and forwards to the managed OnExpirationComplete.
        /// </summary>
        private static void n_OnExpirationComplete(IntPtr jnienv, IntPtr native__this)
        {
            ICardInputListener self = Java.Lang.Object.GetObject<ICardInputListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.OnExpirationComplete();
        }

        /// <summary>
        /// Forwards to Java onExpirationComplete, with its method ID cached on first use.
        /// </summary>
        public void OnExpirationComplete()
        {
            if (id_onExpirationComplete == IntPtr.Zero)
            {
                id_onExpirationComplete = JNIEnv.GetMethodID(class_ref, "onExpirationComplete", "()V");
            }
            JNIEnv.CallVoidMethod(Handle, id_onExpirationComplete);
        }

        /// <summary>
        /// Uses a marshaller that takes one extra reference argument, for the focus-field string.
        /// </summary>
        private static Delegate GetOnFocusChange_Ljava_lang_String_Handler()
        {
            if (cb_onFocusChange_Ljava_lang_String_ == null)
            {
                cb_onFocusChange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnFocusChange_Ljava_lang_String_));
            }
            return cb_onFocusChange_Ljava_lang_String_;
        }

        /// <summary>
        /// The focus-field string is borrowed from Java and copied into a managed string before the
        /// managed listener runs.
        /// </summary>
        private static void n_OnFocusChange_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_focusField)
        {
            ICardInputListener self = Java.Lang.Object.GetObject<ICardInputListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string focusField = JNIEnv.GetString(native_focusField, JniHandleOwnership.DoNotTransfer);
            self.OnFocusChange(focusField);
        }

        /// <summary>
        /// The string is copied into a new Java local reference for the call and deleted after
        /// CallVoidMethod returns.
        /// </summary>
        public unsafe void OnFocusChange(string focusField)
        {
            if (id_onFocusChange_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_onFocusChange_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onFocusChange", "(Ljava/lang/String;)V");
            }
            IntPtr native_focusField = JNIEnv.NewString(focusField);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(native_focusField);
            JNIEnv.CallVoidMethod(Handle, id_onFocusChange_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(native_focusField);
        }
    }

    /// <summary>
    /// Carries the focus-field string from an onFocusChange call to C# handlers, stored exactly as
    /// received.
    /// </summary>
    public class FocusChangeEventArgs : EventArgs
    {
        private string focusField;

        public FocusChangeEventArgs(string focusField)
        {
            this.focusField = focusField;
        }

        public string FocusField
        {
            get { return focusField; }
        }
    }

    /// <summary>
    /// Java-side class registered under a mono/ package. Its listener methods run in managed code
    /// and raise the matching handler field.
    /// </summary>
    [Register("mono/com/stripe/android/view/CardInputListenerImplementor")]
    internal sealed class ICardInputListenerImplementor : Java.Lang.Object, ICardInputListener
    {
        /// <summary>
        /// Reported as the sender to every handler. It is fixed at construction.
        /// </summary>
        private object sender;

        /// <summary>
        /// Public delegate fields, one per listener method. Subscribers can combine or remove them,
        /// and null means no subscriber.
        /// </summary>
        public EventHandler OnCardCompleteHandler;
        public EventHandler OnCvcCompleteHandler;
        public EventHandler OnExpirationCompleteHandler;
        public EventHandler<FocusChangeEventArgs> OnFocusChangeHandler;

        /// <summary>
        /// StartCreateInstance allocates the Java object for the no-argument ()V constructor, and
        /// TransferLocalRef gives the base its local reference. FinishCreateInstance then runs that
        /// constructor on the handle now held by this peer.
        /// </summary>
        public ICardInputListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/stripe/android/view/CardInputListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
            this.sender = sender;
        }

        public void OnCardComplete()
        {
            // Reads the field into a local first, so a subscriber removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler handler = OnCardCompleteHandler;
            if (handler != null)
            {
                // A fresh EventArgs on each call. Completion events carry no data.
                handler(sender, new EventArgs());
            }
        }

        public void OnCvcComplete()
        {
            // Same copy-then-invoke pattern, for CVC completion.
            EventHandler handler = OnCvcCompleteHandler;
            if (handler != null)
            {
                handler(sender, new EventArgs());
            }
        }

        public void OnExpirationComplete()
        {
            // Same copy-then-invoke pattern, for expiration completion.
            EventHandler handler = OnExpirationCompleteHandler;
            if (handler != null)
            {
                handler(sender, new EventArgs());
            }
        }

        public void OnFocusChange(string focusField)
        {
            EventHandler<FocusChangeEventArgs> handler = OnFocusChangeHandler;
            if (handler != null)
            {
                // Wraps the Java-supplied string, null included, in a new FocusChangeEventArgs for
                // each call.
                handler(sender, new FocusChangeEventArgs(focusField));
            }
        }

        /// <summary>
        /// True only when all four handler fields are null. A single remaining subscriber, for
        /// example on OnFocusChangeHandler alone, makes it false. A null value throws.
        /// </summary>
        internal static bool __IsEmpty(ICardInputListenerImplementor value)
        {
            return value.OnCardCompleteHandler == null
                && value.OnCvcCompleteHandler == null
                && value.OnExpirationCompleteHandler == null
                && value.OnFocusChangeHandler == null;
        }
    }

    /// <summary>
    /// Wraps a Java object that implements the validity callback. It follows the same cached-ID and
    /// callback pattern as the listener invoker.
    /// </summary>
    [Register("com/stripe/android/view/CardValidCallback", DoNotGenerateAcw = true)]
    internal class ICardValidCallbackInvoker : Java.Lang.Object, ICardValidCallback
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/view/CardValidCallback", typeof(ICardValidCallbackInvoker));

        private IntPtr class_ref;

        /// <summary>
        /// Delegate shared across instances, and a per-instance method ID for
        /// onInputChanged(boolean, Set).
        /// </summary>
        private static Delegate cb_onInputChanged_ZLjava_util_Set_;
        private IntPtr id_onInputChanged_ZLjava_util_Set_;

        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the existing managed wrapper for handle if there is one, or else creates one.
        /// </summary>
        public static ICardValidCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICardValidCallback>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException, naming the actual class, when the handle does not implement
        /// the callback interface.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.stripe.android.view.CardValidCallback"));
            }
            return handle;
        }

        /// <summary>
        /// Releases the global class reference once and zeroes it, then disposes the base.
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

        /// <summary>
        /// Keeps a global reference to the runtime class so the cached method ID stays valid
        /// between calls.
        /// </summary>
        public ICardValidCallbackInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Uses a marshaller for a boolean plus one reference argument, matching
        /// (ZLjava/util/Set;)V.
        /// </summary>
        private static Delegate GetOnInputChanged_ZLjava_util_Set_Handler()
        {
            if (cb_onInputChanged_ZLjava_util_Set_ == null)
            {
                cb_onInputChanged_ZLjava_util_Set_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZL_V(n_OnInputChanged_ZLjava_util_Set_));
            }
            return cb_onInputChanged_ZLjava_util_Set_;
        }

        /// <summary>
        /// isValid arrives as a plain bool. The Java Set handle is borrowed and wrapped as a
        /// JavaSet, so the managed callback sees the invalid fields, for example Cvc and Expiry, or
        /// an empty set when everything is valid.
        /// </summary>
        private static void n_OnInputChanged_ZLjava_util_Set_(IntPtr jnienv, IntPtr native__this, bool isValid, IntPtr native_invalidFields)
        {
            ICardValidCallback self = Java.Lang.Object.GetObject<ICardValidCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection<CardValidCallbackFields> invalidFields = JavaSet<CardValidCallbackFields>.FromJniHandle(native_invalidFields, JniHandleOwnership.DoNotTransfer);
            self.OnInputChanged(isValid, invalidFields);
        }

        /// <summary>
        /// Converts the managed collection into a Java Set local reference and passes it as the
        /// second argument after the boolean. That reference is deleted after the call.
        /// </summary>
        public unsafe void OnInputChanged(bool isValid, ICollection<CardValidCallbackFields> invalidFields)
        {
            if (id_onInputChanged_ZLjava_util_Set_ == IntPtr.Zero)
            {
                id_onInputChanged_ZLjava_util_Set_ = JNIEnv.GetMethodID(class_ref, "onInputChanged", "(ZLjava/util/Set;)V");
            }
            IntPtr native_invalidFields = JavaSet<CardValidCallbackFields>.ToLocalJniHandle(invalidFields);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(isValid);
            args[1] = new JValue(native_invalidFields);
            JNIEnv.CallVoidMethod(Handle, id_onInputChanged_ZLjava_util_Set_, args);
            JNIEnv.DeleteLocalRef(native_invalidFields);
        }
    }
}
