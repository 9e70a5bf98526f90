/*
 * Exposes a Java payment client class to C# by forwarding each constructor, method and property,
 * except the Version constant, through JNI. Every member follows one path. It turns C# strings
 * into Java local string references, then packs the arguments into a stack-allocated
 * JniArgumentValue array in the order the JNI signature lists them. It then invokes the Java
 * member through the shared _members table using a "name.signature" id, and wraps any returned
 * Java reference as a managed object. Finally it frees the local strings and keeps managed
 * arguments reachable until the call has returned. Static settings are reachable both as static
 * properties on the outer class and as instance properties on the nested Companion wrapper, and
 * each class resolves its calls through its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android
{
	/// <summary>
	/// <para>The class for handling all communication with the Stripe api. This class exposes a <code><a href="/reference/com/stripe/android/Stripe.html#METHOD_createCardToken">createCardToken(com.stripe.android.model.Card, com.stripe.android.ApiResultCallback)</a></code> method, which delivers the created card token to the given callback.</para>
	/// <para>This class requires your Stripe api key. This key is specific to your account. It is not the same as your Stripe account password. To find your api key, see the “Account Settings” page in the Stripe Dashboard.</para>
	/// </summary>
	/// <altmember cref="Com.Stripe.Android.Model.Token" />
	[global::Android.Runtime.Register ("com/stripe/android/Stripe", DoNotGenerateAcw=true)]
	public sealed class Stripe : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = (string) "AndroidBindings/14.4.1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/field[@name='API_VERSION']"
		[Register ("API_VERSION")]
		public static string ApiVersion {
			get {
				// The id joins the Java field name and its JNI type descriptor with a dot.
				// Ljava/lang/String; says the field holds a string, and if that does not match the
				// Java declaration the lookup fails at run time.
				const string __id = "API_VERSION.Ljava/lang/String;";
				// Nothing is cached on this side, so each read of ApiVersion crosses into Java and
				// fetches the static value again.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetString copies the Java characters into a new C# string, and TransferLocalRef
				// lets it release the local reference once the copy is made, so repeated reads
				// leave no references behind.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class behind this wrapper, read from the shared member table.
		/// It is internal and refers to the class, not to any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so lookups the base makes on
		/// behalf of a Stripe instance resolve against the matching Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type at which
		/// this binding sits. Both come from _members, so they stay paired with the class that
		/// every call targets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of building a new one. The transfer
		/// value tells the base whether the wrapper now owns the given reference or must take its
		/// own.
		/// </summary>
		internal Stripe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/constructor[@name='Stripe' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe Stripe (global::Android.Content.Context context, string publishableKey)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// A Java object can already be bound to this peer before the body runs, for instance
			// when construction started on the Java side. Creating a second Java object would
			// leave the wrapper pointing at the wrong one, so the body returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The key becomes a Java string held by a local reference. The finally block deletes
			// it whether construction succeeds or throws, because local references are a limited
			// per-thread resource in JNI.
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			try {
				// The id is the JNI constructor signature. Landroid/content/Context; and
				// Ljava/lang/String; are the two parameters, and V is the void return that every
				// JNI constructor signature carries.
				const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
				// The argument array lives on the stack for this call only. Its length must equal
				// the parameter count in the signature, here two, so each slot lines up with a
				// Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent to Java as a null reference; no check for it happens on
				// the C# side.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_publishableKey);
				// StartCreateInstance produces the Java object for this signature and returns its
				// reference. GetType() tells the runtime which managed type is doing the
				// constructing.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle is attached between the start and finish calls, so the wrapper owns
				// its Java object before creation completes. TransferLocalRef lets it replace the
				// temporary local reference with the one it keeps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same id and argument array that started it; the two
				// calls have to agree on both.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the string reference is deleted here. The context handle belongs to its own
				// wrapper, which still owns it.
				JNIEnv.DeleteLocalRef (native_publishableKey);
				// Only the raw handle of context went into the array. Without this line the
				// collector could finalize the context wrapper while Java is still using that
				// handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/constructor[@name='Stripe' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Stripe (global::Android.Content.Context context, string publishableKey, string stripeAccountId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// Same early return as the two-argument constructor, taken when a Java object is
			// already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each string parameter gets its own local reference and its own DeleteLocalRef in the
			// finally block. Adding a string parameter means adding both.
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				// The second Ljava/lang/String; is the account id. Java matches constructors by
				// this exact signature, so the argument array must follow its order.
				const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
				// Three slots, filled left to right as the signature lists them: context at 0,
				// publishable key at 1, account id at 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_publishableKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both strings are released in the order they were made. JNI does not care about
				// delete order, only that each local reference is deleted once.
				JNIEnv.DeleteLocalRef (native_publishableKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/constructor[@name='Stripe' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe Stripe (global::Android.Content.Context context, string publishableKey, string stripeAccountId, bool enableLogging)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// Early return for an already bound peer, as in the other two constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Only the two string parameters need local references; the boolean crosses by value.
			IntPtr native_publishableKey = JNIEnv.NewString (publishableKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				// Z is JNI's code for boolean, so this id selects the four-parameter Java
				// constructor whose last parameter is a boolean.
				const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_publishableKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				// A JniArgumentValue built from a bool carries the primitive value itself.
				// enableLogging therefore needs nothing freed and nothing kept alive afterwards.
				__args [3] = new JniArgumentValue (enableLogging);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_publishableKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				// As in the other constructors, context stays reachable until the Java constructor
				// has returned.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='getAdvancedFraudSignalsEnabled' and count(parameter)=0]"
		[Register ("getAdvancedFraudSignalsEnabled", "()Z", "")]
		public unsafe static bool AdvancedFraudSignalsEnabled {
			// A static property backed by two Java static methods. Each get and each set crosses
			// into Java, and no value is stored on the C# side.
			get {
				// ()Z describes a getter that takes no arguments and returns a boolean.
				const string __id = "getAdvancedFraudSignalsEnabled.()Z";
				// A static call with no parameters passes null for the argument pointer instead of
				// an empty array. No instance is involved, which is why StaticMethods is used.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			// The setter carries its own Register attribute because it maps to a separate Java
			// method from the getter.
			[Register ("setAdvancedFraudSignalsEnabled", "(Z)V", "")]
			set {
				const string __id = "setAdvancedFraudSignalsEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new value goes over as a primitive boolean, so the setter has nothing to
				// release or keep alive.
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='getAppInfo' and count(parameter)=0]"
		[Register ("getAppInfo", "()Lcom/stripe/android/AppInfo;", "")]
		public unsafe static global::Com.Stripe.Android.AppInfo AppInfo {
			// Each read returns a wrapper for the object the Java static getter hands back at that
			// moment.
			get {
				const string __id = "getAppInfo.()Lcom/stripe/android/AppInfo;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject takes ownership of the local reference returned by the call and yields
				// the matching managed AppInfo, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.AppInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppInfo", "(Lcom/stripe/android/AppInfo;)V", "")]
			set {
				const string __id = "setAppInfo.(Lcom/stripe/android/AppInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null sends a Java null to the static setter.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
				// Keeps the assigned wrapper reachable until the Java setter has returned, since
				// only its handle was placed in the array.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='authenticatePayment' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("authenticatePayment", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe void AuthenticatePayment (global::Android.App.Activity activity, string clientSecret)
		{
			// The Obsolete attribute makes callers get a compiler warning, but the call still goes
			// to Java unchanged. The client secret becomes a local string reference that the
			// finally block frees even if the Java call throws.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "authenticatePayment.(Landroid/app/Activity;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				// A nonvirtual invoke calls the Java method as declared on this class. The C#
				// class is sealed, so no managed subclass could override it and virtual dispatch
				// would add nothing.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// The secret needs no KeepAlive because its Java copy was made up front. Only the
				// activity wrapper's lifetime matters during the call.
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='authenticateSetup' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("authenticateSetup", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe void AuthenticateSetup (global::Android.App.Activity activity, string clientSecret)
		{
			// Same shape as AuthenticatePayment. Only the Java method name in the id differs, so
			// that string alone routes this call to the setup method rather than the payment one.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "authenticateSetup.(Landroid/app/Activity;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				// Returns nothing on the C# side. This wrapper neither waits for nor observes any
				// result of what the Java method starts.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='authenticateSource' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.stripe.android.model.Source']]"
		[Register ("authenticateSource", "(Landroid/app/Activity;Lcom/stripe/android/model/Source;)V", "")]
		public unsafe void AuthenticateSource (global::Android.App.Activity activity, global::Com.Stripe.Android.Model.Source source)
		{
			// With no string arguments there is nothing to free, so this overload skips
			// try/finally and places its KeepAlive calls straight after the invoke.
			const string __id = "authenticateSource.(Landroid/app/Activity;Lcom/stripe/android/model/Source;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// The Source model object is passed by its Java handle; a null source goes over as a
			// Java null.
			__args [1] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
			// Both wrappers must outlive the call because the array holds only their raw handles.
			GC.KeepAlive (source);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='authenticateSource' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.stripe.android.model.Source'] and parameter[3][@type='java.lang.String']]"
		[Register ("authenticateSource", "(Landroid/app/Activity;Lcom/stripe/android/model/Source;Ljava/lang/String;)V", "")]
		public unsafe void AuthenticateSource (global::Android.App.Activity activity, global::Com.Stripe.Android.Model.Source source, string stripeAccountId)
		{
			// Adds an account id string to the two-argument overload; creating that string is what
			// brings in the try/finally.
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "authenticateSource.(Landroid/app/Activity;Lcom/stripe/android/model/Source;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// Slot order follows the signature: activity, source, then the account id string.
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The string is deleted first, then both managed arguments are kept alive. These
				// lines run on a normal return and on an exception alike.
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (activity);
				GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='confirmPayment' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.stripe.android.model.ConfirmPaymentIntentParams']]"
		[Register ("confirmPayment", "(Landroid/app/Activity;Lcom/stripe/android/model/ConfirmPaymentIntentParams;)V", "")]
		public unsafe void ConfirmPayment (global::Android.App.Activity activity, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams confirmPaymentIntentParams)
		{
			// Forwards an activity and a ConfirmPaymentIntentParams object to the Java method of
			// the same name. Both are object references, so no local strings are created.
			const string __id = "confirmPayment.(Landroid/app/Activity;Lcom/stripe/android/model/ConfirmPaymentIntentParams;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (confirmPaymentIntentParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) confirmPaymentIntentParams).Handle);
			// Returns void, so the caller gets no PaymentIntent here, unlike
			// ConfirmPaymentIntentSynchronous further down.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
			GC.KeepAlive (confirmPaymentIntentParams);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='confirmPayment' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.stripe.android.model.ConfirmPaymentIntentParams'] and parameter[3][@type='java.lang.String']]"
		[Register ("confirmPayment", "(Landroid/app/Activity;Lcom/stripe/android/model/ConfirmPaymentIntentParams;Ljava/lang/String;)V", "")]
		public unsafe void ConfirmPayment (global::Android.App.Activity activity, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams confirmPaymentIntentParams, string stripeAccountId)
		{
			// Overload that adds an account id; the only JNI resource it creates is that string's
			// local reference.
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "confirmPayment.(Landroid/app/Activity;Lcom/stripe/android/model/ConfirmPaymentIntentParams;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (confirmPaymentIntentParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) confirmPaymentIntentParams).Handle);
				// The account id is the third parameter in the signature and so takes slot 2.
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (activity);
				GC.KeepAlive (confirmPaymentIntentParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='confirmPaymentIntentSynchronous' and count(parameter)=1 and parameter[1][@type='com.stripe.android.model.ConfirmPaymentIntentParams']]"
		[Obsolete ("deprecated")]
		[Register ("confirmPaymentIntentSynchronous", "(Lcom/stripe/android/model/ConfirmPaymentIntentParams;)Lcom/stripe/android/model/PaymentIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentIntent ConfirmPaymentIntentSynchronous (global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams confirmPaymentIntentParams)
		{
			// The id ends in Lcom/stripe/android/model/PaymentIntent;, the JNI return type, which
			// is why this method uses an object-returning invoke rather than a void one.
			const string __id = "confirmPaymentIntentSynchronous.(Lcom/stripe/android/model/ConfirmPaymentIntentParams;)Lcom/stripe/android/model/PaymentIntent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (confirmPaymentIntentParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) confirmPaymentIntentParams).Handle);
			// InvokeNonvirtualObjectMethod yields a local reference to the result. GetObject wraps
			// it and, with TransferLocalRef, takes ownership, so the result needs no separate
			// delete; a null result yields null.
			global::Com.Stripe.Android.Model.PaymentIntent __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentIntent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// KeepAlive comes after the result is wrapped, so the params wrapper stays reachable
			// through the whole Java call.
			GC.KeepAlive (confirmPaymentIntentParams);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='confirmPaymentIntentSynchronous' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.ConfirmPaymentIntentParams'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("confirmPaymentIntentSynchronous", "(Lcom/stripe/android/model/ConfirmPaymentIntentParams;Ljava/lang/String;)Lcom/stripe/android/model/PaymentIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentIntent ConfirmPaymentIntentSynchronous (global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams confirmPaymentIntentParams, string idempotencyKey)
		{
			// The key is converted before the try, so whenever the finally block runs the
			// reference exists and can be deleted.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "confirmPaymentIntentSynchronous.(Lcom/stripe/android/model/ConfirmPaymentIntentParams;Ljava/lang/String;)Lcom/stripe/android/model/PaymentIntent;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (confirmPaymentIntentParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) confirmPaymentIntentParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				// The result is wrapped before the finally deletes the key string, so the returned
				// PaymentIntent does not depend on that reference.
				global::Com.Stripe.Android.Model.PaymentIntent __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentIntent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the params wrapper reachable until the call has returned and its result
				// has been wrapped.
				GC.KeepAlive (confirmPaymentIntentParams);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='confirmSetupIntent' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.stripe.android.model.ConfirmSetupIntentParams']]"
		[Register ("confirmSetupIntent", "(Landroid/app/Activity;Lcom/stripe/android/model/ConfirmSetupIntentParams;)V", "")]
		public unsafe void ConfirmSetupIntent (global::Android.App.Activity activity, global::Com.Stripe.Android.Model.ConfirmSetupIntentParams confirmSetupIntentParams)
		{
			// Setup-intent counterpart of ConfirmPayment: an activity and a
			// ConfirmSetupIntentParams object go to Java by handle, with no strings to free.
			const string __id = "confirmSetupIntent.(Landroid/app/Activity;Lcom/stripe/android/model/ConfirmSetupIntentParams;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (confirmSetupIntentParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) confirmSetupIntentParams).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
			GC.KeepAlive (confirmSetupIntentParams);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='confirmSetupIntent' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.stripe.android.model.ConfirmSetupIntentParams'] and parameter[3][@type='java.lang.String']]"
		[Register ("confirmSetupIntent", "(Landroid/app/Activity;Lcom/stripe/android/model/ConfirmSetupIntentParams;Ljava/lang/String;)V", "")]
		public unsafe void ConfirmSetupIntent (global::Android.App.Activity activity, global::Com.Stripe.Android.Model.ConfirmSetupIntentParams confirmSetupIntentParams, string stripeAccountId)
		{
			// Adds an account id string to the two-argument form; its local reference is freed in
			// the finally block after the call.
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "confirmSetupIntent.(Landroid/app/Activity;Lcom/stripe/android/model/ConfirmSetupIntentParams;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (confirmSetupIntentParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) confirmSetupIntentParams).Handle);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (activity);
				GC.KeepAlive (confirmSetupIntentParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='confirmSetupIntentSynchronous' and count(parameter)=1 and parameter[1][@type='com.stripe.android.model.ConfirmSetupIntentParams']]"
		[Obsolete ("deprecated")]
		[Register ("confirmSetupIntentSynchronous", "(Lcom/stripe/android/model/ConfirmSetupIntentParams;)Lcom/stripe/android/model/SetupIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.SetupIntent ConfirmSetupIntentSynchronous (global::Com.Stripe.Android.Model.ConfirmSetupIntentParams confirmSetupIntentParams)
		{
			// Obsolete synchronous form that returns a SetupIntent. The return type at the end of
			// the id is part of what the member table matches when it resolves the Java method.
			const string __id = "confirmSetupIntentSynchronous.(Lcom/stripe/android/model/ConfirmSetupIntentParams;)Lcom/stripe/android/model/SetupIntent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (confirmSetupIntentParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) confirmSetupIntentParams).Handle);
			// Same result handling as the PaymentIntent version: the new wrapper owns the returned
			// local reference, and a Java null becomes null.
			global::Com.Stripe.Android.Model.SetupIntent __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (confirmSetupIntentParams);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='confirmSetupIntentSynchronous' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.ConfirmSetupIntentParams'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("confirmSetupIntentSynchronous", "(Lcom/stripe/android/model/ConfirmSetupIntentParams;Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.SetupIntent ConfirmSetupIntentSynchronous (global::Com.Stripe.Android.Model.ConfirmSetupIntentParams confirmSetupIntentParams, string idempotencyKey)
		{
			// With an idempotency key the same call gains one local string reference. It is
			// released after the result has already been wrapped.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "confirmSetupIntentSynchronous.(Lcom/stripe/android/model/ConfirmSetupIntentParams;Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (confirmSetupIntentParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) confirmSetupIntentParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				global::Com.Stripe.Android.Model.SetupIntent __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (confirmSetupIntentParams);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountToken' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.BankAccount'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Obsolete ("deprecated")]
		[Register ("createBankAccountToken", "(Lcom/stripe/android/model/BankAccount;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateBankAccountToken (global::Com.Stripe.Android.Model.BankAccount bankAccount, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Obsolete overload taking a BankAccount model and a callback. Both go to Java as
			// object handles, and the method returns nothing on the C# side.
			const string __id = "createBankAccountToken.(Lcom/stripe/android/model/BankAccount;Lcom/stripe/android/ApiResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (bankAccount == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccount).Handle);
			// The callback is an interface type, so it is cast to Java.Lang.Object to reach its
			// handle. An IApiResultCallback implementation that is not a Java.Lang.Object throws
			// InvalidCastException at this cast.
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (bankAccount);
			// The callback wrapper is held reachable at least until the Java method has returned
			// from this call.
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountToken' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.BankAccount'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Obsolete ("deprecated")]
		[Register ("createBankAccountToken", "(Lcom/stripe/android/model/BankAccount;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateBankAccountToken (global::Com.Stripe.Android.Model.BankAccount bankAccount, string idempotencyKey, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Adds an idempotency key between the account and the callback. The key is the only
			// local reference this overload creates.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createBankAccountToken.(Lcom/stripe/android/model/BankAccount;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (bankAccount == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccount).Handle);
				// The key takes slot 1, which moves the callback to slot 2, matching the order of
				// the signature.
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				GC.KeepAlive (bankAccount);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountToken' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.BankAccount'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.ApiResultCallback']]"
		[Obsolete ("deprecated")]
		[Register ("createBankAccountToken", "(Lcom/stripe/android/model/BankAccount;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateBankAccountToken (global::Com.Stripe.Android.Model.BankAccount bankAccount, string idempotencyKey, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Two strings, so two local references, for the key and the account id, each deleted
			// in the finally block.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createBankAccountToken.(Lcom/stripe/android/model/BankAccount;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				// Four slots in signature order: bank account, idempotency key, account id,
				// callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (bankAccount == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccount).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (bankAccount);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountToken' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.BankAccountTokenParams'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createBankAccountToken", "(Lcom/stripe/android/model/BankAccountTokenParams;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateBankAccountToken (global::Com.Stripe.Android.Model.BankAccountTokenParams bankAccountTokenParams, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Takes BankAccountTokenParams instead of BankAccount and is not marked obsolete. C#
			// overload resolution on the first parameter's type picks this id, and the different
			// class in the signature picks the Java overload.
			const string __id = "createBankAccountToken.(Lcom/stripe/android/model/BankAccountTokenParams;Lcom/stripe/android/ApiResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (bankAccountTokenParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccountTokenParams).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (bankAccountTokenParams);
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountToken' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.BankAccountTokenParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createBankAccountToken", "(Lcom/stripe/android/model/BankAccountTokenParams;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateBankAccountToken (global::Com.Stripe.Android.Model.BankAccountTokenParams bankAccountTokenParams, string idempotencyKey, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Key-carrying form of the params overload. Apart from the first parameter's type it
			// matches the obsolete three-argument overload above it.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createBankAccountToken.(Lcom/stripe/android/model/BankAccountTokenParams;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (bankAccountTokenParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccountTokenParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				GC.KeepAlive (bankAccountTokenParams);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountToken' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.BankAccountTokenParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createBankAccountToken", "(Lcom/stripe/android/model/BankAccountTokenParams;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateBankAccountToken (global::Com.Stripe.Android.Model.BankAccountTokenParams bankAccountTokenParams, string idempotencyKey, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Full form with key and account id. The finally block frees both strings and keeps
			// the params and callback wrappers alive until the Java call is over.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createBankAccountToken.(Lcom/stripe/android/model/BankAccountTokenParams;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (bankAccountTokenParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccountTokenParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (bankAccountTokenParams);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountTokenSynchronous' and count(parameter)=1 and parameter[1][@type='com.stripe.android.model.BankAccount']]"
		[Obsolete ("deprecated")]
		[Register ("createBankAccountTokenSynchronous", "(Lcom/stripe/android/model/BankAccount;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateBankAccountTokenSynchronous (global::Com.Stripe.Android.Model.BankAccount bankAccount)
		{
			// Obsolete synchronous form: instead of taking a callback, the Java method returns a
			// Token, which is wrapped and returned here.
			const string __id = "createBankAccountTokenSynchronous.(Lcom/stripe/android/model/BankAccount;)Lcom/stripe/android/model/Token;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bankAccount == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccount).Handle);
			// The Token wrapper takes ownership of the returned local reference, and a null Java
			// result comes back as null.
			global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (bankAccount);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountTokenSynchronous' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.BankAccount'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("createBankAccountTokenSynchronous", "(Lcom/stripe/android/model/BankAccount;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateBankAccountTokenSynchronous (global::Com.Stripe.Android.Model.BankAccount bankAccount, string idempotencyKey)
		{
			// Adds a key string to the synchronous form. The token is wrapped before the key's
			// reference is deleted.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createBankAccountTokenSynchronous.(Lcom/stripe/android/model/BankAccount;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bankAccount == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccount).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (bankAccount);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountTokenSynchronous' and count(parameter)=1 and parameter[1][@type='com.stripe.android.model.BankAccountTokenParams']]"
		[Register ("createBankAccountTokenSynchronous", "(Lcom/stripe/android/model/BankAccountTokenParams;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateBankAccountTokenSynchronous (global::Com.Stripe.Android.Model.BankAccountTokenParams bankAccountTokenParams)
		{
			// Synchronous params form, not marked obsolete. The calling thread stays in this
			// method until the Java method returns its Token.
			const string __id = "createBankAccountTokenSynchronous.(Lcom/stripe/android/model/BankAccountTokenParams;)Lcom/stripe/android/model/Token;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bankAccountTokenParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccountTokenParams).Handle);
			global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (bankAccountTokenParams);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountTokenSynchronous' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.BankAccountTokenParams'] and parameter[2][@type='java.lang.String']]"
		[Register ("createBankAccountTokenSynchronous", "(Lcom/stripe/android/model/BankAccountTokenParams;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateBankAccountTokenSynchronous (global::Com.Stripe.Android.Model.BankAccountTokenParams bankAccountTokenParams, string idempotencyKey)
		{
			// Same as the one-argument params form, plus an idempotency key turned into a local
			// string reference and freed after the result is wrapped.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createBankAccountTokenSynchronous.(Lcom/stripe/android/model/BankAccountTokenParams;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bankAccountTokenParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccountTokenParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (bankAccountTokenParams);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createBankAccountTokenSynchronous' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.BankAccountTokenParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createBankAccountTokenSynchronous", "(Lcom/stripe/android/model/BankAccountTokenParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateBankAccountTokenSynchronous (global::Com.Stripe.Android.Model.BankAccountTokenParams bankAccountTokenParams, string idempotencyKey, string stripeAccountId)
		{
			// With both key and account id, two strings are made before the try and both are
			// deleted in the finally, after the Token has been wrapped.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createBankAccountTokenSynchronous.(Lcom/stripe/android/model/BankAccountTokenParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (bankAccountTokenParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) bankAccountTokenParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				// Slot order is params, key, account id. Result handling matches the shorter
				// overloads.
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (bankAccountTokenParams);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCardToken' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.Card'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createCardToken", "(Lcom/stripe/android/model/Card;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateCardToken (global::Com.Stripe.Android.Model.Card card, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Forwards a Card and a callback by handle. With no strings to convert it needs no
			// try/finally and ends with the KeepAlive calls.
			const string __id = "createCardToken.(Lcom/stripe/android/model/Card;Lcom/stripe/android/ApiResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (card);
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCardToken' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.Card'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createCardToken", "(Lcom/stripe/android/model/Card;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateCardToken (global::Com.Stripe.Android.Model.Card card, string idempotencyKey, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Adds an idempotency key between card and callback; its local reference is freed even
			// if the Java call throws.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createCardToken.(Lcom/stripe/android/model/Card;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				GC.KeepAlive (card);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCardToken' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.Card'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createCardToken", "(Lcom/stripe/android/model/Card;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateCardToken (global::Com.Stripe.Android.Model.Card card, string idempotencyKey, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Creates two string references, for the key and the account id, and frees both after
			// the call. Card and callback are kept alive in the same finally block.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createCardToken.(Lcom/stripe/android/model/Card;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				// The callback is last in the signature and so takes slot 3.
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (card);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCardTokenSynchronous' and count(parameter)=1 and parameter[1][@type='com.stripe.android.model.Card']]"
		[Register ("createCardTokenSynchronous", "(Lcom/stripe/android/model/Card;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateCardTokenSynchronous (global::Com.Stripe.Android.Model.Card card)
		{
			// Returns the Token directly instead of taking a callback. The Card stays reachable
			// until after the result has been wrapped.
			const string __id = "createCardTokenSynchronous.(Lcom/stripe/android/model/Card;)Lcom/stripe/android/model/Token;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
			global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (card);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCardTokenSynchronous' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.Card'] and parameter[2][@type='java.lang.String']]"
		[Register ("createCardTokenSynchronous", "(Lcom/stripe/android/model/Card;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateCardTokenSynchronous (global::Com.Stripe.Android.Model.Card card, string idempotencyKey)
		{
			// Key-carrying synchronous form. The result is wrapped inside the try, so the key is
			// deleted only after it.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createCardTokenSynchronous.(Lcom/stripe/android/model/Card;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (card);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCardTokenSynchronous' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.Card'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createCardTokenSynchronous", "(Lcom/stripe/android/model/Card;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateCardTokenSynchronous (global::Com.Stripe.Android.Model.Card card, string idempotencyKey, string stripeAccountId)
		{
			// Adds an account id to the key; both are deleted after the Token has been wrapped.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createCardTokenSynchronous.(Lcom/stripe/android/model/Card;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (card);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCvcUpdateToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createCvcUpdateToken", "(Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateCvcUpdateToken (string cvc, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Takes the CVC as a string rather than a model object, so it gets a local string
			// reference like the other string arguments. Only the callback needs KeepAlive.
			IntPtr native_cvc = JNIEnv.NewString (cvc);
			try {
				const string __id = "createCvcUpdateToken.(Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The CVC string sits in slot 0, ahead of the callback, as the signature lists it.
				__args [0] = new JniArgumentValue (native_cvc);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cvc);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCvcUpdateToken' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createCvcUpdateToken", "(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateCvcUpdateToken (string cvc, string idempotencyKey, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Two strings, the CVC and the idempotency key, each turned into a local reference and
			// freed in the finally block.
			IntPtr native_cvc = JNIEnv.NewString (cvc);
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createCvcUpdateToken.(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_cvc);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cvc);
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCvcUpdateToken' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createCvcUpdateToken", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateCvcUpdateToken (string cvc, string idempotencyKey, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Every argument except the callback is a string here, so this overload holds three
			// local references at once during the call.
			IntPtr native_cvc = JNIEnv.NewString (cvc);
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createCvcUpdateToken.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_cvc);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// All three references are deleted in creation order, whether the call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_cvc);
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCvcUpdateTokenSynchronous' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createCvcUpdateTokenSynchronous", "(Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateCvcUpdateTokenSynchronous (string cvc)
		{
			// With only a string argument there is no managed object to keep alive; the finally
			// block just frees the CVC reference.
			IntPtr native_cvc = JNIEnv.NewString (cvc);
			try {
				const string __id = "createCvcUpdateTokenSynchronous.(Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cvc);
				// The Token result is wrapped before the CVC reference is freed.
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cvc);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCvcUpdateTokenSynchronous' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createCvcUpdateTokenSynchronous", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateCvcUpdateTokenSynchronous (string cvc, string idempotencyKey)
		{
			// CVC plus idempotency key, both freed after the Token has been wrapped.
			IntPtr native_cvc = JNIEnv.NewString (cvc);
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createCvcUpdateTokenSynchronous.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cvc);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cvc);
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createCvcUpdateTokenSynchronous' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createCvcUpdateTokenSynchronous", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreateCvcUpdateTokenSynchronous (string cvc, string idempotencyKey, string stripeAccountId)
		{
			// Three string arguments and a Token result. No GC.KeepAlive appears because every
			// argument went over as a freshly made Java string rather than an existing wrapper's
			// handle.
			IntPtr native_cvc = JNIEnv.NewString (cvc);
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createCvcUpdateTokenSynchronous.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_cvc);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cvc);
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createFile' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.StripeFileParams'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createFile", "(Lcom/stripe/android/model/StripeFileParams;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateFile (global::Com.Stripe.Android.Model.StripeFileParams fileParams, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Sends a StripeFileParams object and a callback to Java by handle. There are no
			// strings, so the KeepAlive calls follow the invoke directly.
			const string __id = "createFile.(Lcom/stripe/android/model/StripeFileParams;Lcom/stripe/android/ApiResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fileParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileParams).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (fileParams);
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createFile' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.StripeFileParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createFile", "(Lcom/stripe/android/model/StripeFileParams;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateFile (global::Com.Stripe.Android.Model.StripeFileParams fileParams, string idempotencyKey, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Key-carrying form. The finally block frees the key's local reference and keeps both
			// wrappers alive.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createFile.(Lcom/stripe/android/model/StripeFileParams;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fileParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				GC.KeepAlive (fileParams);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createFile' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.StripeFileParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createFile", "(Lcom/stripe/android/model/StripeFileParams;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateFile (global::Com.Stripe.Android.Model.StripeFileParams fileParams, string idempotencyKey, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Full form with key and account id; slot order is params, key, account id, callback.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createFile.(Lcom/stripe/android/model/StripeFileParams;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (fileParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (fileParams);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createFileSynchronous' and count(parameter)=1 and parameter[1][@type='com.stripe.android.model.StripeFileParams']]"
		[Register ("createFileSynchronous", "(Lcom/stripe/android/model/StripeFileParams;)Lcom/stripe/android/model/StripeFile;", "")]
		public unsafe global::Com.Stripe.Android.Model.StripeFile CreateFileSynchronous (global::Com.Stripe.Android.Model.StripeFileParams fileParams)
		{
			// Returns the result as a StripeFile wrapper. The id's return type,
			// Lcom/stripe/android/model/StripeFile;, selects the object-returning Java method.
			const string __id = "createFileSynchronous.(Lcom/stripe/android/model/StripeFileParams;)Lcom/stripe/android/model/StripeFile;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fileParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileParams).Handle);
			// GetObject owns the returned reference from here on, so no delete is needed for it.
			global::Com.Stripe.Android.Model.StripeFile __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeFile> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (fileParams);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createFileSynchronous' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.StripeFileParams'] and parameter[2][@type='java.lang.String']]"
		[Register ("createFileSynchronous", "(Lcom/stripe/android/model/StripeFileParams;Ljava/lang/String;)Lcom/stripe/android/model/StripeFile;", "")]
		public unsafe global::Com.Stripe.Android.Model.StripeFile CreateFileSynchronous (global::Com.Stripe.Android.Model.StripeFileParams fileParams, string idempotencyKey)
		{
			// Adds an idempotency key. The StripeFile is wrapped before that key's local reference
			// is deleted.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createFileSynchronous.(Lcom/stripe/android/model/StripeFileParams;Ljava/lang/String;)Lcom/stripe/android/model/StripeFile;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fileParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				global::Com.Stripe.Android.Model.StripeFile __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeFile> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (fileParams);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createFileSynchronous' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.StripeFileParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createFileSynchronous", "(Lcom/stripe/android/model/StripeFileParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/StripeFile;", "")]
		public unsafe global::Com.Stripe.Android.Model.StripeFile CreateFileSynchronous (global::Com.Stripe.Android.Model.StripeFileParams fileParams, string idempotencyKey, string stripeAccountId)
		{
			// Adds both key and account id. The two strings are deleted only after the StripeFile
			// wrapper exists.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createFileSynchronous.(Lcom/stripe/android/model/StripeFileParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/StripeFile;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fileParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				global::Com.Stripe.Android.Model.StripeFile __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeFile> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (fileParams);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPaymentMethod' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createPaymentMethod", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreatePaymentMethod (global::Com.Stripe.Android.Model.PaymentMethodCreateParams paymentMethodCreateParams, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Forwards PaymentMethodCreateParams and a callback as object handles; no strings are
			// created, so nothing needs freeing.
			const string __id = "createPaymentMethod.(Lcom/stripe/android/model/PaymentMethodCreateParams;Lcom/stripe/android/ApiResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (paymentMethodCreateParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (paymentMethodCreateParams);
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPaymentMethod' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createPaymentMethod", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreatePaymentMethod (global::Com.Stripe.Android.Model.PaymentMethodCreateParams paymentMethodCreateParams, string idempotencyKey, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Adds an idempotency key in slot 1, between the params and the callback, and frees
			// its local reference in the finally block.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createPaymentMethod.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (paymentMethodCreateParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				GC.KeepAlive (paymentMethodCreateParams);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPaymentMethod' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createPaymentMethod", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreatePaymentMethod (global::Com.Stripe.Android.Model.PaymentMethodCreateParams paymentMethodCreateParams, string idempotencyKey, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Four arguments, of which the middle two are strings with their own local references;
			// both are deleted before the wrappers' KeepAlive calls.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createPaymentMethod.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (paymentMethodCreateParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (paymentMethodCreateParams);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPaymentMethodSynchronous' and count(parameter)=1 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams']]"
		[Register ("createPaymentMethodSynchronous", "(Lcom/stripe/android/model/PaymentMethodCreateParams;)Lcom/stripe/android/model/PaymentMethod;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentMethod CreatePaymentMethodSynchronous (global::Com.Stripe.Android.Model.PaymentMethodCreateParams paymentMethodCreateParams)
		{
			// Returns a PaymentMethod wrapper built from the Java return value instead of taking a
			// callback.
			const string __id = "createPaymentMethodSynchronous.(Lcom/stripe/android/model/PaymentMethodCreateParams;)Lcom/stripe/android/model/PaymentMethod;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (paymentMethodCreateParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
			// The returned local reference passes to the PaymentMethod wrapper, and a Java null
			// becomes a C# null.
			global::Com.Stripe.Android.Model.PaymentMethod __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethod> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (paymentMethodCreateParams);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPaymentMethodSynchronous' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String']]"
		[Register ("createPaymentMethodSynchronous", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/PaymentMethod;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentMethod CreatePaymentMethodSynchronous (global::Com.Stripe.Android.Model.PaymentMethodCreateParams paymentMethodCreateParams, string idempotencyKey)
		{
			// Key-carrying synchronous form; the key reference is freed only after the result has
			// been wrapped.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createPaymentMethodSynchronous.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/PaymentMethod;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (paymentMethodCreateParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				global::Com.Stripe.Android.Model.PaymentMethod __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethod> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (paymentMethodCreateParams);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPaymentMethodSynchronous' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createPaymentMethodSynchronous", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/PaymentMethod;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentMethod CreatePaymentMethodSynchronous (global::Com.Stripe.Android.Model.PaymentMethodCreateParams paymentMethodCreateParams, string idempotencyKey, string stripeAccountId)
		{
			// Adds an account id after the key. Both strings live until the finally block, which
			// runs after the return value is ready.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createPaymentMethodSynchronous.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/PaymentMethod;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (paymentMethodCreateParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				global::Com.Stripe.Android.Model.PaymentMethod __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethod> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (paymentMethodCreateParams);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPiiToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createPiiToken", "(Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreatePiiToken (string personalId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// The personal id is a plain string, turned into a local reference and freed in the
			// finally block. Only the callback needs KeepAlive.
			IntPtr native_personalId = JNIEnv.NewString (personalId);
			try {
				const string __id = "createPiiToken.(Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The personal id takes slot 0 and the callback slot 1, in signature order.
				__args [0] = new JniArgumentValue (native_personalId);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_personalId);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPiiToken' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createPiiToken", "(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreatePiiToken (string personalId, string idempotencyKey, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Adds an idempotency key after the personal id; the call holds two local string
			// references.
			IntPtr native_personalId = JNIEnv.NewString (personalId);
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createPiiToken.(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_personalId);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_personalId);
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPiiToken' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("createPiiToken", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreatePiiToken (string personalId, string idempotencyKey, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Three string arguments plus a callback, so three local references to free and one
			// wrapper to keep alive.
			IntPtr native_personalId = JNIEnv.NewString (personalId);
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createPiiToken.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_personalId);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_personalId);
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPiiTokenSynchronous' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createPiiTokenSynchronous", "(Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreatePiiTokenSynchronous (string personalId)
		{
			// Synchronous form with a single string argument. The Token is wrapped before the
			// personal id's reference is deleted, and no wrapper needs KeepAlive.
			IntPtr native_personalId = JNIEnv.NewString (personalId);
			try {
				const string __id = "createPiiTokenSynchronous.(Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_personalId);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_personalId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPiiTokenSynchronous' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createPiiTokenSynchronous", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreatePiiTokenSynchronous (string personalId, string idempotencyKey)
		{
			// Personal id and key, both freed after the Token has been wrapped.
			IntPtr native_personalId = JNIEnv.NewString (personalId);
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createPiiTokenSynchronous.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_personalId);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_personalId);
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createPiiTokenSynchronous' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createPiiTokenSynchronous", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;", "")]
		public unsafe global::Com.Stripe.Android.Model.Token CreatePiiTokenSynchronous (string personalId, string idempotencyKey, string stripeAccountId)
		{
			// Personal id, key and account id in slots 0 to 2. All three references are deleted
			// after the result exists.
			IntPtr native_personalId = JNIEnv.NewString (personalId);
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "createPiiTokenSynchronous.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Token;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_personalId);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				global::Com.Stripe.Android.Model.Token __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Token> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_personalId);
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createToken' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.Card'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Obsolete ("deprecated")]
		[Register ("createToken", "(Lcom/stripe/android/model/Card;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateToken (global::Com.Stripe.Android.Model.Card card, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Obsolete callback form taking a Card. It differs from the two-argument
			// CreateCardToken only in the Java method name carried by the id.
			const string __id = "createToken.(Lcom/stripe/android/model/Card;Lcom/stripe/android/ApiResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (card);
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='createToken' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.Card'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Obsolete ("deprecated")]
		[Register ("createToken", "(Lcom/stripe/android/model/Card;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void CreateToken (global::Com.Stripe.Android.Model.Card card, string idempotencyKey, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Obsolete key-carrying form; the key's reference is freed in the finally block along
			// with keeping card and callback alive.
			IntPtr native_idempotencyKey = JNIEnv.NewString (idempotencyKey);
			try {
				const string __id = "createToken.(Lcom/stripe/android/model/Card;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [1] = new JniArgumentValue (native_idempotencyKey);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_idempotencyKey);
				GC.KeepAlive (card);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='handleNextActionForPayment' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("handleNextActionForPayment", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe void HandleNextActionForPayment (global::Android.App.Activity activity, string clientSecret)
		{
			// Passes an activity and a client secret string to Java. The secret's local reference
			// is freed in the finally block, and the activity stays reachable until the call
			// returns.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "handleNextActionForPayment.(Landroid/app/Activity;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				// Void call: no result comes back through this wrapper.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='handleNextActionForPayment' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("handleNextActionForPayment", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void HandleNextActionForPayment (global::Android.App.Activity activity, string clientSecret, string stripeAccountId)
		{
			// Adds an account id after the client secret; both strings have their own local
			// references deleted in the finally block.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "handleNextActionForPayment.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='handleNextActionForSetupIntent' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("handleNextActionForSetupIntent", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe void HandleNextActionForSetupIntent (global::Android.App.Activity activity, string clientSecret)
		{
			// Setup-intent counterpart of HandleNextActionForPayment with the same argument
			// handling; only the method name in the id differs.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "handleNextActionForSetupIntent.(Landroid/app/Activity;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='handleNextActionForSetupIntent' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("handleNextActionForSetupIntent", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void HandleNextActionForSetupIntent (global::Android.App.Activity activity, string clientSecret, string stripeAccountId)
		{
			// Adds an account id. Slot order is activity, client secret, account id.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "handleNextActionForSetupIntent.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='isAuthenticateSourceResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[Register ("isAuthenticateSourceResult", "(ILandroid/content/Intent;)Z", "")]
		public unsafe bool IsAuthenticateSourceResult (int requestCode, global::Android.Content.Intent data)
		{
			// The signature (ILandroid/content/Intent;)Z takes an int and an Intent and returns a
			// boolean.
			const string __id = "isAuthenticateSourceResult.(ILandroid/content/Intent;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// requestCode crosses as a primitive int, needing no cleanup.
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// The Java boolean is returned as it is. Only the Intent wrapper needs KeepAlive, and
			// that call comes after the result is read.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (data);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='onAuthenticateSourceResult' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("onAuthenticateSourceResult", "(Landroid/content/Intent;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void OnAuthenticateSourceResult (global::Android.Content.Intent data, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Hands an Intent and a callback to Java by handle. There are no strings, so the
			// KeepAlive calls directly follow the void invoke.
			const string __id = "onAuthenticateSourceResult.(Landroid/content/Intent;Lcom/stripe/android/ApiResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (data);
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='onPaymentResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("onPaymentResult", "(ILandroid/content/Intent;Lcom/stripe/android/ApiResultCallback;)Z", "")]
		public unsafe bool OnPaymentResult (int requestCode, global::Android.Content.Intent data, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Takes the request code, the Intent and a callback, and returns the Java method's
			// boolean result.
			const string __id = "onPaymentResult.(ILandroid/content/Intent;Lcom/stripe/android/ApiResultCallback;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// The boolean is read before the KeepAlive calls, so data and callback stay reachable
			// for the whole call.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (data);
			GC.KeepAlive (callback);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='onSetupResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("onSetupResult", "(ILandroid/content/Intent;Lcom/stripe/android/ApiResultCallback;)Z", "")]
		public unsafe bool OnSetupResult (int requestCode, global::Android.Content.Intent data, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Same argument handling and boolean return as OnPaymentResult; only the method name
			// in the id differs.
			const string __id = "onSetupResult.(ILandroid/content/Intent;Lcom/stripe/android/ApiResultCallback;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (data);
			GC.KeepAlive (callback);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrievePaymentIntent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("retrievePaymentIntent", "(Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void RetrievePaymentIntent (string clientSecret, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Passes the client secret as a local string reference and the callback by handle. The
			// secret is freed and the callback kept alive in the finally block.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "retrievePaymentIntent.(Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrievePaymentIntent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("retrievePaymentIntent", "(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void RetrievePaymentIntent (string clientSecret, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Adds an account id in slot 1, so the callback moves to slot 2.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "retrievePaymentIntent.(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_stripeAccountId);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrievePaymentIntentSynchronous' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retrievePaymentIntentSynchronous", "(Ljava/lang/String;)Lcom/stripe/android/model/PaymentIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentIntent RetrievePaymentIntentSynchronous (string clientSecret)
		{
			// Returns the PaymentIntent from Java directly. The only argument is a string, so
			// there is no wrapper to keep alive.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "retrievePaymentIntentSynchronous.(Ljava/lang/String;)Lcom/stripe/android/model/PaymentIntent;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clientSecret);
				// The returned reference is owned by the new PaymentIntent wrapper; a Java null
				// becomes null.
				global::Com.Stripe.Android.Model.PaymentIntent __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentIntent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrievePaymentIntentSynchronous' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("retrievePaymentIntentSynchronous", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/PaymentIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentIntent RetrievePaymentIntentSynchronous (string clientSecret, string stripeAccountId)
		{
			// Client secret and account id, both deleted after the PaymentIntent has been wrapped.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "retrievePaymentIntentSynchronous.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/PaymentIntent;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_stripeAccountId);
				global::Com.Stripe.Android.Model.PaymentIntent __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentIntent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrieveSetupIntent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("retrieveSetupIntent", "(Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void RetrieveSetupIntent (string clientSecret, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Setup-intent counterpart of RetrievePaymentIntent, with the same string and callback
			// handling.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "retrieveSetupIntent.(Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrieveSetupIntent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("retrieveSetupIntent", "(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void RetrieveSetupIntent (string clientSecret, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Adds an account id between the client secret and the callback.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "retrieveSetupIntent.(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_stripeAccountId);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrieveSetupIntentSynchronous' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retrieveSetupIntentSynchronous", "(Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.SetupIntent RetrieveSetupIntentSynchronous (string clientSecret)
		{
			// Returns a SetupIntent wrapper. The single string argument is freed after the result
			// has been wrapped.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "retrieveSetupIntentSynchronous.(Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clientSecret);
				global::Com.Stripe.Android.Model.SetupIntent __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrieveSetupIntentSynchronous' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("retrieveSetupIntentSynchronous", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.SetupIntent RetrieveSetupIntentSynchronous (string clientSecret, string stripeAccountId)
		{
			// Client secret and account id, both released in the finally block after wrapping.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "retrieveSetupIntentSynchronous.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_stripeAccountId);
				global::Com.Stripe.Android.Model.SetupIntent __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrieveSource' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("retrieveSource", "(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void RetrieveSource (string sourceId, string clientSecret, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Takes two strings, source id then client secret, plus a callback. Each string has
			// its own local reference deleted in the finally block.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "retrieveSource.(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sourceId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				// The callback is last in the signature and takes slot 2.
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrieveSource' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.ApiResultCallback']]"
		[Register ("retrieveSource", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V", "")]
		public unsafe void RetrieveSource (string sourceId, string clientSecret, string stripeAccountId, global::Com.Stripe.Android.IApiResultCallback callback)
		{
			// Three strings and a callback: source id, client secret and account id fill slots 0
			// to 2.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "retrieveSource.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/ApiResultCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_sourceId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// The three deletes run in creation order before the callback's KeepAlive, on both
				// normal return and exception.
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrieveSourceSynchronous' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("retrieveSourceSynchronous", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Source;", "")]
		public unsafe global::Com.Stripe.Android.Model.Source RetrieveSourceSynchronous (string sourceId, string clientSecret)
		{
			// Returns a Source wrapper. Both string references are freed after the result has been
			// wrapped, and no wrapper needs KeepAlive.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				const string __id = "retrieveSourceSynchronous.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Source;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sourceId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				// The Source wrapper owns the returned local reference; a Java null becomes null.
				global::Com.Stripe.Android.Model.Source __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Source> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe']/method[@name='retrieveSourceSynchronous' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("retrieveSourceSynchronous", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Source;", "")]
		public unsafe global::Com.Stripe.Android.Model.Source RetrieveSourceSynchronous (string sourceId, string clientSecret, string stripeAccountId)
		{
			// Adds an account id as the third string. All three references live until the Source
			// has been wrapped.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_stripeAccountId = JNIEnv.NewString (stripeAccountId);
			try {
				const string __id = "retrieveSourceSynchronous.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/Source;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sourceId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_stripeAccountId);
				global::Com.Stripe.Android.Model.Source __rm = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Source> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_stripeAccountId);
			}
		}

		/// <summary>
		/// Member table for the Java class, used by every call above to resolve ids to fields,
		/// methods and constructors. It is declared last, but as a static readonly field it is
		/// initialized before any member above can reach it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/Stripe", typeof (Stripe));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe$Companion']"
		[global::Android.Runtime.Register ("com/stripe/android/Stripe$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Raw JNI handle of the Companion's Java class, taken from the Companion's own member
			/// table rather than the outer one.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base object the Companion's member table, so lookups resolve against that
			/// Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mirror those of the outer class but point at the
			/// Companion's Java class and managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion object. No public constructor is shown, so
			/// instances come from an existing Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe.Companion']/method[@name='getAdvancedFraudSignalsEnabled' and count(parameter)=0]"
			[Register ("getAdvancedFraudSignalsEnabled", "()Z", "")]
			public unsafe bool AdvancedFraudSignalsEnabled {
				// Unlike the outer static property, this getter calls an instance method on the
				// Companion object itself, passing this and a null argument pointer.
				get {
					const string __id = "getAdvancedFraudSignalsEnabled.()Z";
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				}
				[Register ("setAdvancedFraudSignalsEnabled", "(Z)V", "")]
				set {
					// The setter likewise invokes on this instance, passing the boolean by value.
					const string __id = "setAdvancedFraudSignalsEnabled.(Z)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='Stripe.Companion']/method[@name='getAppInfo' and count(parameter)=0]"
			[Register ("getAppInfo", "()Lcom/stripe/android/AppInfo;", "")]
			public unsafe global::Com.Stripe.Android.AppInfo AppInfo {
				// Instance-level read of the same-named Java getter on the Companion. Each read
				// crosses into Java and wraps the result anew.
				get {
					const string __id = "getAppInfo.()Lcom/stripe/android/AppInfo;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The AppInfo wrapper takes ownership of the returned reference, or the getter
					// returns null for a Java null.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.AppInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setAppInfo", "(Lcom/stripe/android/AppInfo;)V", "")]
				set {
					const string __id = "setAppInfo.(Lcom/stripe/android/AppInfo;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null, as in the outer static setter.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					// The assigned wrapper stays reachable until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// The Companion's own member table, keyed by its Java class name and managed type and
			/// kept apart from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/Stripe$Companion", typeof (global::Com.Stripe.Android.Stripe.Companion));
		}
	}
}
