/*
 * Lets C# build and read Java ConfirmPaymentIntentParams objects through JNI. Each method packs
 * its arguments into a stackalloc'd JniArgumentValue array and calls the Java member named by a
 * constant name-plus-signature id. It then wraps the returned local reference in a managed peer
 * that takes ownership of it. Factory overloads build the object from a client secret plus
 * optional values: they are static on the outer class and per-instance on the nested Companion.
 * The getters and ComponentN methods read values back. Strings and maps become fresh local
 * references, released in finally blocks. Wrapper arguments pass their existing handles and are
 * held by GC.KeepAlive until the call returns.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Stripe.Android.Model {
	/// <summary>
	/// Parameters to confirm a <seealso cref="T:com.stripe.android.model.PaymentIntent" />.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/stripe/android/model/ConfirmPaymentIntentParams", DoNotGenerateAcw=true)]
	public sealed class ConfirmPaymentIntentParams : global::Java.Lang.Object, global::Com.Stripe.Android.Model.IConfirmStripeIntentParams, global::Com.Stripe.Android.Model.IStripeParamsModel {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_PAYMENT_METHOD_OPTIONS']"
		[Register ("PARAM_PAYMENT_METHOD_OPTIONS")]
		public const string ParamPaymentMethodOptions = "payment_method_options";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_SAVE_PAYMENT_METHOD']"
		[Register ("PARAM_SAVE_PAYMENT_METHOD")]
		public const string ParamSavePaymentMethod = "save_payment_method";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_SOURCE_DATA']"
		[Register ("PARAM_SOURCE_DATA")]
		public const string ParamSourceData = "source_data";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_SOURCE_ID']"
		[Register ("PARAM_SOURCE_ID")]
		public const string ParamSourceId = "source";

		/// <summary>
		/// Passes shouldUseStripeSdk to the Java withShouldUseStripeSdk method and wraps what comes
		/// back. The JNI signature ends in a ConfirmPaymentIntentParams return, so the result is
		/// wrapped as that concrete class even though the C# return type is the
		/// IConfirmStripeIntentParams interface. Nothing here shows whether Java changes this
		/// object or hands back a new one, so callers should use the returned reference rather than
		/// assume this instance was updated.
		/// </summary>
		public unsafe global::Com.Stripe.Android.Model.IConfirmStripeIntentParams WithShouldUseStripeSdk (bool shouldUseStripeSdk)
		{
			// The id is the Java method name, a dot, then its JNI signature: (Z) is one boolean
			// argument, and the trailing L…; names the return class. Java.Interop resolves the
			// method by this exact text, so a mismatch with the Java class shows up as a lookup
			// failure at run time, not as a compile error.
			const string __id = "withShouldUseStripeSdk.(Z)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			try {
				// One slot holds the single boolean. A primitive goes in by value, so no JNI local
				// reference is created and the finally block has nothing to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue has a bool constructor that stores a JNI jboolean, matching the
				// Z in the signature; the slot index must match the parameter position in the
				// signature.
				__args [0] = new JniArgumentValue (shouldUseStripeSdk);
				// InvokeAbstractObjectMethod dispatches virtually on the object's runtime Java
				// class, the form used here for interface members; most getters further down use
				// the nonvirtual form instead.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, which
				// then owns and releases it. That is why __rm is not deleted in the finally block.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static cache for this type: it holds the JNI class reference and the method and field
		/// IDs resolved from the __id strings, and all members of ConfirmPaymentIntentParams look
		/// their ids up through it. Each nested type below declares its own _members for its own
		/// Java class, which hides this field inside that nested type's body.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmPaymentIntentParams", typeof (ConfirmPaymentIntentParams));

		/// <summary>
		/// Hides the inherited class_ref with the handle of this type's own Java class;
		/// ThresholdClass hands it to the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Read from the peer type on each access rather than stored in a second field, so
				// it stays in step with whatever _members holds.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this type's cache to the Java.Lang.Object base, so base-class operations resolve
		/// against the ConfirmPaymentIntentParams Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static instance every time; nothing per-object is stored here.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Delegates to class_ref, so the Java class named in _members is the single source for
			// this value.
			get { return class_ref; }
		}

		/// <summary>
		/// Names the exact managed type. Because the class is sealed, no managed subclass can
		/// report a different one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// typeof is a compile-time constant, so this getter does no JNI work.
			get { return typeof (ConfirmPaymentIntentParams); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// reference in javaReference. This (IntPtr, JniHandleOwnership) shape is the one GetObject
		/// uses when it needs a new wrapper for a returned handle. Being internal, it cannot be
		/// called from outside the assembly, so outside code gets instances from the factory
		/// methods and WithShouldUseStripeSdk.
		/// </summary>
		internal ConfirmPaymentIntentParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='getClientSecret' and count(parameter)=0]"
		[Register ("getClientSecret", "()Ljava/lang/String;", "")]
		public unsafe string ClientSecret {
			// Makes a virtual call to the Java getClientSecret and turns the returned
			// java.lang.String into a managed string.
			get {
				// ()Ljava/lang/String; means no arguments and a String result.
				const string __id = "getClientSecret.()Ljava/lang/String;";
				try {
					// Zero-length argument block: the call takes no arguments but keeps the same
					// calling shape as the other members.
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Uses abstract (virtual) dispatch, as do WithShouldUseStripeSdk,
					// ShouldUseStripeSdk and ToParamMap; the other getters in this class call
					// nonvirtually.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// GetString converts the Java string and, under TransferLocalRef, takes over
					// releasing the local reference. The property is declared non-nullable, unlike
					// PaymentMethodId, ReturnUrl and SourceId.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='getExtraParams' and count(parameter)=0]"
		[Register ("getExtraParams", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ExtraParams {
			// Returns the Java extra-parameter map as a dictionary. Keys are strings and values
			// stay Java.Lang.Object, so callers cast or convert each value themselves.
			get {
				// At the JNI level java/util/Map has no key or value types; the generic shape
				// comes only from the C# declaration.
				const string __id = "getExtraParams.()Ljava/util/Map;";
				try {
					// No arguments, so the block is empty; only the receiver, this, is passed.
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Nonvirtual call: the method ID taken from this class is invoked directly,
					// without looking for an override in the object's runtime class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// FromJniHandle wraps the returned map in a JavaDictionary and takes ownership
					// of its local reference.
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='getPaymentMethodCreateParams' and count(parameter)=0]"
		[Register ("getPaymentMethodCreateParams", "()Lcom/stripe/android/model/PaymentMethodCreateParams;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams? PaymentMethodCreateParams {
			// Reads the nested create-params object through the nonvirtual getter. The nullable
			// return type means callers must be ready for null.
			get {
				// The return type in the signature is the PaymentMethodCreateParams class itself,
				// not an interface, so the wrapper type below matches it exactly.
				const string __id = "getPaymentMethodCreateParams.()Lcom/stripe/android/model/PaymentMethodCreateParams;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Uses the nonvirtual form, like the other plain getters in this class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject wraps the reference as a PaymentMethodCreateParams peer that owns
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethodCreateParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='getPaymentMethodId' and count(parameter)=0]"
		[Register ("getPaymentMethodId", "()Ljava/lang/String;", "")]
		public unsafe string? PaymentMethodId {
			// Reads the payment method id through the nonvirtual Java getter. The property is
			// typed string?, so null is an allowed result.
			get {
				// Same ()Ljava/lang/String; shape as getClientSecret, but this getter is reached
				// nonvirtually rather than through abstract dispatch.
				const string __id = "getPaymentMethodId.()Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Nonvirtual, unlike ClientSecret, even though both return strings.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetString converts the Java string and takes ownership of the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='getReturnUrl' and count(parameter)=0]"
		[Register ("getReturnUrl", "()Ljava/lang/String;", "")]
		public unsafe string? ReturnUrl {
			// Calls getReturnUrl nonvirtually and returns its string, which may be null.
			get {
				// Same signature shape as the other string getters; only the method name differs,
				// and that name alone selects the Java method.
				const string __id = "getReturnUrl.()Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Nonvirtual dispatch, as in PaymentMethodId.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Converts the returned Java string into a managed string that owns the
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='getSourceId' and count(parameter)=0]"
		[Register ("getSourceId", "()Ljava/lang/String;", "")]
		public unsafe string? SourceId {
			// Calls getSourceId nonvirtually and returns the string, which may be null.
			get {
				// Name plus ()Ljava/lang/String;, resolved through this class's _members.
				const string __id = "getSourceId.()Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Nonvirtual, as in the other nullable string getters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Converts the result and takes ownership of its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/stripe/android/model/PaymentMethodCreateParams;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams? Component1 ()
		{
			// Calls the Java component1 method, which is declared to return the same
			// PaymentMethodCreateParams type as the PaymentMethodCreateParams property.
			const string __id = "component1.()Lcom/stripe/android/model/PaymentMethodCreateParams;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Nonvirtual call on this object, with no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a nullable PaymentMethodCreateParams peer.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethodCreateParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Calls Java component2, which returns a String. It is declared non-nullable here,
			// whereas Component6 and Component7 are declared string?.
			const string __id = "component2.()Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Nonvirtual dispatch with an empty argument block.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Converts the Java string result into a managed string that owns the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			// Calls Java component4 and returns its String result, declared non-nullable.
			const string __id = "component4.()Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Nonvirtual call, no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The string conversion takes over the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Component5 ()
		{
			// Calls Java component5, which returns a java.util.Map with the same dictionary type
			// as ExtraParams.
			const string __id = "component5.()Ljava/util/Map;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Nonvirtual invocation with an empty argument block.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned map with FromJniHandle, taking ownership of its reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Calls Java component6 and returns a string that may be null.
			const string __id = "component6.()Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Nonvirtual call, no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Converts the possibly-null Java string result into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			// Calls Java component7 and returns a string that may be null.
			const string __id = "component7.()Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Nonvirtual call, no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Converts the result and takes over the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? Create (string clientSecret)
		{
			// Shortest factory: builds a ConfirmPaymentIntentParams from the client secret alone
			// by calling the static Java create method.
			const string __id = "create.(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// NewString makes a Java string local reference from clientSecret. It is released in
			// finally whether the call returns or throws.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				// One slot, holding the secret's local reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clientSecret);
				// StaticMethods.InvokeObjectMethod calls a static Java method on the class, so no
				// receiver object is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the new Java object as a ConfirmPaymentIntentParams that owns the returned
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference made above. Deleting it promptly keeps the JNI
				// local-reference table from filling when factories are called repeatedly.
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? Create (string clientSecret, string? returnUrl)
		{
			// Adds the return URL as a second argument to the create factory.
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// The secret becomes the first local reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// returnUrl is converted like the secret, even though it is declared nullable.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				// Two slots: slot 0 is the secret and slot 1 the return URL, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_returnUrl);
				// Static call; the Java overload is chosen by the signature in __id, not by C#
				// overload resolution.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the secret's string reference.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL's reference too; both were created before the try, so both
				// exist whenever the finally block runs.
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? Create (string clientSecret, string? returnUrl, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams)
		{
			// Adds an extra-parameter map as a third argument to create.
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// First of three local references this method creates.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// ToLocalJniHandle turns the managed dictionary into a local reference to a
			// java.util.Map; it is deleted in the finally block like the strings.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			try {
				// Three slots: secret, return URL, map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_returnUrl);
				// The map reference goes in slot 2, matching Ljava/util/Map; as the third
				// parameter in the signature.
				__args [2] = new JniArgumentValue (native_extraParams);
				// Static invocation of the three-argument create.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned object with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed dictionary reachable until after the Java call, so it cannot
				// be collected while Java may still use what was built from it.
				global::System.GC.KeepAlive (extraParams);
				// Frees the secret reference.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL reference.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference created by ToLocalJniHandle; leaving it out would leak
				// one local reference per call.
				JNIEnv.DeleteLocalRef (native_extraParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='create' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='com.stripe.android.model.ConfirmPaymentIntentParams.Shipping']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? Create (string clientSecret, string? returnUrl, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.Shipping? shipping)
		{
			// Adds a Shipping object as a fourth argument to create. The $ in the signature is the
			// JNI spelling of the nested Java class ConfirmPaymentIntentParams.Shipping.
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Secret string reference, slot 0.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL string reference, slot 1.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference, slot 2.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			try {
				// Four slots; only the first three hold references this method creates.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_returnUrl);
				__args [2] = new JniArgumentValue (native_extraParams);
				// A null shipping becomes IntPtr.Zero, which JNI passes as a Java null. Otherwise
				// the wrapper's existing handle is used, so no new reference is made and none is
				// deleted below.
				__args [3] = new JniArgumentValue ((shipping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shipping).Handle);
				// Static call to the four-argument create.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned object with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the dictionary reachable through the call.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the Shipping wrapper alive so the handle passed in slot 3 stays valid
				// until the Java call has returned.
				global::System.GC.KeepAlive (shipping);
				// Frees the secret reference.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL reference.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference. The shipping handle is not deleted here because this
				// method did not create it.
				JNIEnv.DeleteLocalRef (native_extraParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String']]"
		[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret)
		{
			// Builds the params from a PaymentMethodCreateParams object plus the client secret.
			// Unlike create, the secret is the second argument here.
			const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Only the secret needs a new local reference; the create-params wrapper supplies its
			// own handle.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				// Two slots: create-params handle, then the secret.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null paymentMethodCreateParams is sent as a Java null through IntPtr.Zero; a
				// non-null one passes its existing handle.
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				// The secret goes in slot 1, matching the second Ljava/lang/String; position in
				// the signature.
				__args [1] = new JniArgumentValue (native_clientSecret);
				// Static call to createWithPaymentMethodCreateParams.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned object, taking ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the create-params wrapper alive until the Java call has returned, since
				// only its raw handle went into the argument block.
				global::System.GC.KeepAlive (paymentMethodCreateParams);
				// Frees the one local reference this overload creates.
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl)
		{
			// Adds the return URL as slot 2.
			const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Secret string reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL string reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				// Three slots: create-params handle, secret, return URL.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null becomes a Java null; otherwise the existing handle is passed.
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Static call selected by the three-argument signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrapper alive through the call.
				global::System.GC.KeepAlive (paymentMethodCreateParams);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean']]"
		[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod)
		{
			// Adds savePaymentMethod as a java.lang.Boolean. Being a boxed object rather than a
			// bool, a null reaches Java as null, distinct from Boolean false.
			const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Secret string reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL string reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				// Four slots: create-params handle, secret, return URL, save flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Create-params handle or Java null.
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// The Boolean wrapper passes its handle like any Java object; Java.Lang.Boolean is
				// a peer, not a primitive.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				// Static call to the four-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the create-params wrapper alive.
				global::System.GC.KeepAlive (paymentMethodCreateParams);
				// Keeps the Boolean wrapper alive, since only its handle sits in slot 3.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL; the two wrapper handles are not deleted.
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=5 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams)
		{
			// Adds the extra-parameter map as the fifth argument.
			const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Secret string reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL string reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// The map becomes a third created reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			try {
				// Five slots: create-params, secret, return URL, save flag, map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Create-params handle or Java null.
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Save flag handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				// Map reference in slot 4, matching Ljava/util/Map; as the fifth signature entry.
				__args [4] = new JniArgumentValue (native_extraParams);
				// Static call to the five-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the create-params wrapper alive.
				global::System.GC.KeepAlive (paymentMethodCreateParams);
				// Keeps the save flag wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive until the call is done.
				global::System.GC.KeepAlive (extraParams);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference; three references are created and three deleted.
				JNIEnv.DeleteLocalRef (native_extraParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=6 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='java.lang.String']]"
		[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, string? mandateId)
		{
			// Adds a mandate id string as the sixth argument, after the map.
			const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Secret string reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL string reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			// Mandate id string reference, the fourth reference this method creates.
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				// Six slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Slot 0: create-params handle or Java null.
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: save flag handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				// Slot 4: map reference.
				__args [4] = new JniArgumentValue (native_extraParams);
				// Slot 5: mandate id reference, matching the last Ljava/lang/String; in the
				// signature.
				__args [5] = new JniArgumentValue (native_mandateId);
				// Static call to the six-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the create-params wrapper alive.
				global::System.GC.KeepAlive (paymentMethodCreateParams);
				// Keeps the save flag wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
				// Frees the mandate id reference, so all four references created before the try
				// are released.
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=7 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.stripe.android.model.MandateDataParams']]"
		[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData)
		{
			// Adds a MandateDataParams object as the seventh argument.
			const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Secret string reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL string reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			// Mandate id string reference.
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				// Seven slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Slot 0: create-params handle or Java null.
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: save flag handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				__args [4] = new JniArgumentValue (native_extraParams);
				// Slot 5: mandate id reference.
				__args [5] = new JniArgumentValue (native_mandateId);
				// Slot 6: mandate data handle, or Java null when mandateData is null; passing both
				// a mandate id and mandate data is left to the Java side.
				__args [6] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
				// Static call to the seven-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the create-params wrapper alive.
				global::System.GC.KeepAlive (paymentMethodCreateParams);
				// Keeps the save flag wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the mandate data wrapper alive; its handle is borrowed, not created here.
				global::System.GC.KeepAlive (mandateData);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
				// Frees the mandate id reference.
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=8 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.stripe.android.model.MandateDataParams'] and parameter[8][@type='com.stripe.android.model.ConfirmPaymentIntentParams.SetupFutureUsage']]"
		[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? setupFutureUsage)
		{
			// Adds a SetupFutureUsage enum value as the eighth argument.
			const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Secret string reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL string reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			// Mandate id string reference.
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				// Eight slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Slot 0: create-params handle or Java null.
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: save flag handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				__args [4] = new JniArgumentValue (native_extraParams);
				__args [5] = new JniArgumentValue (native_mandateId);
				// Slot 6: mandate data handle or Java null.
				__args [6] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
				// Slot 7: the enum constant passes its peer handle, as obtained from
				// SetupFutureUsage.OffSession, OnSession, ValueOf or Values; null sends Java null.
				__args [7] = new JniArgumentValue ((setupFutureUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupFutureUsage).Handle);
				// Static call to the eight-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the create-params wrapper alive.
				global::System.GC.KeepAlive (paymentMethodCreateParams);
				// Keeps the save flag wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the mandate data wrapper alive.
				global::System.GC.KeepAlive (mandateData);
				// Keeps the enum wrapper alive until the call returns.
				global::System.GC.KeepAlive (setupFutureUsage);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
				// Frees the mandate id reference.
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=9 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.stripe.android.model.MandateDataParams'] and parameter[8][@type='com.stripe.android.model.ConfirmPaymentIntentParams.SetupFutureUsage'] and parameter[9][@type='com.stripe.android.model.ConfirmPaymentIntentParams.Shipping']]"
		[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? setupFutureUsage, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.Shipping? shipping)
		{
			// Longest overload of this family: adds Shipping as the ninth argument after the
			// future-usage value.
			const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Secret string reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL string reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			// Mandate id string reference.
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				// Nine slots. For example, with only a secret and a shipping object, slots 1 and 8
				// carry them and the others hold IntPtr.Zero or the results of the conversions
				// above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// Slot 0: create-params handle or Java null.
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: save flag handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				__args [4] = new JniArgumentValue (native_extraParams);
				__args [5] = new JniArgumentValue (native_mandateId);
				// Slot 6: mandate data handle or Java null.
				__args [6] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
				// Slot 7: future-usage handle or Java null.
				__args [7] = new JniArgumentValue ((setupFutureUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupFutureUsage).Handle);
				// Slot 8: shipping handle or Java null.
				__args [8] = new JniArgumentValue ((shipping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shipping).Handle);
				// Static call to the nine-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the create-params wrapper alive.
				global::System.GC.KeepAlive (paymentMethodCreateParams);
				// Keeps the save flag wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the mandate data wrapper alive.
				global::System.GC.KeepAlive (mandateData);
				// Keeps the enum wrapper alive.
				global::System.GC.KeepAlive (setupFutureUsage);
				// Keeps the shipping wrapper alive.
				global::System.GC.KeepAlive (shipping);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
				// Frees the mandate id. Four references are freed here, while the five wrapper
				// arguments are only kept alive.
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string paymentMethodId, string clientSecret)
		{
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// The payment method id becomes the first local reference, slot 0.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// The secret becomes the second, slot 1.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				// Two slots, both string references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				// Static call to createWithPaymentMethodId.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the payment method id reference.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret reference.
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl)
		{
			// Adds the return URL. From this overload on, paymentMethodId is declared string?.
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Payment method id reference.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				// Three slots, all string references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Static call to the three-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the payment method id.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod)
		{
			// Adds the boxed save flag as the fourth argument.
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Payment method id reference.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				// Static call to the four-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Frees the payment method id.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams)
		{
			// Adds the extra-parameter map as the fifth argument.
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Payment method id reference.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference from the dictionary.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			try {
				// Five slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				// Slot 4: map reference.
				__args [4] = new JniArgumentValue (native_extraParams);
				// Static call to the five-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Frees the payment method id.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions)
		{
			// Adds PaymentMethodOptionsParams as the sixth argument. In the create-params family
			// the sixth slot is the mandate id instead, so the two families' slot layouts diverge
			// from here.
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Payment method id reference.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			try {
				// Six slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				// Slot 4: map reference.
				__args [4] = new JniArgumentValue (native_extraParams);
				// Slot 5: options handle or Java null.
				__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
				// Static call to the six-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the options wrapper alive.
				global::System.GC.KeepAlive (paymentMethodOptions);
				// Frees the payment method id.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams'] and parameter[7][@type='java.lang.String']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions, string? mandateId)
		{
			// Adds the mandate id, here as the seventh argument after the options object.
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Payment method id reference.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			// Mandate id reference, the fifth created reference.
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				// Seven slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				__args [4] = new JniArgumentValue (native_extraParams);
				// Slot 5: options handle or Java null.
				__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
				// Slot 6: mandate id reference.
				__args [6] = new JniArgumentValue (native_mandateId);
				// Static call to the seven-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the options wrapper alive.
				global::System.GC.KeepAlive (paymentMethodOptions);
				// Frees the payment method id.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
				// Frees the mandate id reference.
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.stripe.android.model.MandateDataParams']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData)
		{
			// Adds mandate data as the eighth argument.
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Payment method id reference.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			// Mandate id reference.
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				// Eight slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				__args [4] = new JniArgumentValue (native_extraParams);
				// Slot 5: options handle or Java null.
				__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
				// Slot 6: mandate id reference.
				__args [6] = new JniArgumentValue (native_mandateId);
				// Slot 7: mandate data handle or Java null.
				__args [7] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
				// Static call to the eight-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the options wrapper alive.
				global::System.GC.KeepAlive (paymentMethodOptions);
				// Keeps the mandate data wrapper alive.
				global::System.GC.KeepAlive (mandateData);
				// Frees the payment method id.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
				// Frees the mandate id reference.
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.stripe.android.model.MandateDataParams'] and parameter[9][@type='com.stripe.android.model.ConfirmPaymentIntentParams.SetupFutureUsage']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? setupFutureUsage)
		{
			// Adds the future-usage enum as the ninth argument.
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Payment method id reference.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			// Mandate id reference.
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				// Nine slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				__args [4] = new JniArgumentValue (native_extraParams);
				// Slot 5: options handle or Java null.
				__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
				__args [6] = new JniArgumentValue (native_mandateId);
				// Slot 7: mandate data handle or Java null.
				__args [7] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
				// Slot 8: future-usage handle or Java null.
				__args [8] = new JniArgumentValue ((setupFutureUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupFutureUsage).Handle);
				// Static call to the nine-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the options wrapper alive.
				global::System.GC.KeepAlive (paymentMethodOptions);
				// Keeps the mandate data wrapper alive.
				global::System.GC.KeepAlive (mandateData);
				// Keeps the enum wrapper alive.
				global::System.GC.KeepAlive (setupFutureUsage);
				// Frees the payment method id.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
				// Frees the mandate id reference.
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithPaymentMethodId' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.stripe.android.model.MandateDataParams'] and parameter[9][@type='com.stripe.android.model.ConfirmPaymentIntentParams.SetupFutureUsage'] and parameter[10][@type='com.stripe.android.model.ConfirmPaymentIntentParams.Shipping']]"
		[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? setupFutureUsage, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.Shipping? shipping)
		{
			// Longest factory in the class: ten arguments ending with Shipping. Five of the ten
			// become new local references (the four strings and the map) and five pass borrowed
			// wrapper handles.
			const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Payment method id reference.
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			// Mandate id reference.
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				// Ten slots, filled in signature order 0 to 9.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				__args [4] = new JniArgumentValue (native_extraParams);
				// Slot 5: options handle or Java null.
				__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
				__args [6] = new JniArgumentValue (native_mandateId);
				// Slot 7: mandate data handle or Java null.
				__args [7] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
				// Slot 8: future-usage handle or Java null.
				__args [8] = new JniArgumentValue ((setupFutureUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupFutureUsage).Handle);
				// Slot 9: shipping handle or Java null.
				__args [9] = new JniArgumentValue ((shipping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shipping).Handle);
				// Static call to the ten-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the options wrapper alive.
				global::System.GC.KeepAlive (paymentMethodOptions);
				// Keeps the mandate data wrapper alive.
				global::System.GC.KeepAlive (mandateData);
				// Keeps the enum wrapper alive.
				global::System.GC.KeepAlive (setupFutureUsage);
				// Keeps the shipping wrapper alive.
				global::System.GC.KeepAlive (shipping);
				// Frees the payment method id.
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
				// Frees the mandate id, the last of the five created references.
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithSourceId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("createWithSourceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithSourceId (string? sourceId, string clientSecret, string? returnUrl)
		{
			// Builds the params from a source id. This family starts at three arguments: source
			// id, secret and return URL.
			const string __id = "createWithSourceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Source id reference, slot 0.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			// Secret reference, slot 1.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference, slot 2.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				// Three slots, all strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sourceId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Static call to createWithSourceId.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the source id.
				JNIEnv.DeleteLocalRef (native_sourceId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithSourceId' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean']]"
		[Register ("createWithSourceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithSourceId (string? sourceId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod)
		{
			// Adds the boxed save flag as the fourth argument.
			const string __id = "createWithSourceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Source id reference.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_sourceId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				// Static call to the four-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Frees the source id.
				JNIEnv.DeleteLocalRef (native_sourceId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithSourceId' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("createWithSourceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithSourceId (string? sourceId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams)
		{
			// Adds the extra-parameter map as the fifth argument.
			const string __id = "createWithSourceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Source id reference.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			try {
				// Five slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_sourceId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				// Slot 4: map reference.
				__args [4] = new JniArgumentValue (native_extraParams);
				// Static call to the five-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Frees the source id.
				JNIEnv.DeleteLocalRef (native_sourceId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='createWithSourceId' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.ConfirmPaymentIntentParams.Shipping']]"
		[Register ("createWithSourceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
		public static unsafe Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithSourceId (string? sourceId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.Shipping? shipping)
		{
			// Adds Shipping as the sixth argument; this family has no mandate, options or
			// future-usage parameters.
			const string __id = "createWithSourceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
			// Source id reference.
			IntPtr native_sourceId = JNIEnv.NewString (sourceId);
			// Secret reference.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			// Return URL reference.
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			// Map reference.
			IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
			try {
				// Six slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_sourceId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				// Slot 3: Boolean handle or Java null.
				__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
				__args [4] = new JniArgumentValue (native_extraParams);
				// Slot 5: shipping handle or Java null.
				__args [5] = new JniArgumentValue ((shipping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shipping).Handle);
				// Static call to the six-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result with ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive.
				global::System.GC.KeepAlive (savePaymentMethod);
				// Keeps the dictionary alive.
				global::System.GC.KeepAlive (extraParams);
				// Keeps the shipping wrapper alive.
				global::System.GC.KeepAlive (shipping);
				// Frees the source id.
				JNIEnv.DeleteLocalRef (native_sourceId);
				// Frees the secret.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				// Frees the return URL.
				JNIEnv.DeleteLocalRef (native_returnUrl);
				// Frees the map reference.
				JNIEnv.DeleteLocalRef (native_extraParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='shouldSavePaymentMethod' and count(parameter)=0]"
		[Register ("shouldSavePaymentMethod", "()Z", "")]
		public unsafe bool ShouldSavePaymentMethod ()
		{
			// ()Z is a no-argument method returning a Java boolean, which the runtime hands back
			// as a C# bool.
			const string __id = "shouldSavePaymentMethod.()Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Nonvirtual boolean call. A primitive result involves no reference, so there is
				// nothing to wrap or release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				// Returns the converted bool directly. This is a primitive, unlike the nullable
				// Boolean the factories accept as savePaymentMethod.
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='shouldUseStripeSdk' and count(parameter)=0]"
		[Register ("shouldUseStripeSdk", "()Z", "")]
		public unsafe bool ShouldUseStripeSdk ()
		{
			// Same ()Z shape as shouldSavePaymentMethod, but reached through abstract dispatch.
			const string __id = "shouldUseStripeSdk.()Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Virtual dispatch, like WithShouldUseStripeSdk, which takes this same flag as its
				// argument.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				// Returns the bool result directly.
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/method[@name='toParamMap' and count(parameter)=0]"
		[Register ("toParamMap", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToParamMap ()
		{
			// Asks the Java object for its parameter map; the signature gives only java.util.Map,
			// so entry types come from the C# declaration.
			const string __id = "toParamMap.()Ljava/util/Map;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Virtual dispatch, the form this class uses for its interface-style members.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned map as a dictionary of string to Java.Lang.Object and takes
				// ownership of its reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static holder that makes the constants and the Companion field reachable as
		/// ConfirmPaymentIntentParams.InterfaceConsts members. It declares no _members of its own,
		/// so the Companion getter resolves through the outer class's cache.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_CLIENT_SECRET']"
			[Register ("PARAM_CLIENT_SECRET")]
			public const string ParamClientSecret = "client_secret";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_MANDATE_DATA']"
			[Register ("PARAM_MANDATE_DATA")]
			public const string ParamMandateData = "mandate_data";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_MANDATE_ID']"
			[Register ("PARAM_MANDATE_ID")]
			public const string ParamMandateId = "mandate";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_PAYMENT_METHOD_DATA']"
			[Register ("PARAM_PAYMENT_METHOD_DATA")]
			public const string ParamPaymentMethodData = "payment_method_data";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_PAYMENT_METHOD_ID']"
			[Register ("PARAM_PAYMENT_METHOD_ID")]
			public const string ParamPaymentMethodId = "payment_method";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_RETURN_URL']"
			[Register ("PARAM_RETURN_URL")]
			public const string ParamReturnUrl = "return_url";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='PARAM_USE_STRIPE_SDK']"
			[Register ("PARAM_USE_STRIPE_SDK")]
			public const string ParamUseStripeSdk = "use_stripe_sdk";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams']/field[@name='Companion']"
			[Register ("Companion")]
			public static global::Com.Stripe.Android.Model.ConfirmStripeIntentParamsCompanion? Companion {
				// Reads a static Java field on each access; nothing is cached on the managed side.
				get {
					// The field name is Companion and its JNI type, after the dot, is the
					// ConfirmStripeIntentParams$Companion class, not the nested Companion class
					// declared below.
					const string __id = "Companion.Lcom/stripe/android/model/ConfirmStripeIntentParams$Companion;";
					// StaticFields.GetObjectValue fetches the field through the outer
					// ConfirmPaymentIntentParams _members and returns a local reference.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps the field value as ConfirmStripeIntentParamsCompanion, taking
					// ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmStripeIntentParamsCompanion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Wrapper for the Java nested class ConfirmPaymentIntentParams$Companion. It carries the
		/// same factory overloads as instance methods; the outer class's static factories call the
		/// outer static Java methods instead of going through it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/stripe/android/model/ConfirmPaymentIntentParams$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate cache for the Companion Java class; inside this class it hides the outer
			/// _members, so the factory ids below resolve against
			/// ConfirmPaymentIntentParams$Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmPaymentIntentParams$Companion", typeof (Companion));

			/// <summary>
			/// Hides the inherited class_ref with the Companion class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from this nested type's peer type, not the outer class's.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the Companion cache to the Java.Lang.Object base.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the nested type's own static instance.
				get { return _members; }
			}

			/// <summary>
			/// Reports the Companion Java class to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Delegates to this nested type's class_ref.
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the Companion managed type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				// Sealed, so no subclass reports another type.
				get { return typeof (Companion); }
			}

			/// <summary>
			/// Wraps an existing Java Companion object. No public constructor exists, so an
			/// instance has to come from a Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("create", "(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? Create (string clientSecret)
			{
				// Same name and signature as the outer static create, but looked up as an instance
				// method on the Companion class.
				const string __id = "create.(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference, slot 0.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientSecret);
					// Called on this Companion instance with nonvirtual dispatch, where the outer
					// Create uses StaticMethods with no receiver.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the new ConfirmPaymentIntentParams with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the secret reference.
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? Create (string clientSecret, string? returnUrl)
			{
				// Instance counterpart of the two-argument static Create.
				const string __id = "create.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					// Two slots: secret, return URL.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_clientSecret);
					__args [1] = new JniArgumentValue (native_returnUrl);
					// Nonvirtual instance call on this Companion.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? Create (string clientSecret, string? returnUrl, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams)
			{
				// Instance counterpart of the three-argument static Create with the map.
				const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference built from the dictionary.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				try {
					// Three slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_clientSecret);
					__args [1] = new JniArgumentValue (native_returnUrl);
					// Slot 2: map reference.
					__args [2] = new JniArgumentValue (native_extraParams);
					// Nonvirtual instance call on this Companion.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the dictionary alive through the call.
					global::System.GC.KeepAlive (extraParams);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='create' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='com.stripe.android.model.ConfirmPaymentIntentParams.Shipping']]"
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? Create (string clientSecret, string? returnUrl, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.Shipping? shipping)
			{
				// Instance counterpart of the four-argument static Create with Shipping.
				const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				try {
					// Four slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_clientSecret);
					__args [1] = new JniArgumentValue (native_returnUrl);
					__args [2] = new JniArgumentValue (native_extraParams);
					// Slot 3: shipping handle or Java null.
					__args [3] = new JniArgumentValue ((shipping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shipping).Handle);
					// Nonvirtual instance call on this Companion.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the shipping wrapper alive.
					global::System.GC.KeepAlive (shipping);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String']]"
			[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret)
			{
				// Instance counterpart of the two-argument static
				// CreateWithPaymentMethodCreateParams.
				const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference, the only one created.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					// Two slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Slot 0: create-params handle or Java null.
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					// Nonvirtual instance call on this Companion.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the create-params wrapper alive.
					global::System.GC.KeepAlive (paymentMethodCreateParams);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl)
			{
				// Instance counterpart of the three-argument create-params factory.
				const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					// Three slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Slot 0: create-params handle or Java null.
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the create-params wrapper alive.
					global::System.GC.KeepAlive (paymentMethodCreateParams);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean']]"
			[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod)
			{
				// Instance counterpart of the four-argument create-params factory with the save
				// flag.
				const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					// Four slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// Slot 0: create-params handle or Java null.
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the create-params wrapper alive.
					global::System.GC.KeepAlive (paymentMethodCreateParams);
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=5 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams)
			{
				// Instance counterpart of the five-argument create-params factory with the map.
				const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				try {
					// Five slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					// Slot 0: create-params handle or Java null.
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					// Slot 4: map reference.
					__args [4] = new JniArgumentValue (native_extraParams);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the create-params wrapper alive.
					global::System.GC.KeepAlive (paymentMethodCreateParams);
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=6 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='java.lang.String']]"
			[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, string? mandateId)
			{
				// Instance counterpart of the six-argument create-params factory with the mandate
				// id.
				const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				// Mandate id reference.
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					// Six slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					// Slot 0: create-params handle or Java null.
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					// Slot 5: mandate id reference.
					__args [5] = new JniArgumentValue (native_mandateId);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the create-params wrapper alive.
					global::System.GC.KeepAlive (paymentMethodCreateParams);
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
					// Frees the mandate id.
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=7 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.stripe.android.model.MandateDataParams']]"
			[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData)
			{
				// Instance counterpart of the seven-argument create-params factory with mandate
				// data.
				const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				// Mandate id reference.
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					// Seven slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					// Slot 0: create-params handle or Java null.
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					__args [5] = new JniArgumentValue (native_mandateId);
					// Slot 6: mandate data handle or Java null.
					__args [6] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the create-params wrapper alive.
					global::System.GC.KeepAlive (paymentMethodCreateParams);
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the mandate data wrapper alive.
					global::System.GC.KeepAlive (mandateData);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
					// Frees the mandate id.
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=8 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.stripe.android.model.MandateDataParams'] and parameter[8][@type='com.stripe.android.model.ConfirmPaymentIntentParams.SetupFutureUsage']]"
			[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? setupFutureUsage)
			{
				// Instance counterpart of the eight-argument create-params factory with the
				// future-usage value.
				const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				// Mandate id reference.
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					// Eight slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [8];
					// Slot 0: create-params handle or Java null.
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					__args [5] = new JniArgumentValue (native_mandateId);
					// Slot 6: mandate data handle or Java null.
					__args [6] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
					// Slot 7: future-usage handle or Java null.
					__args [7] = new JniArgumentValue ((setupFutureUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupFutureUsage).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the create-params wrapper alive.
					global::System.GC.KeepAlive (paymentMethodCreateParams);
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the mandate data wrapper alive.
					global::System.GC.KeepAlive (mandateData);
					// Keeps the enum wrapper alive.
					global::System.GC.KeepAlive (setupFutureUsage);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
					// Frees the mandate id.
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodCreateParams' and count(parameter)=9 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.stripe.android.model.MandateDataParams'] and parameter[8][@type='com.stripe.android.model.ConfirmPaymentIntentParams.SetupFutureUsage'] and parameter[9][@type='com.stripe.android.model.ConfirmPaymentIntentParams.Shipping']]"
			[Register ("createWithPaymentMethodCreateParams", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodCreateParams (global::Com.Stripe.Android.Model.PaymentMethodCreateParams? paymentMethodCreateParams, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? setupFutureUsage, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.Shipping? shipping)
			{
				// Instance counterpart of the nine-argument create-params factory ending with
				// Shipping.
				const string __id = "createWithPaymentMethodCreateParams.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				// Mandate id reference.
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					// Nine slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [9];
					// Slot 0: create-params handle or Java null.
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodCreateParams).Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					__args [5] = new JniArgumentValue (native_mandateId);
					// Slot 6: mandate data handle or Java null.
					__args [6] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
					// Slot 7: future-usage handle or Java null.
					__args [7] = new JniArgumentValue ((setupFutureUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupFutureUsage).Handle);
					// Slot 8: shipping handle or Java null.
					__args [8] = new JniArgumentValue ((shipping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shipping).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the create-params wrapper alive.
					global::System.GC.KeepAlive (paymentMethodCreateParams);
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the mandate data wrapper alive.
					global::System.GC.KeepAlive (mandateData);
					// Keeps the enum wrapper alive.
					global::System.GC.KeepAlive (setupFutureUsage);
					// Keeps the shipping wrapper alive.
					global::System.GC.KeepAlive (shipping);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
					// Frees the mandate id.
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string paymentMethodId, string clientSecret)
			{
				// Instance counterpart of the two-argument static CreateWithPaymentMethodId;
				// paymentMethodId is non-nullable here too.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					// Two slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl)
			{
				// Instance counterpart of the three-argument payment-method-id factory.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					// Three slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod)
			{
				// Instance counterpart of the four-argument payment-method-id factory.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					// Four slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams)
			{
				// Instance counterpart of the five-argument payment-method-id factory.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				try {
					// Five slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					// Slot 4: map reference.
					__args [4] = new JniArgumentValue (native_extraParams);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions)
			{
				// Instance counterpart of the six-argument payment-method-id factory with options.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				try {
					// Six slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					// Slot 5: options handle or Java null.
					__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the options wrapper alive.
					global::System.GC.KeepAlive (paymentMethodOptions);
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams'] and parameter[7][@type='java.lang.String']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions, string? mandateId)
			{
				// Instance counterpart of the seven-argument payment-method-id factory with the
				// mandate id.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				// Mandate id reference.
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					// Seven slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					// Slot 5: options handle or Java null.
					__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
					// Slot 6: mandate id reference.
					__args [6] = new JniArgumentValue (native_mandateId);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the options wrapper alive.
					global::System.GC.KeepAlive (paymentMethodOptions);
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
					// Frees the mandate id.
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.stripe.android.model.MandateDataParams']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData)
			{
				// Instance counterpart of the eight-argument payment-method-id factory with
				// mandate data.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				// Mandate id reference.
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					// Eight slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [8];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					// Slot 5: options handle or Java null.
					__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
					__args [6] = new JniArgumentValue (native_mandateId);
					// Slot 7: mandate data handle or Java null.
					__args [7] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the options wrapper alive.
					global::System.GC.KeepAlive (paymentMethodOptions);
					// Keeps the mandate data wrapper alive.
					global::System.GC.KeepAlive (mandateData);
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
					// Frees the mandate id.
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.stripe.android.model.MandateDataParams'] and parameter[9][@type='com.stripe.android.model.ConfirmPaymentIntentParams.SetupFutureUsage']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? setupFutureUsage)
			{
				// Instance counterpart of the nine-argument payment-method-id factory with future
				// usage.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				// Mandate id reference.
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					// Nine slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [9];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					// Slot 5: options handle or Java null.
					__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
					__args [6] = new JniArgumentValue (native_mandateId);
					// Slot 7: mandate data handle or Java null.
					__args [7] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
					// Slot 8: future-usage handle or Java null.
					__args [8] = new JniArgumentValue ((setupFutureUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupFutureUsage).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the options wrapper alive.
					global::System.GC.KeepAlive (paymentMethodOptions);
					// Keeps the mandate data wrapper alive.
					global::System.GC.KeepAlive (mandateData);
					// Keeps the enum wrapper alive.
					global::System.GC.KeepAlive (setupFutureUsage);
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
					// Frees the mandate id.
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithPaymentMethodId' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.PaymentMethodOptionsParams'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.stripe.android.model.MandateDataParams'] and parameter[9][@type='com.stripe.android.model.ConfirmPaymentIntentParams.SetupFutureUsage'] and parameter[10][@type='com.stripe.android.model.ConfirmPaymentIntentParams.Shipping']]"
			[Register ("createWithPaymentMethodId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithPaymentMethodId (string? paymentMethodId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.PaymentMethodOptionsParams? paymentMethodOptions, string? mandateId, global::Com.Stripe.Android.Model.MandateDataParams? mandateData, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? setupFutureUsage, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.Shipping? shipping)
			{
				// Instance counterpart of the ten-argument payment-method-id factory; same slot
				// layout as the static version.
				const string __id = "createWithPaymentMethodId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/PaymentMethodOptionsParams;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Payment method id reference.
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				// Mandate id reference.
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					// Ten slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [10];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					// Slot 5: options handle or Java null.
					__args [5] = new JniArgumentValue ((paymentMethodOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodOptions).Handle);
					__args [6] = new JniArgumentValue (native_mandateId);
					// Slot 7: mandate data handle or Java null.
					__args [7] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mandateData).Handle);
					// Slot 8: future-usage handle or Java null.
					__args [8] = new JniArgumentValue ((setupFutureUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupFutureUsage).Handle);
					// Slot 9: shipping handle or Java null.
					__args [9] = new JniArgumentValue ((shipping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shipping).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the options wrapper alive.
					global::System.GC.KeepAlive (paymentMethodOptions);
					// Keeps the mandate data wrapper alive.
					global::System.GC.KeepAlive (mandateData);
					// Keeps the enum wrapper alive.
					global::System.GC.KeepAlive (setupFutureUsage);
					// Keeps the shipping wrapper alive.
					global::System.GC.KeepAlive (shipping);
					// Frees the payment method id.
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
					// Frees the mandate id.
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithSourceId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("createWithSourceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithSourceId (string? sourceId, string clientSecret, string? returnUrl)
			{
				// Instance counterpart of the three-argument static CreateWithSourceId.
				const string __id = "createWithSourceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Source id reference.
				IntPtr native_sourceId = JNIEnv.NewString (sourceId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					// Three slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_sourceId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the source id.
					JNIEnv.DeleteLocalRef (native_sourceId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithSourceId' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean']]"
			[Register ("createWithSourceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithSourceId (string? sourceId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod)
			{
				// Instance counterpart of the four-argument source-id factory.
				const string __id = "createWithSourceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Source id reference.
				IntPtr native_sourceId = JNIEnv.NewString (sourceId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					// Four slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_sourceId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Frees the source id.
					JNIEnv.DeleteLocalRef (native_sourceId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithSourceId' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register ("createWithSourceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithSourceId (string? sourceId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams)
			{
				// Instance counterpart of the five-argument source-id factory.
				const string __id = "createWithSourceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Source id reference.
				IntPtr native_sourceId = JNIEnv.NewString (sourceId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				try {
					// Five slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_sourceId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					// Slot 4: map reference.
					__args [4] = new JniArgumentValue (native_extraParams);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Frees the source id.
					JNIEnv.DeleteLocalRef (native_sourceId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Companion']/method[@name='createWithSourceId' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[6][@type='com.stripe.android.model.ConfirmPaymentIntentParams.Shipping']]"
			[Register ("createWithSourceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;", "")]
			public unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams? CreateWithSourceId (string? sourceId, string clientSecret, string? returnUrl, global::Java.Lang.Boolean? savePaymentMethod, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extraParams, global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.Shipping? shipping)
			{
				// Instance counterpart of the six-argument source-id factory with Shipping.
				const string __id = "createWithSourceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lcom/stripe/android/model/ConfirmPaymentIntentParams$Shipping;)Lcom/stripe/android/model/ConfirmPaymentIntentParams;";
				// Source id reference.
				IntPtr native_sourceId = JNIEnv.NewString (sourceId);
				// Secret reference.
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				// Return URL reference.
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				// Map reference.
				IntPtr native_extraParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extraParams);
				try {
					// Six slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue (native_sourceId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					// Slot 3: Boolean handle or Java null.
					__args [3] = new JniArgumentValue ((savePaymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savePaymentMethod).Handle);
					__args [4] = new JniArgumentValue (native_extraParams);
					// Slot 5: shipping handle or Java null.
					__args [5] = new JniArgumentValue ((shipping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shipping).Handle);
					// Nonvirtual instance call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the result with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper alive.
					global::System.GC.KeepAlive (savePaymentMethod);
					// Keeps the dictionary alive.
					global::System.GC.KeepAlive (extraParams);
					// Keeps the shipping wrapper alive.
					global::System.GC.KeepAlive (shipping);
					// Frees the source id.
					JNIEnv.DeleteLocalRef (native_sourceId);
					// Frees the secret.
					JNIEnv.DeleteLocalRef (native_clientSecret);
					// Frees the return URL.
					JNIEnv.DeleteLocalRef (native_returnUrl);
					// Frees the map reference.
					JNIEnv.DeleteLocalRef (native_extraParams);
				}
			}
		}

		/// <summary>
		/// Wraps the Java enum ConfirmPaymentIntentParams$SetupFutureUsage; deriving from
		/// Java.Lang.Enum gives it the Java enum's name and ordinal members.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage", DoNotGenerateAcw=true)]
		public sealed class SetupFutureUsage : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.SetupFutureUsage']/field[@name='OffSession']"
			[Register ("OffSession")]
			public static global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage OffSession {
				// Reads the static enum field OffSession from Java on each access rather than
				// keeping a managed copy.
				get {
					// Field name, a dot, then the field's JNI type, which is the enum class
					// itself.
					const string __id = "OffSession.Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;";
					// GetObjectValue resolves through this enum's own _members, declared further
					// down; static readonly fields are initialized before any static member of the
					// type runs.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant, taking ownership of the local reference the field read
					// produced.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.SetupFutureUsage']/field[@name='OnSession']"
			[Register ("OnSession")]
			public static global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage OnSession {
				// Reads the static enum field OnSession the same way as OffSession.
				get {
					// Same JNI type as OffSession; only the field name differs.
					const string __id = "OnSession.Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;";
					// Static field fetch through the enum's cache.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant with ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the enum's Java class; it hides the outer _members inside this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage", typeof (SetupFutureUsage));

			/// <summary>
			/// Hides the inherited class_ref with the enum class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from the enum's peer type.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the enum's cache to the base.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the static instance.
				get { return _members; }
			}

			/// <summary>
			/// Reports the enum's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Delegates to class_ref.
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the enum's managed type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				// Sealed, so this is the only type reported.
				get { return typeof (SetupFutureUsage); }
			}

			/// <summary>
			/// Wraps an existing Java enum constant. Constants come from the static fields, ValueOf
			/// or Values, never from a public constructor.
			/// </summary>
			internal SetupFutureUsage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.SetupFutureUsage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;", "")]
			public static unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage? ValueOf (string p0)
			{
				// Calls the static Java valueOf, which maps a constant's exact Java name to the
				// constant. Under Java's enum rules an unknown name makes it throw, and that
				// exception comes out of this call.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;";
				// The name p0 becomes a Java string reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One slot holding the name.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call on the enum class.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the matching constant with ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.SetupFutureUsage']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;", "")]
			public static unsafe global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage[] Values ()
			{
				// Calls the static Java values method; the leading [ in the return type marks an
				// array of the enum class. Java's values returns the constants in declaration
				// order.
				const string __id = "values.()[Lcom/stripe/android/model/ConfirmPaymentIntentParams$SetupFutureUsage;";
				try {
					// No arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Static call returning a reference to the Java array.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// GetArray builds a managed SetupFutureUsage[] from the Java array, with one
					// wrapper per element, and takes ownership of the array reference.
					return (global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Stripe.Android.Model.ConfirmPaymentIntentParams.SetupFutureUsage));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the Java class ConfirmPaymentIntentParams$Shipping, which can be written to an
		/// Android Parcel and turned into a param map.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/stripe/android/model/ConfirmPaymentIntentParams$Shipping", DoNotGenerateAcw=true)]
		public sealed class Shipping : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Stripe.Android.Model.IStripeParamsModel {
			/// <summary>
			/// Cache for the Shipping Java class; it hides the outer _members inside this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmPaymentIntentParams$Shipping", typeof (Shipping));

			/// <summary>
			/// Hides the inherited class_ref with the Shipping class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from the Shipping peer type.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the Shipping cache to the base.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the static instance.
				get { return _members; }
			}

			/// <summary>
			/// Reports the Shipping Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Delegates to class_ref.
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the Shipping managed type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				// Sealed, so this is the only type reported.
				get { return typeof (Shipping); }
			}

			/// <summary>
			/// Wraps an existing Java Shipping object. No public constructor is declared, so a
			/// Shipping comes from Java, for example through Creator.CreateFromParcel.
			/// </summary>
			internal Shipping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Shipping']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				// ()I: no arguments, int result; for a Parcelable this returns flags describing
				// special contents.
				const string __id = "describeContents.()I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Virtual dispatch returning a primitive int, so no reference needs handling.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
					// Returns the int directly.
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Shipping']/method[@name='toParamMap' and count(parameter)=0]"
			[Register ("toParamMap", "()Ljava/util/Map;", "")]
			public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToParamMap ()
			{
				// Same toParamMap signature as the outer class, resolved here against the Shipping
				// class.
				const string __id = "toParamMap.()Ljava/util/Map;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the returned map with ownership of its reference.
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Shipping']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				// (Landroid/os/Parcel;I)V: a Parcel and an int, with no result.
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null parcel is sent as Java null; otherwise its existing handle is
					// borrowed.
					__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					__args [1] = new JniArgumentValue ((int) flags);
					// Virtual call with no return value to convert.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Parcel wrapper alive until Java has finished writing into it.
					global::System.GC.KeepAlive (parcel);
				}
			}

			/// <summary>
			/// Wraps the Java class Shipping$Creator, the Parcelable creator that rebuilds Shipping
			/// objects and arrays.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("com/stripe/android/model/ConfirmPaymentIntentParams$Shipping$Creator", DoNotGenerateAcw=true)]
			public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
				/// <summary>
				/// Cache for the Creator Java class.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmPaymentIntentParams$Shipping$Creator", typeof (Creator));

				/// <summary>
				/// Hides the inherited class_ref with the Creator class handle.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						// Read from the Creator peer type.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands the Creator cache to the base.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Returns the static instance.
					get { return _members; }
				}

				/// <summary>
				/// Reports the Creator Java class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					// Delegates to class_ref.
					get { return class_ref; }
				}

				/// <summary>
				/// Reports the Creator managed type.
				/// </summary>
				protected override global::System.Type ThresholdType {
					// Sealed, so this is the only type reported.
					get { return typeof (Creator); }
				}

				/// <summary>
				/// Wraps an existing Java Creator object.
				/// </summary>
				internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Shipping.Creator']/constructor[@name='ConfirmPaymentIntentParams.Shipping.Creator' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The constructor id is only the JNI signature, ()V, a no-argument
					// constructor; there is no method name before it.
					const string __id = "()V";

					// If a handle is already attached when the body runs, a Java object already
					// backs this wrapper, so no second one is made.
					if (Handle != IntPtr.Zero)
						return;

					// The base call passed IntPtr.Zero with DoNotTransfer, so the wrapper starts
					// unbound, and the steps below bind it.
					try {
						// StartCreateInstance obtains a new Java object for this wrapper's runtime
						// type from the no-argument constructor id.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
						// Binds the new local reference to this wrapper, which takes ownership of
						// it; the wrapper must hold the handle before construction is finished.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance completes construction of the Java object now bound
						// to this wrapper.
						_members.InstanceMethods.FinishCreateInstance (__id, this, null);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Shipping.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
				[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
				public unsafe Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel @in)
				{
					// The signature returns java.lang.Object, so the result is typed
					// Java.Lang.Object and callers cast it to Shipping themselves.
					const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// @in escapes the C# keyword; a null parcel is passed as Java null,
						// otherwise its handle is borrowed.
						__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
						// Nonvirtual call on this Creator.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// Wraps the result as a plain Java.Lang.Object with ownership of the
						// reference.
						return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Keeps the Parcel wrapper alive while Java reads from it.
						GC.KeepAlive (@in);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='ConfirmPaymentIntentParams.Shipping.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
				public unsafe Java.Lang.Object[] NewArray (int size)
				{
					// (I)[Ljava/lang/Object;: takes an int size and returns an Object array.
					const string __id = "newArray.(I)[Ljava/lang/Object;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The size goes in as a JNI int by value.
						__args [0] = new JniArgumentValue (size);
						// Nonvirtual call on this Creator.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// GetArray converts the Java array into a managed Java.Lang.Object[] and
						// takes ownership of the array reference; the elements are typed as plain
						// Java.Lang.Object.
						return (Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
					} finally {
					}
				}
			}
		}
	}
}
