/*
 * Wraps a Java card-entry view so managed code can create it, read what the user typed as card or
 * payment-parameter objects, and push values, hints, postal-code flags and text watchers back into
 * it. Each member builds a JNI argument buffer, calls the matching Java method through the shared
 * `_members` table and converts the result back into a managed peer, releasing temporary local
 * references after the call. The nested invoker lets Java implementations of the width-calculator
 * interface be called from managed code, and lets managed implementations receive calls from Java
 * through a cached native callback delegate.
 */
using Android.Runtime;
using System;

namespace Com.Stripe.Android.View
{
    [global::Android.Runtime.Register ("com/stripe/android/view/CardInputWidget", DoNotGenerateAcw=true)]
    public sealed class CardInputWidget : global::Android.Widget.LinearLayout
    {
        /// <summary>
        /// The Register attribute ties this constant to the Java static field of the same listed
        /// name, so both sides share one logging tag.
        /// </summary>
        [global::Android.Runtime.Register ("LOGGING_TOKEN")]
        public const string LoggingToken = "CardInputView";

        /// <summary>
        /// One shared method and field lookup table for the Java class; every constructor and
        /// member below resolves its JNI method through it, so the class is looked up once per type
        /// rather than per call.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/stripe/android/view/CardInputWidget", typeof (CardInputWidget));

        /// <summary>
        /// Handle of the Java class object, exposed for other binding code that needs the raw class
        /// reference.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The base object compares the runtime type against this class and type pair when it
        /// dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java instance is wrapped: the handle is adopted as is and no Java
        /// constructor runs.
        /// </summary>
        internal CardInputWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Starts with a null handle so the base class creates nothing; the Java object is made
        /// below.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CardInputWidget (global::Android.Content.Context context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // When Java created the view first and activated this managed peer, the handle is
            // already set; creating a second Java object here would leave two views for one
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null context is sent to Java as a null reference, not rejected here.
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // Start allocates the Java object and returns its local reference; SetHandle takes
            // ownership of that reference before Finish runs the Java constructor with the same
            // arguments, so the managed peer is registered before any Java constructor code can
            // call back into it.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps the context wrapper alive until the Java constructor has returned, so its
            // handle stays valid throughout the call.
            GC.KeepAlive (context);
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe CardInputWidget (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

            // Same early return as the one-argument constructor: a handle already present means
            // Java is activating an existing view.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // The attribute set may be null; it then reaches Java as a null reference.
            __args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            GC.KeepAlive (context);
            GC.KeepAlive (attrs);
        }

        /// <summary>
        /// The style attribute is passed through unchanged as a Java int; no range check happens on
        /// the managed side.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe CardInputWidget (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            __args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Both reference arguments are kept alive past the native call; the int argument needs
            // no such guard.
            GC.KeepAlive (context);
            GC.KeepAlive (attrs);
        }

