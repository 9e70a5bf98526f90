/*
 * Exposes a Java card-entry layout to C# by forwarding every constructor, property and method to
 * the Java object through JNI. All members share one static peer-member table that resolves the
 * Java class and caches method IDs from name-plus-signature keys. A public constructor obtains the
 * Java instance, binds this wrapper to its handle, then completes construction with the matching
 * Java constructor. After that, each getter, setter and method copies its arguments into a stack
 * buffer, makes one JNI call and converts the result back. Wrappers that the runtime builds around
 * Java objects that already exist go through the internal handle constructor instead.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Stripe.Android.View {
	[global::Android.Runtime.RegisterAttribute ("com/stripe/android/view/CardMultilineWidget", DoNotGenerateAcw=true)]
	public sealed class CardMultilineWidget : global::Android.Widget.LinearLayout {

		/// <summary>
		/// Single lookup table for the Java class com/stripe/android/view/CardMultilineWidget. Each
		/// call below passes it a "name.signature" key such as "clear.()V", and the table resolves
		/// and caches the matching JNI method ID. A key that does not match a Java declaration
		/// therefore fails only when that member is first used, not when the assembly loads.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/stripe/android/view/CardMultilineWidget", typeof (CardMultilineWidget));

		/// <summary>
		/// Raw JNI class handle taken from the shared table, for code in this assembly that needs
		/// the class reference directly rather than going through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same table, so its own JNI helpers resolve members
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the base class which Java class and which
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the table when it was created, here CardMultilineWidget
		/// itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example a result
		/// returned over JNI. The transfer value says whether this wrapper takes over the incoming
		/// reference or leaves it with the caller.
		/// </summary>
		internal CardMultilineWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call passes IntPtr.Zero with DoNotTransfer, so the base constructor binds no
		/// Java object; the body decides whether one has to be made.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CardMultilineWidget (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is already bound to a Java object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			   const string __id = "(Landroid/content/Context;)V";
			try {
				// Arguments live in a stack buffer, which is why the constructor is unsafe. A null
				// context becomes IntPtr.Zero, a Java null, and is passed on without a check here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// These three calls must stay in this order. The instance reference from
				// StartCreateInstance is bound by SetHandle, which takes over the local reference,
				// before FinishCreateInstance completes construction with the Java constructor
				// chosen by __id.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context reachable until the JNI calls that used its raw handle
				// are done; otherwise the collector could finalize it and release that handle
				// mid-call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same sequence as the one-argument constructor, adding the attribute set that Android
		/// layout inflation passes to views. attrs may be null and then reaches Java as null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CardMultilineWidget (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			   const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both reference arguments are kept alive for the same reason as in the
				// one-argument constructor.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The style-attribute constructor follows the same sequence with a third, integer
		/// argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CardMultilineWidget (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			   const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int copied by value, so unlike context and attrs it
				// needs no KeepAlive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The four-argument form also passes shouldShowPostalCode as a Java boolean to the
		/// matching Java constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;IZ)V", "")]
		public unsafe CardMultilineWidget (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, bool shouldShowPostalCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			   const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				__args [3] = new JniArgumentValue (shouldShowPostalCode);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Each read makes a fresh JNI call to getCard, and nothing is cached here. The wrapper
		/// returned takes over the local reference, and a zero handle comes back as null.
		/// </summary>
		public unsafe global::Com.Stripe.Android.Model.Card? Card {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='getCard' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getCard", "()Lcom/stripe/android/model/Card;", "")] get {
				// InvokeAbstractObjectMethod dispatches virtually on the Java object's class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCard.()Lcom/stripe/android/model/Card;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.Card> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the billing details through getPaymentMethodBillingDetails, with the same wrapping
		/// and null handling as Card.
		/// </summary>
		public unsafe global::Com.Stripe.Android.Model.PaymentMethod.BillingDetails? PaymentMethodBillingDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='getPaymentMethodBillingDetails' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getPaymentMethodBillingDetails", "()Lcom/stripe/android/model/PaymentMethod$BillingDetails;", "")] get {
				// The '$' in the signature names the nested Java class
				// PaymentMethod$BillingDetails, which this binding exposes as
				// PaymentMethod.BillingDetails.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPaymentMethodBillingDetails.()Lcom/stripe/android/model/PaymentMethod$BillingDetails;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethod.BillingDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java PaymentMethodCreateParams$Card object, exposed as the nested
		/// PaymentMethodCreateParams.Card, or null when the Java getter returns null.
		/// </summary>
		public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card? PaymentMethodCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='getPaymentMethodCard' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getPaymentMethodCard", "()Lcom/stripe/android/model/PaymentMethodCreateParams$Card;", "")] get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPaymentMethodCard.()Lcom/stripe/android/model/PaymentMethodCreateParams$Card;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read asks the Java widget for a create-params object, or null when the Java getter
		/// returns null.
		/// </summary>
		public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams? PaymentMethodCreateParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='getPaymentMethodCreateParams' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getPaymentMethodCreateParams", "()Lcom/stripe/android/model/PaymentMethodCreateParams;", "")] get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPaymentMethodCreateParams.()Lcom/stripe/android/model/PaymentMethodCreateParams;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethodCreateParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both accessors cross JNI on every use. No value is stored on the managed side, so what a
		/// get returns always comes from the Java object.
		/// </summary>
		public unsafe bool PostalCodeRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='getPostalCodeRequired' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getPostalCodeRequired", "()Z", "")] get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getPostalCodeRequired.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setPostalCodeRequired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setPostalCodeRequired", "(Z)V", "")] set {
				// The bool travels as a JNI boolean in a one-slot stack buffer.
				const string __id = "setPostalCodeRequired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same pattern as PostalCodeRequired, but backed by the separate Java pair
		/// getUsZipCodeRequired and setUsZipCodeRequired. This wrapper keeps no link between the
		/// two flags.
		/// </summary>
		public unsafe bool UsZipCodeRequired {
			[global::Android.Runtime.RegisterAttribute ("getUsZipCodeRequired", "()Z", "")]
			get {
				const string __id = "getUsZipCodeRequired.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setUsZipCodeRequired", "(Z)V", "")]
			set {
				// The new value is copied into a one-slot buffer and passed to
				// setUsZipCodeRequired.
				const string __id = "setUsZipCodeRequired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Calls the Java clear method with no arguments, which is why null is passed in place of
		/// the argument buffer.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setCardHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setCardHint", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCardHint (string? cardHint)
		{
			// NewString copies the .NET string into a new Java string and returns a local
			// reference. A null cardHint yields IntPtr.Zero, so Java receives null.
			IntPtr native_cardHint = global::Android.Runtime.JNIEnv.NewString (cardHint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cardHint);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCardHint.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java string is needed only for this call, so its local reference is deleted
				// in finally, even when the Java method throws. The managed string needs no
				// KeepAlive because only its copy crossed over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardHint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setCardNumberTextWatcher' and count(parameter)=1 and parameter[1][@type='android.text.TextWatcher']]"
		[global::Android.Runtime.RegisterAttribute ("setCardNumberTextWatcher", "(Landroid/text/TextWatcher;)V", "")]
		public unsafe void SetCardNumberTextWatcher (global::Android.Text.ITextWatcher? cardNumberTextWatcher)
		{
			const string __id = "setCardNumberTextWatcher.(Landroid/text/TextWatcher;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the watcher to be a Java.Lang.Object subclass; an ITextWatcher
				// implemented by any other class throws InvalidCastException here. A null watcher
				// is sent as a Java null.
				__args [0] = new JniArgumentValue ((cardNumberTextWatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardNumberTextWatcher).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the watcher's managed peer reachable until the JNI call that used its
				// handle has returned.
				global::System.GC.KeepAlive (cardNumberTextWatcher);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setCvcCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setCvcCode", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCvcCode (string? cvcCode)
		{
			// Same string handling as SetCardHint: copy to a Java string, call, then delete the
			// local reference.
			IntPtr native_cvcCode = global::Android.Runtime.JNIEnv.NewString (cvcCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cvcCode);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCvcCode.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cvcCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setCvcLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setCvcLabel", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCvcLabel (string? cvcLabel)
		{
			IntPtr native_cvcLabel = global::Android.Runtime.JNIEnv.NewString (cvcLabel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cvcLabel);
				// Dispatched through InvokeNonvirtualVoidMethod, while the other string setters
				// here use InvokeAbstractVoidMethod.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCvcLabel.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cvcLabel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setCvcNumberTextWatcher' and count(parameter)=1 and parameter[1][@type='android.text.TextWatcher']]"
		[global::Android.Runtime.RegisterAttribute ("setCvcNumberTextWatcher", "(Landroid/text/TextWatcher;)V", "")]
		public unsafe void SetCvcNumberTextWatcher (global::Android.Text.ITextWatcher? cvcNumberTextWatcher)
		{
			const string __id = "setCvcNumberTextWatcher.(Landroid/text/TextWatcher;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast and null handling as SetCardNumberTextWatcher.
				__args [0] = new JniArgumentValue ((cvcNumberTextWatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cvcNumberTextWatcher).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cvcNumberTextWatcher);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setExpiryDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("setExpiryDate", "(II)V", "")]
		public unsafe void SetExpiryDate (int month, int year)
		{
			// Both ints pass through with no range check on this side. For example,
			// SetExpiryDate(12, 2030) fills the buffer as [12, 2030], and any checking is left to
			// the Java method.
			const string __id = "setExpiryDate.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (month);
			__args [1] = new JniArgumentValue (year);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setExpiryDateTextWatcher' and count(parameter)=1 and parameter[1][@type='android.text.TextWatcher']]"
		[global::Android.Runtime.RegisterAttribute ("setExpiryDateTextWatcher", "(Landroid/text/TextWatcher;)V", "")]
		public unsafe void SetExpiryDateTextWatcher (global::Android.Text.ITextWatcher? expiryDateTextWatcher)
		{
			const string __id = "setExpiryDateTextWatcher.(Landroid/text/TextWatcher;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast and null handling as the other watcher setters.
				__args [0] = new JniArgumentValue ((expiryDateTextWatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDateTextWatcher).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (expiryDateTextWatcher);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='setPostalCodeTextWatcher' and count(parameter)=1 and parameter[1][@type='android.text.TextWatcher']]"
		[global::Android.Runtime.RegisterAttribute ("setPostalCodeTextWatcher", "(Landroid/text/TextWatcher;)V", "")]
		public unsafe void SetPostalCodeTextWatcher (global::Android.Text.ITextWatcher? postalCodeTextWatcher)
		{
			const string __id = "setPostalCodeTextWatcher.(Landroid/text/TextWatcher;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast and null handling as the other watcher setters, here for the
				// postal-code watcher.
				__args [0] = new JniArgumentValue ((postalCodeTextWatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) postalCodeTextWatcher).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (postalCodeTextWatcher);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='CardMultilineWidget']/method[@name='validateAllFields' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("validateAllFields", "()Z", "")]
		public unsafe bool ValidateAllFields ()
		{
			// Returns the Java boolean unchanged. Each call goes to Java and no result is cached
			// here, so it reflects the fields as they are at that moment.
			const string __id = "validateAllFields.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("validateCardNumber", "()Z", "")]
		public unsafe bool ValidateCardNumber ()
		{
			// Same call shape as ValidateAllFields, but keyed on validateCardNumber.
			const string __id = "validateCardNumber.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}
