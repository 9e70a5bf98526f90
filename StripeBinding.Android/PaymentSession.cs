/*
 * Exposes the Java PaymentSession class to managed code over JNI. Each public method packs its
 * arguments into a stack buffer and calls the Java method with the matching "name.signature" key
 * through the static _members table. Callbacks run the other way: Java calls the registered n_
 * handlers, which find the managed peer for the Java this pointer and forward to the managed
 * override or interface method. The two invoker classes wrap objects that exist only in Java, so
 * managed calls on them go back out through JNI. IPaymentSessionListenerImplementor turns the
 * listener interface into three EventHandler fields, each raised with the stored sender and its
 * own EventArgs class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']"
	[global::Android.Runtime.Register ("com/stripe/android/PaymentSession", DoNotGenerateAcw=true)]
	public sealed class PaymentSession : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table that resolves the Java class and caches member lookups by keys such as
		/// "setCartTotal.(J)V". Every method below finds its Java target through this table, so
		/// each key string must match the Java name and JNI signature exactly, or the method cannot
		/// be resolved when it is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/PaymentSession", typeof (global::Com.Stripe.Android.PaymentSession));
		/// <summary>
		/// Returns this type's table, so the base Java.Lang.Object resolves members against
		/// PaymentSession and not against its own class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/field[@name='EXTRA_PAYMENT_SESSION_DATA']"
		[Register ("EXTRA_PAYMENT_SESSION_DATA")]
		public const string ExtraPaymentSessionData = (string) "extra_payment_session_data";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/field[@name='PRODUCT_TOKEN']"
		[Register ("PRODUCT_TOKEN")]
		public const string ProductToken = (string) "PaymentSession";

		/// <summary>
		/// JNI class handle taken from the member table. "new" hides the class_ref inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base object the Java class this wrapper binds, from the same table as
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base object the managed type recorded in the member table, which is
		/// PaymentSession.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this wrapper takes over
		/// that reference or only borrows it. The constructor is internal, so outside code gets
		/// PaymentSession instances only from handles that come back from Java.
		/// </summary>
		internal PaymentSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/method[@name='clearPaymentMethod' and count(parameter)=0]"
		[Register ("clearPaymentMethod", "()V", "")]
		public unsafe void ClearPaymentMethod ()
		{
			// "()V" is a JNI descriptor for no parameters and a void return, so null is passed as
			// the argument pointer.
			const string __id = "clearPaymentMethod.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/method[@name='handlePaymentData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("handlePaymentData", "(IILandroid/content/Intent;)Z", "")]
		public unsafe bool HandlePaymentData (int requestCode, int resultCode, global::Android.Content.Intent data)
		{
			// The descriptor reads int, int, android.content.Intent, returning boolean (Z). The
			// Java boolean comes back as __rm and is returned unchanged.
			const string __id = "handlePaymentData.(IILandroid/content/Intent;)Z";
			try {
				// Three slots, filled in Java parameter order. The buffer lives on the stack only
				// for this call, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (requestCode);
				__args [1] = new JniArgumentValue (resultCode);
				// A null Intent becomes IntPtr.Zero, which JNI reads as Java null. Otherwise the
				// wrapper's existing handle is passed and no new reference is created.
				__args [2] = new JniArgumentValue ((data == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// Non-virtual call: the PaymentSession implementation of handlePaymentData runs
				// directly, with no virtual dispatch on the Java object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the Intent wrapper reachable until the JNI call has returned, because only
				// its raw handle sits in __args and the GC cannot see that.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.stripe.android.PaymentSession.PaymentSessionListener']]"
		[Register ("init", "(Lcom/stripe/android/PaymentSession$PaymentSessionListener;)V", "")]
		public unsafe void Init (global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener listener)
		{
			// The descriptor takes one PaymentSession$PaymentSessionListener; "$" separates a JVM
			// nested type from its outer class.
			const string __id = "init.(Lcom/stripe/android/PaymentSession$PaymentSessionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to read its handle, so an
				// implementation that is not a Java.Lang.Object subclass throws
				// InvalidCastException here. A null listener is passed as Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive across the call for the same reason as the
				// Intent in HandlePaymentData.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/method[@name='onCompleted' and count(parameter)=0]"
		[Register ("onCompleted", "()V", "")]
		public unsafe void OnCompleted ()
		{
			// No arguments; forwards straight to the Java onCompleted method.
			const string __id = "onCompleted.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/method[@name='presentPaymentMethodSelection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("presentPaymentMethodSelection", "(Ljava/lang/String;)V", "")]
		public unsafe void PresentPaymentMethodSelection (string selectedPaymentMethodId)
		{
			// The single java.lang.String parameter cannot be passed as a managed string and needs
			// a JNI string reference first.
			const string __id = "presentPaymentMethodSelection.(Ljava/lang/String;)V";
			// Creates a new JNI local reference holding a Java copy of the managed string. This
			// method owns that reference until the finally block.
			IntPtr native_selectedPaymentMethodId = JNIEnv.NewString (selectedPaymentMethodId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selectedPaymentMethodId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local string reference even if the Java call throws. Without this,
				// repeated calls inside one long native frame would pile up local references.
				JNIEnv.DeleteLocalRef (native_selectedPaymentMethodId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/method[@name='presentShippingFlow' and count(parameter)=0]"
		[Register ("presentShippingFlow", "()V", "")]
		public unsafe void PresentShippingFlow ()
		{
			// No arguments; forwards to the Java presentShippingFlow method.
			const string __id = "presentShippingFlow.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/method[@name='setCartTotal' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setCartTotal", "(J)V", "")]
		public unsafe void SetCartTotal (long cartTotal)
		{
			// "J" is the JNI code for a 64-bit long, which matches C# long exactly.
			const string __id = "setCartTotal.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value goes through unchanged: SetCartTotal(1999) passes the jlong 1999, with
				// no scaling or rounding on the managed side.
				__args [0] = new JniArgumentValue (cartTotal);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/class[@name='ActivityPaymentSessionListener']"
		[global::Android.Runtime.Register ("com/stripe/android/PaymentSession$ActivityPaymentSessionListener", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[] {"A extends android.app.Activity"})]
		public abstract class ActivityPaymentSessionListener : global::Java.Lang.Object, global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener {
			// Member table for the nested Java class
			// PaymentSession$ActivityPaymentSessionListener. Its own members and callbacks are
			// resolved through this table, separate from the outer class's.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/PaymentSession$ActivityPaymentSessionListener", typeof (global::Com.Stripe.Android.PaymentSession.ActivityPaymentSessionListener));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			// Class handle for the nested listener class; hides the inherited class_ref.
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Attaches an already existing Java object. ActivityPaymentSessionListenerInvoker uses
			// this constructor to wrap instances that Java created.
			protected ActivityPaymentSessionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/class[@name='ActivityPaymentSessionListener']/constructor[@name='ActivityPaymentSessionListener' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register (".ctor", "(Landroid/app/Activity;)V", "")]
			public unsafe ActivityPaymentSessionListener (global::Java.Lang.Object activity) : base (
					global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given IntPtr.Zero, so a nonzero Handle here means a
				// Java object is already attached. Building a second Java instance would leave one
				// of them without a peer, so construction stops.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// Creates a local reference for the activity argument, which the finally block
				// releases.
				IntPtr native_activity = JNIEnv.ToLocalJniHandle (activity);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_activity);
					// Passing the runtime type means a managed subclass gets its own Java
					// counterpart allocated, not the abstract base. The descriptor selects the
					// constructor that takes an Activity.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", ((object) this).GetType (), __args);
					// The new local reference now belongs to this wrapper. The handle is set
					// before FinishCreateInstance runs the Java constructor, so the peer already
					// exists during that call.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same descriptor and arguments that
					// StartCreateInstance used. The two must match.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
				} finally {
					// Frees the activity's local reference whether or not construction succeeded.
					// The new Java object keeps whatever it stored.
					JNIEnv.DeleteLocalRef (native_activity);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/class[@name='ActivityPaymentSessionListener']/method[@name='getListenerActivity' and count(parameter)=0]"
			protected unsafe Java.Lang.Object ListenerActivity {
				// The getter is registered as the Java method getListenerActivity. It returns an
				// android.app.Activity, typed here as Java.Lang.Object.
				[Register ("getListenerActivity", "()Landroid/app/Activity;", "")]
				get {
					const string __id = "getListenerActivity.()Landroid/app/Activity;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// TransferLocalRef hands the returned local reference to the wrapper that
						// GetObject yields, so no separate release is needed.
						return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/class[@name='ActivityPaymentSessionListener']/method[@name='onCommunicatingStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onCommunicatingStateChanged", "(Z)V", "GetOnCommunicatingStateChanged_ZHandler")]
			public abstract void OnCommunicatingStateChanged (bool isCommunicating);

#pragma warning disable 0169
			// Caches the native delegate for onCommunicatingStateChanged. Holding it in a static
			// field keeps it rooted while Java holds the function pointer made from it.
			static Delegate cb_onCommunicatingStateChanged_Z;
#pragma warning restore 0169

			// Named as the connector in the Register attribute above. The runtime calls it to get
			// the native function bound to the Java method. The first call creates the delegate
			// and later calls return the same one.
			static Delegate GetOnCommunicatingStateChanged_ZHandler ()
			{
				// Lazy creation: the delegate is built only when the runtime first asks for this
				// callback.
				if (cb_onCommunicatingStateChanged_Z == null)
					cb_onCommunicatingStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnCommunicatingStateChanged_Z);
				return cb_onCommunicatingStateChanged_Z;
			}

			// Native entry for Java calls to onCommunicatingStateChanged. Its parameters are the
			// JNI environment, the Java this handle, and the boolean argument, already mapped to
			// bool.
			static void n_OnCommunicatingStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool isCommunicating)
			{
				// DoNotTransfer because JNI owns the incoming this reference. The managed peer is
				// looked up and then called virtually, so the subclass override runs. The !
				// asserts that a peer exists.
				global::Com.Stripe.Android.PaymentSession.ActivityPaymentSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSession.ActivityPaymentSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCommunicatingStateChanged (isCommunicating);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/class[@name='ActivityPaymentSessionListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler")]
			public abstract void OnError (int errorCode, string errorMessage);

#pragma warning disable 0169
			static Delegate cb_onError_ILjava_lang_String_;
#pragma warning restore 0169

			static Delegate GetOnError_ILjava_lang_String_Handler ()
			{
				if (cb_onError_ILjava_lang_String_ == null)
					cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnError_ILjava_lang_String_);
				return cb_onError_ILjava_lang_String_;
			}

			// Native entry for onError. The message arrives as a raw jstring handle, not as a
			// managed string.
			static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int errorCode, IntPtr native_errorMessage)
			{
				global::Com.Stripe.Android.PaymentSession.ActivityPaymentSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSession.ActivityPaymentSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without taking the reference, which
				// stays owned by JNI. The result is declared nullable and passed as it is.
				string? errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
				__this.OnError (errorCode, errorMessage);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/class[@name='ActivityPaymentSessionListener']/method[@name='onPaymentSessionDataChanged' and count(parameter)=1 and parameter[1][@type='com.stripe.android.PaymentSessionData']]"
			[Register ("onPaymentSessionDataChanged", "(Lcom/stripe/android/PaymentSessionData;)V", "GetOnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_Handler")]
			public abstract void OnPaymentSessionDataChanged (global::Com.Stripe.Android.PaymentSessionData? data);

#pragma warning disable 0169
			static Delegate cb_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_;
#pragma warning restore 0169

			static Delegate GetOnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_Handler ()
			{
				if (cb_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_ == null)
					cb_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_);
				return cb_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_;
			}

			// Native entry for onPaymentSessionDataChanged. The data object arrives as a raw
			// handle.
			static void n_OnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
			{
				global::Com.Stripe.Android.PaymentSession.ActivityPaymentSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSession.ActivityPaymentSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming PaymentSessionData handle without taking ownership. A Java
				// null reaches the override as the nullable data parameter.
				global::Com.Stripe.Android.PaymentSessionData? data = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSessionData> (native_data, JniHandleOwnership.DoNotTransfer);
				__this.OnPaymentSessionDataChanged (data);
			}

		}

		/// <summary>
		/// Concrete subclass of the abstract listener that wraps an existing Java instance. Its
		/// overrides call the Java implementation instead of managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/stripe/android/PaymentSession$ActivityPaymentSessionListener", DoNotGenerateAcw=true)]
		internal class ActivityPaymentSessionListenerInvoker : ActivityPaymentSessionListener {
			/// <summary>
			/// Passes the handle and ownership mode straight to the protected base constructor.
			/// </summary>
			public ActivityPaymentSessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Same Java class as the base, but keyed to this type, so member lookups and
			/// ThresholdType report the invoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/PaymentSession$ActivityPaymentSessionListener", typeof (ActivityPaymentSessionListenerInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Keeps the same JNI name, descriptor and connector as the abstract declaration it
			/// overrides.
			/// </summary>
			[Register ("onCommunicatingStateChanged", "(Z)V", "GetOnCommunicatingStateChanged_ZHandler")]
			public override unsafe void OnCommunicatingStateChanged (bool isCommunicating)
			{
				const string __id = "onCommunicatingStateChanged.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (isCommunicating);
					// Abstract invocation dispatches on the Java object's own class, so its
					// concrete onCommunicatingStateChanged runs, unlike the non-virtual calls in
					// PaymentSession.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}

			[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler")]
			public override unsafe void OnError (int errorCode, string errorMessage)
			{
				const string __id = "onError.(ILjava/lang/String;)V";
				// The managed message is copied into a new local Java string, and the finally
				// block deletes that reference after the call.
				IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (errorCode);
					__args [1] = new JniArgumentValue (native_errorMessage);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Frees the message reference even if the Java implementation throws.
					JNIEnv.DeleteLocalRef (native_errorMessage);
				}
			}

			[Register ("onPaymentSessionDataChanged", "(Lcom/stripe/android/PaymentSessionData;)V", "GetOnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_Handler")]
			public override unsafe void OnPaymentSessionDataChanged (global::Com.Stripe.Android.PaymentSessionData? data)
			{
				const string __id = "onPaymentSessionDataChanged.(Lcom/stripe/android/PaymentSessionData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null data becomes Java null; otherwise the existing handle is passed.
					__args [0] = new JniArgumentValue ((data == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps data reachable until Java has returned, since only its raw handle is
					// in the buffer.
					global::System.GC.KeepAlive (data);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/interface[@name='PaymentSessionListener']"
		[global::Android.Runtime.Register ("com/stripe/android/PaymentSession$PaymentSessionListener", "", "Com.Stripe.Android.PaymentSession/IPaymentSessionListenerInvoker")]
		public interface IPaymentSessionListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/interface[@name='PaymentSessionListener']/method[@name='onCommunicatingStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onCommunicatingStateChanged", "(Z)V", "GetOnCommunicatingStateChanged_ZHandler:Com.Stripe.Android.PaymentSession/IPaymentSessionListenerInvoker, StripeBinding.Android")]
			void OnCommunicatingStateChanged (bool isCommunicating);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/interface[@name='PaymentSessionListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Stripe.Android.PaymentSession/IPaymentSessionListenerInvoker, StripeBinding.Android")]
			void OnError (int errorCode, string errorMessage);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/interface[@name='PaymentSessionListener']/method[@name='onPaymentSessionDataChanged' and count(parameter)=1 and parameter[1][@type='com.stripe.android.PaymentSessionData']]"
			[Register ("onPaymentSessionDataChanged", "(Lcom/stripe/android/PaymentSessionData;)V", "GetOnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_Handler:Com.Stripe.Android.PaymentSession/IPaymentSessionListenerInvoker, StripeBinding.Android")]
			void OnPaymentSessionDataChanged (global::Com.Stripe.Android.PaymentSessionData? data);

		}

		/// <summary>
		/// Wraps any Java object that implements PaymentSession$PaymentSessionListener so managed
		/// code can call it through IPaymentSessionListener. The interface's Register attribute
		/// names this class as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/stripe/android/PaymentSession$PaymentSessionListener", DoNotGenerateAcw=true)]
		internal class IPaymentSessionListenerInvoker : global::Java.Lang.Object, IPaymentSessionListener {

			/// <summary>
			/// Member table for the Java interface type. The static callbacks and peer lookups use
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/PaymentSession$PaymentSessionListener", typeof (IPaymentSessionListenerInvoker));

			/// <summary>
			/// Handle of the Java interface class, which Validate checks incoming objects against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class_ref, the concrete Java class of the wrapped object,
			/// not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. The constructor sets it, the
			/// GetMethodID lookups below use it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, as the interface type; ownership follows
			/// transfer.
			/// </summary>
			public static global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, before any base construction. An object that
			/// does not implement the Java listener interface throws InvalidCastException naming
			/// its actual class, and no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.stripe.android.PaymentSession.PaymentSessionListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposes the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Zeroing after deletion makes a repeated Dispose skip the delete instead of
				// freeing the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Handle validation happens first, through Validate in the base-constructor argument.
			/// Only then is the class reference fetched.
			/// </summary>
			public IPaymentSessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promotes it to a global reference so class_ref stays valid for the life of this
				// wrapper and across threads.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached callback delegate, rooted for the same reason as in the abstract listener.
			/// Here it dispatches through the interface.
			/// </summary>
			static Delegate cb_onCommunicatingStateChanged_Z;
#pragma warning restore 0169

			static Delegate GetOnCommunicatingStateChanged_ZHandler ()
			{
				if (cb_onCommunicatingStateChanged_Z == null)
					cb_onCommunicatingStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnCommunicatingStateChanged_Z);
				return cb_onCommunicatingStateChanged_Z;
			}

			static void n_OnCommunicatingStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool isCommunicating)
			{
				global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCommunicatingStateChanged (isCommunicating);
			}

			/// <summary>
			/// Per-instance method ID, looked up on first use against this object's class.
			/// IntPtr.Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onCommunicatingStateChanged_Z;
			public unsafe void OnCommunicatingStateChanged (bool isCommunicating)
			{
				// The lookup uses the concrete class_ref, so the ID belongs to the class that
				// actually implements the method.
				if (id_onCommunicatingStateChanged_Z == IntPtr.Zero)
					id_onCommunicatingStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onCommunicatingStateChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (isCommunicating);
				// CallVoidMethod dispatches virtually on the Java object, so its own
				// implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCommunicatingStateChanged_Z, __args);
			}

#pragma warning disable 0169
			static Delegate cb_onError_ILjava_lang_String_;
#pragma warning restore 0169

			static Delegate GetOnError_ILjava_lang_String_Handler ()
			{
				if (cb_onError_ILjava_lang_String_ == null)
					cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnError_ILjava_lang_String_);
				return cb_onError_ILjava_lang_String_;
			}

			static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int errorCode, IntPtr native_errorMessage)
			{
				global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
				__this.OnError (errorCode, errorMessage);
			}

			/// <summary>
			/// Cached method ID for onError, filled on first call, as above.
			/// </summary>
			IntPtr id_onError_ILjava_lang_String_;
			public unsafe void OnError (int errorCode, string errorMessage)
			{
				if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
					id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
				// New local Java string for the message; it is deleted once the call returns.
				IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (errorCode);
				__args [1] = new JValue (native_errorMessage);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_ILjava_lang_String_, __args);
				// Frees the local string created for this call.
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the data-changed callback, created lazily by the handler getter
			/// below.
			/// </summary>
			static Delegate cb_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_;
#pragma warning restore 0169

			static Delegate GetOnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_Handler ()
			{
				if (cb_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_ == null)
					cb_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_);
				return cb_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_;
			}

			static void n_OnPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
			{
				global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSession.IPaymentSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Stripe.Android.PaymentSessionData? data = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.PaymentSessionData> (native_data, JniHandleOwnership.DoNotTransfer);
				__this.OnPaymentSessionDataChanged (data);
			}

			/// <summary>
			/// Cached method ID for onPaymentSessionDataChanged, filled on first call.
			/// </summary>
			IntPtr id_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_;
			public unsafe void OnPaymentSessionDataChanged (global::Com.Stripe.Android.PaymentSessionData? data)
			{
				if (id_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_ == IntPtr.Zero)
					id_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_ = JNIEnv.GetMethodID (class_ref, "onPaymentSessionDataChanged", "(Lcom/stripe/android/PaymentSessionData;)V");
				JValue* __args = stackalloc JValue [1];
				// Null data is sent as Java null; otherwise the wrapper's current handle is sent.
				__args [0] = new JValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPaymentSessionDataChanged_Lcom_stripe_android_PaymentSessionData_, __args);
			}

		}

		/// <summary>
		/// Event payload for onCommunicatingStateChanged. It holds the boolean exactly as Java
		/// delivered it and is read-only after construction.
		/// </summary>
		public class CommunicatingStateChangedEventArgs : global::System.EventArgs { 
			bool isCommunicating;

			public CommunicatingStateChangedEventArgs (bool isCommunicating)
			{
				this.isCommunicating = isCommunicating;
			}

			public bool IsCommunicating {
				get { return this.isCommunicating; }
			}
		}

		/// <summary>
		/// Event payload for onError. It carries the Java error code and message unchanged.
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs { 
			int errorCode;

			string errorMessage;

			public ErrorEventArgs (int errorCode, string errorMessage)
			{
				this.errorCode = errorCode;
				this.errorMessage = errorMessage;
			}

			public int ErrorCode {
				get { return this.errorCode; }
			}

			public string ErrorMessage {
				get { return this.errorMessage; }
			}
		}

		/// <summary>
		/// Event payload for onPaymentSessionDataChanged. Data is null when Java passed null.
		/// </summary>
		public class PaymentSessionDataChangedEventArgs : global::System.EventArgs { 
			PaymentSessionData? data;

			public PaymentSessionDataChangedEventArgs (PaymentSessionData? data)
			{
				this.data = data;
			}

			public PaymentSessionData? Data {
				get { return this.data; }
			}
		}

		/// <summary>
		/// Registered under this Java class name so Java can hold it as a PaymentSessionListener.
		/// Each Java callback reaches the matching managed method, which raises an event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/stripe/android/PaymentSession_PaymentSessionListenerImplementor")]
		internal sealed class IPaymentSessionListenerImplementor : global::Java.Lang.Object, IPaymentSessionListener {

			/// <summary>
			/// Passed as the sender of every event raised below.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor allocates the Java object with its no-argument constructor and
			/// takes over the new local reference.
			/// </summary>
			public IPaymentSessionListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/stripe/android/PaymentSession_PaymentSessionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor once the handle is attached, and only then stores
				// sender. An event raised during the Java constructor would therefore see a null
				// sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public multicast field; it is null while no subscriber is attached, and then the
			/// callback does nothing.
			/// </summary>
			public global::System.EventHandler<global::Com.Stripe.Android.PaymentSession.CommunicatingStateChangedEventArgs>? OnCommunicatingStateChangedHandler;

			public void OnCommunicatingStateChanged (bool isCommunicating)
			{
				// The handler is copied to a local before the null check, so removing the last
				// subscriber between the check and the call cannot cause a null invocation.
				var __h = OnCommunicatingStateChangedHandler;
				if (__h != null) {
					__h (sender, new global::Com.Stripe.Android.PaymentSession.CommunicatingStateChangedEventArgs (isCommunicating));
				}
			}

			/// <summary>
			/// Error subscribers. OnError skips raising when this is null.
			/// </summary>
			public global::System.EventHandler<global::Com.Stripe.Android.PaymentSession.ErrorEventArgs>? OnErrorHandler;

			public void OnError (int errorCode, string errorMessage)
			{
				var __h = OnErrorHandler;
				if (__h != null) {
					__h (sender, new global::Com.Stripe.Android.PaymentSession.ErrorEventArgs (errorCode, errorMessage));
				}
			}

			/// <summary>
			/// Data-change subscribers. OnPaymentSessionDataChanged skips raising when this is
			/// null.
			/// </summary>
			public global::System.EventHandler<global::Com.Stripe.Android.PaymentSession.PaymentSessionDataChangedEventArgs>? OnPaymentSessionDataChangedHandler;

			public void OnPaymentSessionDataChanged (global::Com.Stripe.Android.PaymentSessionData? data)
			{
				var __h = OnPaymentSessionDataChangedHandler;
				if (__h != null) {
					__h (sender, new global::Com.Stripe.Android.PaymentSession.PaymentSessionDataChangedEventArgs (data));
				}
			}

			/// <summary>
			/// Reports whether no handler of any kind is attached.
			/// </summary>
			internal static bool __IsEmpty (PaymentSession.IPaymentSessionListenerImplementor value)
			{
				// True only when all three fields are null. If just OnErrorHandler still has one
				// subscriber, the result is false.
				return value.OnCommunicatingStateChangedHandler == null && value.OnErrorHandler == null && value.OnPaymentSessionDataChangedHandler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android']/class[@name='PaymentSession']/class[@name='WhenMappings']"
		[global::Android.Runtime.Register ("com/stripe/android/PaymentSession$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the nested Java class PaymentSession$WhenMappings. This wrapper
			/// exposes only the peer plumbing and a handle constructor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/PaymentSession$WhenMappings", typeof (global::Com.Stripe.Android.PaymentSession.WhenMappings));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal handle constructor, so managed code can only wrap a WhenMappings object
			/// that Java supplies.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

	}
}