        /// <summary>
        /// Each read calls into Java again and returns a fresh wrapper, so the value reflects the
        /// fields as they are at the moment of the call.
        /// </summary>
        public unsafe global::Com.Stripe.Android.Model.Card Card {
            [global::Android.Runtime.Register ("getCard", "()Lcom/stripe/android/model/Card;", "")]
            get {
                const string __id = "getCard.()Lcom/stripe/android/model/Card;";
                // Dispatched virtually, so a Java subclass override would be honoured.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so the caller owns nothing extra.
                return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Card> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same call-and-wrap pattern as Card, but yields the nested card type used in
        /// payment-method creation parameters.
        /// </summary>
        public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card PaymentMethodCard {
            [global::Android.Runtime.Register ("getPaymentMethodCard", "()Lcom/stripe/android/model/PaymentMethodCreateParams$Card;", "")]
            get {
                const string __id = "getPaymentMethodCard.()Lcom/stripe/android/model/PaymentMethodCreateParams$Card;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the full parameter object built on the Java side; reading it does not change the
        /// widget.
        /// </summary>
        public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams PaymentMethodCreateParams {
            [global::Android.Runtime.Register ("getPaymentMethodCreateParams", "()Lcom/stripe/android/model/PaymentMethodCreateParams;", "")]
            get {
                const string __id = "getPaymentMethodCreateParams.()Lcom/stripe/android/model/PaymentMethodCreateParams;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethodCreateParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Getter and setter call the Java implementation nonvirtually, bypassing any Java
        /// override.
        /// </summary>
        public unsafe bool PostalCodeEnabled {
            [global::Android.Runtime.Register ("getPostalCodeEnabled", "()Z", "")]
            get {
                const string __id = "getPostalCodeEnabled.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setPostalCodeEnabled", "(Z)V", "")]
            set {
                const string __id = "setPostalCodeEnabled.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // The managed bool is marshalled directly as a JNI boolean.
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Toggled independently of PostalCodeEnabled here; any link between the two flags is
        /// enforced only on the Java side.
        /// </summary>
        public unsafe bool PostalCodeRequired {
            [global::Android.Runtime.Register ("getPostalCodeRequired", "()Z", "")]
            get {
                const string __id = "getPostalCodeRequired.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setPostalCodeRequired", "(Z)V", "")]
            set {
                const string __id = "setPostalCodeRequired.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Same nonvirtual get and set pattern as the other postal-code flags.
        /// </summary>
        public unsafe bool UsZipCodeRequired {
            [global::Android.Runtime.Register ("getUsZipCodeRequired", "()Z", "")]
            get {
                const string __id = "getUsZipCodeRequired.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setUsZipCodeRequired", "(Z)V", "")]
            set {
                const string __id = "setUsZipCodeRequired.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Takes no arguments, so no buffer is allocated and null is passed as the argument
        /// pointer.
        /// </summary>
        [global::Android.Runtime.Register ("clear", "()V", "")]
        public unsafe void Clear ()
        {
            const string __id = "clear.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [global::Android.Runtime.Register ("setCardHint", "(Ljava/lang/String;)V", "")]
        public unsafe void SetCardHint (string cardHint)
        {
            const string __id = "setCardHint.(Ljava/lang/String;)V";
            // NewString creates a Java string local reference that this method owns and must free.
            IntPtr native_cardHint = JNIEnv.NewString (cardHint);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_cardHint);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Runs in finally so the local reference is released even if the Java call throws,
                // keeping the JNI local-reference table from filling up across repeated calls.
                JNIEnv.DeleteLocalRef (native_cardHint);
            }
        }

        /// <summary>
        /// Uses the same create, call and release pattern as SetCardHint; the number is sent as
        /// given, and any formatting or validation happens in Java.
        /// </summary>
        [global::Android.Runtime.Register ("setCardNumber", "(Ljava/lang/String;)V", "")]
        public unsafe void SetCardNumber (string cardNumber)
        {
            const string __id = "setCardNumber.(Ljava/lang/String;)V";
            IntPtr native_cardNumber = JNIEnv.NewString (cardNumber);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_cardNumber);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_cardNumber);
            }
        }

        [global::Android.Runtime.Register ("setCardNumberTextWatcher", "(Landroid/text/TextWatcher;)V", "")]
        public unsafe void SetCardNumberTextWatcher (global::Android.Text.ITextWatcher cardNumberTextWatcher)
        {
            const string __id = "setCardNumberTextWatcher.(Landroid/text/TextWatcher;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // Passing null sends a Java null, which the Java method receives in place of a
            // watcher.
            __args [0] = new global::Java.Interop.JniArgumentValue ((cardNumberTextWatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardNumberTextWatcher).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            // Keeps the watcher's managed wrapper reachable until Java has its reference;
            // afterwards Java's own reference governs its lifetime on that side.
            GC.KeepAlive (cardNumberTextWatcher);
        }

        [global::Android.Runtime.Register ("setCvcCode", "(Ljava/lang/String;)V", "")]
        public unsafe void SetCvcCode (string cvcCode)
        {
            const string __id = "setCvcCode.(Ljava/lang/String;)V";
            // The code string goes through the same owned local reference that the finally block
            // frees.
            IntPtr native_cvcCode = JNIEnv.NewString (cvcCode);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_cvcCode);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_cvcCode);
            }
        }

        [global::Android.Runtime.Register ("setCvcNumberTextWatcher", "(Landroid/text/TextWatcher;)V", "")]
        public unsafe void SetCvcNumberTextWatcher (global::Android.Text.ITextWatcher cvcNumberTextWatcher)
        {
            const string __id = "setCvcNumberTextWatcher.(Landroid/text/TextWatcher;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // Same null-to-Java-null rule as the card-number watcher.
            __args [0] = new global::Java.Interop.JniArgumentValue ((cvcNumberTextWatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cvcNumberTextWatcher).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            GC.KeepAlive (cvcNumberTextWatcher);
        }

        /// <summary>
        /// Month and year are forwarded as two plain Java ints in that order, for example 12 and
        /// 2030; no range or ordering check is made before the call.
        /// </summary>
        [global::Android.Runtime.Register ("setExpiryDate", "(II)V", "")]
        public unsafe void SetExpiryDate (int month, int year)
        {
            const string __id = "setExpiryDate.(II)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (month);
            __args [1] = new global::Java.Interop.JniArgumentValue (year);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        [global::Android.Runtime.Register ("setExpiryDateTextWatcher", "(Landroid/text/TextWatcher;)V", "")]
        public unsafe void SetExpiryDateTextWatcher (global::Android.Text.ITextWatcher expiryDateTextWatcher)
        {
            const string __id = "setExpiryDateTextWatcher.(Landroid/text/TextWatcher;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null watcher is forwarded as a Java null reference.
            __args [0] = new global::Java.Interop.JniArgumentValue ((expiryDateTextWatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDateTextWatcher).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            GC.KeepAlive (expiryDateTextWatcher);
        }

        [global::Android.Runtime.Register ("setPostalCodeTextWatcher", "(Landroid/text/TextWatcher;)V", "")]
        public unsafe void SetPostalCodeTextWatcher (global::Android.Text.ITextWatcher postalCodeTextWatcher)
        {
            const string __id = "setPostalCodeTextWatcher.(Landroid/text/TextWatcher;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // Same marshalling and keep-alive steps as the other watcher setters.
            __args [0] = new global::Java.Interop.JniArgumentValue ((postalCodeTextWatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) postalCodeTextWatcher).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            GC.KeepAlive (postalCodeTextWatcher);
        }

        /// <summary>
        /// The third Register argument names the invoker class, so a Java object implementing this
        /// interface is wrapped in that invoker when it reaches managed code.
        /// </summary>
        [global::Android.Runtime.Register ("com/stripe/android/view/CardInputWidget$LayoutWidthCalculator", "", "Com.Stripe.Android.View.CardInputWidget/ILayoutWidthCalculatorInvoker")]
        public interface ILayoutWidthCalculator : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// The handler name tells the runtime which static method yields the delegate Java
            /// calls when a managed type implements this interface.
            /// </summary>
            [global::Android.Runtime.Register ("calculate", "(Ljava/lang/String;Landroid/text/TextPaint;)I", "GetCalculate_Ljava_lang_String_Landroid_text_TextPaint_Handler:Com.Stripe.Android.View.CardInputWidget/ILayoutWidthCalculatorInvoker, StripeBinding.Android")]
            int Calculate (string p0, global::Android.Text.TextPaint p1);
        }

        [global::Android.Runtime.Register ("com/stripe/android/view/CardInputWidget$LayoutWidthCalculator", DoNotGenerateAcw=true)]
        internal class ILayoutWidthCalculatorInvoker : global::Java.Lang.Object, ILayoutWidthCalculator
        {
            /// <summary>
            /// Lookup table for the interface itself; it is used for type checks, while calls go
            /// through the per-instance class_ref.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/stripe/android/view/CardInputWidget$LayoutWidthCalculator", typeof (ILayoutWidthCalculatorInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Global reference to the concrete Java class of the wrapped object, taken in the
            /// constructor and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Resolves an existing peer or creates an invoker for the handle, following the given
            /// ownership rule.
            /// </summary>
            public static ILayoutWidthCalculator GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ILayoutWidthCalculator> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle, so a non-implementing object
            /// fails with InvalidCastException instead of producing a wrapper.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.stripe.android.view.CardInputWidget.LayoutWidthCalculator"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference exactly once; zeroing the field stops a second
            /// Dispose from deleting it again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate is evaluated as part of the base-constructor argument, so the check happens
            /// before any state is set.
            /// </summary>
            public ILayoutWidthCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // The local class reference is promoted to a global one, since locals die when the
                // current native frame returns, and the local is then freed right away.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Built lazily by the handler getter below and cached, so every call from Java reuses
            /// one delegate.
            /// </summary>
            static Delegate cb_calculate_Ljava_lang_String_Landroid_text_TextPaint_;

            static Delegate GetCalculate_Ljava_lang_String_Landroid_text_TextPaint_Handler ()
            {
                // The check-then-assign is unsynchronized; two threads could each create a
                // delegate, and the last assignment wins.
                if (cb_calculate_Ljava_lang_String_Landroid_text_TextPaint_ == null)
                    cb_calculate_Ljava_lang_String_Landroid_text_TextPaint_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_Calculate_Ljava_lang_String_Landroid_text_TextPaint_));
                return cb_calculate_Ljava_lang_String_Landroid_text_TextPaint_;
            }

            /// <summary>
            /// Entry point Java calls for a managed implementation; it looks up the managed object
            /// for the Java receiver and forwards the call to its Calculate.
            /// </summary>
            static int n_Calculate_Ljava_lang_String_Landroid_text_TextPaint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                // DoNotTransfer is used for every argument because those references belong to the
                // JNI call frame and must not be freed here.
                var __this = global::Java.Lang.Object.GetObject<ILayoutWidthCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = global::Java.Lang.Object.GetObject<global::Android.Text.TextPaint> (native_p1, JniHandleOwnership.DoNotTransfer);
                return __this.Calculate (p0, p1);
            }

            /// <summary>
            /// Method ID cached per invoker instance after the first lookup; IDs resolved against
            /// class_ref stay valid while that global reference lives.
            /// </summary>
            IntPtr id_calculate_Ljava_lang_String_Landroid_text_TextPaint_;

            public unsafe int Calculate (string p0, global::Android.Text.TextPaint p1)
            {
                // Looks the method up on the object's concrete class, so the implementation's own
                // calculate is found.
                if (id_calculate_Ljava_lang_String_Landroid_text_TextPaint_ == IntPtr.Zero)
                    id_calculate_Ljava_lang_String_Landroid_text_TextPaint_ = JNIEnv.GetMethodID (class_ref, "calculate", "(Ljava/lang/String;Landroid/text/TextPaint;)I");
                // The string local reference is owned here and deleted once the int result is
                // read.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // A null paint is passed to Java as a null reference.
                __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The int the Java implementation returns is handed back unchanged.
                var __ret = JNIEnv.CallIntMethod (Handle, id_calculate_Ljava_lang_String_Landroid_text_TextPaint_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
                return __ret;
            }
        }

        /// <summary>
        /// Peer for a nested Java class that declares no members here; it exists so instances
        /// crossing from Java can be wrapped with the right managed type.
        /// </summary>
        [global::Android.Runtime.Register ("com/stripe/android/view/CardInputWidget$WhenMappings", DoNotGenerateAcw=true)]
        public sealed class WhenMappings : global::Java.Lang.Object
        {
            /// <summary>
            /// Its own lookup table, separate from the outer widget's table.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/stripe/android/view/CardInputWidget$WhenMappings", typeof (WhenMappings));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The only constructor wraps an existing Java handle, so managed code cannot create
            /// new instances of this type.
            /// </summary>
            internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }
    }
}
