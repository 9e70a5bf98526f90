/*
 * Lets .NET code read, copy, parse from JSON and parcel the Java SetupIntent model and its nested
 * types. Every member forwards to a Java method or static field through a per-class JniPeerMembers
 * cache. Each is addressed by a "name.signature" key, and the returned JNI local reference becomes
 * a .NET string, list, array or wrapper object. Calls with arguments first turn .NET strings and
 * collections into temporary local references, pack them into a stack-allocated array in the order
 * of the Java signature, and delete them afterwards. Nothing is cached on the .NET side besides
 * the Java handle held by the base class, so every property read makes a fresh JNI call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']"
	[global::Android.Runtime.Register ("com/stripe/android/model/SetupIntent", DoNotGenerateAcw=true)]
	public sealed class SetupIntent : global::Java.Lang.Object, global::Com.Stripe.Android.Model.IStripeIntent, global::Com.Stripe.Android.Model.IStripeModel, global::Android.OS.IParcelable {

		/// <summary>
		/// Member cache for the Java class named in the string. class_ref and every property and
		/// method below resolve their class and method ids through it, so the string must name the
		/// same class as the Register attribute on SetupIntent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/SetupIntent", typeof (SetupIntent));

		/// <summary>
		/// Raw JNI handle of the Java SetupIntent class, taken from the peer type that _members
		/// resolves; each nested type below keeps its own class_ref of the same shape.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Giving the base class this same cache lets the inherited Java.Lang.Object members work
		/// against the class and method ids used here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the .NET type that
		/// this wrapper binds, pairing SetupIntent on both sides for the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SetupIntent); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. There is no public constructor, so instances
		/// arrive as handles, for example from FromJson, Copy or Creator.CreateFromParcel. transfer
		/// tells the base class whether it takes over the reference it is given.
		/// </summary>
		internal SetupIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getClientSecret' and count(parameter)=0]"
		public unsafe string? ClientSecret {
			// Ties this getter to the Java method getClientSecret with JNI signature
			// ()Ljava/lang/String;, which means no arguments and a java.lang.String result.
			[Register ("getClientSecret", "()Ljava/lang/String;", "")]
			get {
				// InvokeAbstractObjectMethod dispatches virtually on the Java object and returns a
				// local reference. JNIEnv.GetString turns it into a .NET string, and
				// TransferLocalRef hands responsibility for releasing it to that conversion. The
				// result is declared string?, so callers should expect null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getClientSecret.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getCreated' and count(parameter)=0]"
		public unsafe long Created {
			[Register ("getCreated", "()J", "")]
			get {
				// J in ()J is the JNI code for a Java long, which maps straight onto a C# long. No
				// reference is created, so nothing needs releasing, and the value is returned
				// exactly as Java holds it.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getCreated.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				// Same path as ClientSecret: find getDescription by its key in _members, call it,
				// and convert the returned java.lang.String local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// The "name.signature" key passed here must agree with the Register attribute
				// above, or the method lookup in _members fails at call time.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='isLiveMode' and count(parameter)=0]"
		public unsafe bool IsLiveMode {
			[Register ("isLiveMode", "()Z", "")]
			get {
				// Z in ()Z is the JNI code for boolean, so the call yields a C# bool directly and
				// allocates no reference.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLiveMode.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getLastSetupError' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.SetupIntent.Error? LastSetupError {
			[Register ("getLastSetupError", "()Lcom/stripe/android/model/SetupIntent$Error;", "")]
			get {
				// Unlike most getters here, this one uses InvokeNonvirtualObjectMethod. That calls
				// the getLastSetupError declared on SetupIntent itself instead of dispatching
				// through the object's runtime class. GetObject wraps the returned handle as the
				// nested SetupIntent.Error type defined below.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLastSetupError.()Lcom/stripe/android/model/SetupIntent$Error;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getNextActionType' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.StripeIntentNextActionType? NextActionType {
			[Register ("getNextActionType", "()Lcom/stripe/android/model/StripeIntent$NextActionType;", "")]
			get {
				// The Java result type is the nested StripeIntent$NextActionType, written with $
				// in the signature; GetObject wraps it as StripeIntentNextActionType and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentNextActionType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNextActionType.()Lcom/stripe/android/model/StripeIntent$NextActionType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getPaymentMethod' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.PaymentMethod? PaymentMethod {
			[Register ("getPaymentMethod", "()Lcom/stripe/android/model/PaymentMethod;", "")]
			get {
				// Returns the payment method as a wrapper object; PaymentMethodId below reads the
				// identifier string through its own separate Java call.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethod> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPaymentMethod.()Lcom/stripe/android/model/PaymentMethod;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getPaymentMethodId' and count(parameter)=0]"
		public unsafe string? PaymentMethodId {
			[Register ("getPaymentMethodId", "()Ljava/lang/String;", "")]
			get {
				// Same string conversion as ClientSecret, keyed by getPaymentMethodId.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPaymentMethodId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getPaymentMethodTypes' and count(parameter)=0]"
		public unsafe System.Collections.Generic.IList<string>? PaymentMethodTypes {
			[Register ("getPaymentMethodTypes", "()Ljava/util/List;", "")]
			get {
				// The Java method is declared to return a raw java.util.List, so the signature
				// carries no element type; JavaList<string>.FromJniHandle presents it as
				// IList<string> on the element type this property declares.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPaymentMethodTypes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getRedirectData' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.StripeIntentRedirectData? RedirectData {
			[Register ("getRedirectData", "()Lcom/stripe/android/model/StripeIntent$RedirectData;", "")]
			get {
				// Bound to the nested Java type StripeIntent$RedirectData. Each read is a new JNI
				// call, so a caller that needs the value several times can hold on to the returned
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentRedirectData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRedirectData.()Lcom/stripe/android/model/StripeIntent$RedirectData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getRedirectUrl' and count(parameter)=0]"
		public unsafe global::Android.Net.Uri? RedirectUrl {
			[Register ("getRedirectUrl", "()Landroid/net/Uri;", "")]
			get {
				// Read through a nonvirtual call like LastSetupError; the Java android.net.Uri
				// comes back wrapped as Android.Net.Uri.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRedirectUrl.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.StripeIntentStatus? Status {
			[Register ("getStatus", "()Lcom/stripe/android/model/StripeIntent$Status;", "")]
			get {
				// Status, NextActionType, RedirectData, StripeSdkData and Usage are all nested
				// types of StripeIntent, which is why their signatures use the StripeIntent$
				// prefix rather than SetupIntent$.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentStatus> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getStatus.()Lcom/stripe/android/model/StripeIntent$Status;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getStripeSdkData' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.StripeIntentSdkData StripeSdkData {
			[Register ("getStripeSdkData", "()Lcom/stripe/android/model/StripeIntent$SdkData;", "")]
			get {
				// The only property in this class declared without ?, so callers get no
				// nullability warning. The declaration adds no null check of its own; the value is
				// whatever GetObject produces from the handle Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentSdkData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getStripeSdkData.()Lcom/stripe/android/model/StripeIntent$SdkData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getUsage' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.StripeIntentUsage? Usage {
			[Register ("getUsage", "()Lcom/stripe/android/model/StripeIntent$Usage;", "")]
			get {
				// Usage is read through a nonvirtual call, like LastSetupError and RedirectUrl.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentUsage> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUsage.()Lcom/stripe/android/model/StripeIntent$Usage;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Each ComponentN has the same return type as parameter N of Copy, so the methods line
			// up with Copy's argument order; Component1, a String, pairs with id.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Lcom/stripe/android/model/PaymentMethod;", "")]
		public unsafe global::Com.Stripe.Android.Model.PaymentMethod? Component10 ()
		{
			// Component10 matches Copy's paymentMethod parameter in position and type.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethod> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component10.()Lcom/stripe/android/model/PaymentMethod;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/lang/String;", "")]
		public unsafe string? Component11 ()
		{
			// Component11, a String, sits where Copy takes paymentMethodId.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component11.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Ljava/util/List;", "")]
		public unsafe System.Collections.Generic.IList<string>? Component12 ()
		{
			// Component12 pairs with paymentMethodTypes and, like the PaymentMethodTypes property,
			// wraps the raw java.util.List as IList<string>.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component12.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Lcom/stripe/android/model/StripeIntent$Status;", "")]
		public unsafe global::Com.Stripe.Android.Model.StripeIntentStatus? Component13 ()
		{
			// Component13 pairs with Copy's status parameter.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentStatus> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component13.()Lcom/stripe/android/model/StripeIntent$Status;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component14' and count(parameter)=0]"
		[Register ("component14", "()Lcom/stripe/android/model/StripeIntent$Usage;", "")]
		public unsafe global::Com.Stripe.Android.Model.StripeIntentUsage? Component14 ()
		{
			// Component14 pairs with Copy's usage parameter.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentUsage> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component14.()Lcom/stripe/android/model/StripeIntent$Usage;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component15' and count(parameter)=0]"
		[Register ("component15", "()Lcom/stripe/android/model/SetupIntent$Error;", "")]
		public unsafe global::Com.Stripe.Android.Model.SetupIntent.Error? Component15 ()
		{
			// Component15 pairs with lastSetupError, the last parameter of Copy.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component15.()Lcom/stripe/android/model/SetupIntent$Error;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/stripe/android/model/SetupIntent$CancellationReason;", "")]
		public unsafe global::Com.Stripe.Android.Model.SetupIntent.CancellationReason? Component3 ()
		{
			// Component3 pairs with cancellationReason; GetCancellationReason further down reads
			// through a different Java method name with the same return type.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.CancellationReason> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lcom/stripe/android/model/SetupIntent$CancellationReason;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()J", "")]
		public unsafe long Component4 ()
		{
			// Component4 is a Java long (J) and pairs with created; the primitive comes back
			// directly with no reference to release.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component4.()J", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// Component5 pairs with clientSecret.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Component6 pairs with description.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			// Component7 is a boolean (Z) and pairs with isLiveMode.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component7.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lcom/stripe/android/model/StripeIntent$NextActionType;", "")]
		public unsafe global::Com.Stripe.Android.Model.StripeIntentNextActionType? Component9 ()
		{
			// Component9 pairs with nextActionType.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentNextActionType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component9.()Lcom/stripe/android/model/StripeIntent$NextActionType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='copy' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.model.SetupIntent.CancellationReason'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean'] and parameter[8][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[9][@type='com.stripe.android.model.StripeIntent.NextActionType'] and parameter[10][@type='com.stripe.android.model.PaymentMethod'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[13][@type='com.stripe.android.model.StripeIntent.Status'] and parameter[14][@type='com.stripe.android.model.StripeIntent.Usage'] and parameter[15][@type='com.stripe.android.model.SetupIntent.Error']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/SetupIntent$CancellationReason;JLjava/lang/String;Ljava/lang/String;ZLjava/util/Map;Lcom/stripe/android/model/StripeIntent$NextActionType;Lcom/stripe/android/model/PaymentMethod;Ljava/lang/String;Ljava/util/List;Lcom/stripe/android/model/StripeIntent$Status;Lcom/stripe/android/model/StripeIntent$Usage;Lcom/stripe/android/model/SetupIntent$Error;)Lcom/stripe/android/model/SetupIntent;", "")]
		public unsafe global::Com.Stripe.Android.Model.SetupIntent Copy (string id, string objectType, global::Com.Stripe.Android.Model.SetupIntent.CancellationReason? cancellationReason, long created, string clientSecret, string description, bool isLiveMode, System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? nextAction, global::Com.Stripe.Android.Model.StripeIntentNextActionType? nextActionType, global::Com.Stripe.Android.Model.PaymentMethod? paymentMethod, string paymentMethodId, System.Collections.Generic.IList<string>? paymentMethodTypes, global::Com.Stripe.Android.Model.StripeIntentStatus? status, global::Com.Stripe.Android.Model.StripeIntentUsage? usage, global::Com.Stripe.Android.Model.SetupIntent.Error? lastSetupError)
		{
			// The key is the method name, then one JNI type code per parameter in parentheses,
			// then the result type. Read left to right: String (id), String (objectType),
			// CancellationReason, J (created), String, String, Z (isLiveMode), Map,
			// NextActionType, PaymentMethod, String, List, Status, Usage, Error. That makes
			// fifteen codes, matching the fifteen __args slots below.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/SetupIntent$CancellationReason;JLjava/lang/String;Ljava/lang/String;ZLjava/util/Map;Lcom/stripe/android/model/StripeIntent$NextActionType;Lcom/stripe/android/model/PaymentMethod;Ljava/lang/String;Ljava/util/List;Lcom/stripe/android/model/StripeIntent$Status;Lcom/stripe/android/model/StripeIntent$Usage;Lcom/stripe/android/model/SetupIntent$Error;)Lcom/stripe/android/model/SetupIntent;";
			// Each .NET string becomes a new Java string behind a JNI local reference that this
			// method owns and must delete in the finally block.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_objectType = JNIEnv.NewString (objectType);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_description = JNIEnv.NewString (description);
			// The dictionary and the list are turned into Java Map and List objects behind local
			// handles; these too are owned here and deleted in finally.
			IntPtr native_nextAction = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (nextAction);
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			IntPtr native_paymentMethodTypes = JavaList<string>.ToLocalJniHandle (paymentMethodTypes);
			// Declared outside the try so the value can be returned after the finally block and
			// the KeepAlive calls have run.
			global::Com.Stripe.Android.Model.SetupIntent __ret;
			try {
				// stackalloc places the fifteen JNI argument slots on the stack for the single
				// call, which is one reason the method is unsafe; the slots do not outlive this
				// frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				// Slots are read positionally against the signature, so a swapped or shifted slot
				// would hand Java a value of the wrong kind for that parameter.
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_objectType);
				// Wrapper arguments are not converted. Their existing Handle is passed as is, or a
				// zero handle for null so Java receives null. Those references belong to the
				// wrappers and are not deleted here.
				__args [2] = new JniArgumentValue ((cancellationReason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationReason).Handle);
				// created fills the J slot as a 64-bit value; for example a created of 42 reaches
				// Java as the long 42.
				__args [3] = new JniArgumentValue (created);
				__args [4] = new JniArgumentValue (native_clientSecret);
				__args [5] = new JniArgumentValue (native_description);
				// isLiveMode fills the Z slot as a JNI boolean.
				__args [6] = new JniArgumentValue (isLiveMode);
				__args [7] = new JniArgumentValue (native_nextAction);
				__args [8] = new JniArgumentValue ((nextActionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nextActionType).Handle);
				__args [9] = new JniArgumentValue ((paymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethod).Handle);
				__args [10] = new JniArgumentValue (native_paymentMethodId);
				__args [11] = new JniArgumentValue (native_paymentMethodTypes);
				__args [12] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [13] = new JniArgumentValue ((usage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) usage).Handle);
				__args [14] = new JniArgumentValue ((lastSetupError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastSetupError).Handle);
				// Nonvirtual instance call on copy for this object; the new SetupIntent comes back
				// as a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The ! only tells the compiler the value is not null; it adds no runtime check,
				// so a null from Java would still be returned as null.
				__ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether the call succeeds or throws, releasing only the seven local
				// references created above; handles owned by the caller's wrappers are left alone.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_objectType);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_nextAction);
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				JNIEnv.DeleteLocalRef (native_paymentMethodTypes);
			}
			// KeepAlive keeps each wrapper argument reachable until this point, so the garbage
			// collector cannot finalize it and release its handle while Java still uses it during
			// the call. These lines run only after the try block completes normally.
			GC.KeepAlive (cancellationReason);
			GC.KeepAlive (nextAction);
			GC.KeepAlive (nextActionType);
			GC.KeepAlive (paymentMethod);
			GC.KeepAlive (paymentMethodTypes);
			GC.KeepAlive (status);
			GC.KeepAlive (usage);
			GC.KeepAlive (lastSetupError);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// describeContents belongs to Android's Parcelable contract; the int is returned from
			// Java unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/stripe/android/model/SetupIntent;", "")]
		public static unsafe global::Com.Stripe.Android.Model.SetupIntent? FromJson (global::Org.Json.JSONObject jsonObject)
		{
			// Static counterpart of Companion.FromJson: the call goes through StaticMethods to a
			// static method on the SetupIntent class, so no instance is needed.
			const string __id = "fromJson.(Lorg/json/JSONObject;)Lcom/stripe/android/model/SetupIntent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsonObject is passed to Java as a null reference; how that is handled is
				// decided on the Java side.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Unlike Companion.FromJson, this returns SetupIntent? with no !, leaving the null
				// case visible to callers.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive sits in finally here, so the JSON wrapper stays reachable even if the
				// Java call throws.
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='getCancellationReason' and count(parameter)=0]"
		[Register ("getCancellationReason", "()Lcom/stripe/android/model/SetupIntent$CancellationReason;", "")]
		public unsafe global::Com.Stripe.Android.Model.SetupIntent.CancellationReason? GetCancellationReason ()
		{
			// Bound as a method rather than a property, although it takes no arguments; the
			// conversion path is the same as LastSetupError's.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.CancellationReason> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCancellationReason.()Lcom/stripe/android/model/SetupIntent$CancellationReason;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='requiresAction' and count(parameter)=0]"
		[Register ("requiresAction", "()Z", "")]
		public unsafe bool RequiresAction ()
		{
			// Virtual call with a boolean result; the rule that decides whether an action is
			// required lives in the Java implementation.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("requiresAction.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='requiresConfirmation' and count(parameter)=0]"
		[Register ("requiresConfirmation", "()Z", "")]
		public unsafe bool RequiresConfirmation ()
		{
			// Same shape as RequiresAction, asking Java whether confirmation is required.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("requiresConfirmation.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// The trailing V in the signature means void, so there is no result reference to
			// convert.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				// The Java object writes itself into parcel. Creator, further down, implements
				// IParcelableCreator, Android's reading side of the same contract.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Java enum of cancellation reasons, exposed as a class deriving from Java.Lang.Enum. Its
		/// constants are static properties that fetch the Java enum objects on demand.
		/// </summary>
		[global::Android.Runtime.Register ("com/stripe/android/model/SetupIntent$CancellationReason", DoNotGenerateAcw=true)]
		public sealed class CancellationReason : global::Java.Lang.Enum {

			/// <summary>
			/// Separate cache for the nested class. Inside this class, its own class_ref below
			/// hides the outer SetupIntent.class_ref, and the static field lookups rely on that.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/SetupIntent$CancellationReason", typeof (CancellationReason));

			/// <summary>
			/// Cached JNI field id, zero until Abandoned is first read; JNI field ids stay valid
			/// while the class is loaded, so it is resolved once and reused.
			/// </summary>
			static IntPtr Abandoned_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.CancellationReason']/field[@name='Abandoned']"
			[Register ("Abandoned")]
			public static global::Com.Stripe.Android.Model.SetupIntent.CancellationReason? Abandoned {
				get {
					// The first access resolves the static field by name and type signature; later
					// reads go straight to GetStaticObjectField.
					if (Abandoned_jfieldId == IntPtr.Zero)
						Abandoned_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Abandoned", "Lcom/stripe/android/model/SetupIntent$CancellationReason;");
					// Each read fetches a fresh local reference to the enum constant, which
					// GetObject then wraps and takes ownership of.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Abandoned_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.CancellationReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy field-id pattern as Abandoned, for the Duplicate constant.
			/// </summary>
			static IntPtr Duplicate_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.CancellationReason']/field[@name='Duplicate']"
			[Register ("Duplicate")]
			public static global::Com.Stripe.Android.Model.SetupIntent.CancellationReason? Duplicate {
				get {
					if (Duplicate_jfieldId == IntPtr.Zero)
						Duplicate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Duplicate", "Lcom/stripe/android/model/SetupIntent$CancellationReason;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Duplicate_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.CancellationReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern again, for the Java field RequestedByCustomer.
			/// </summary>
			static IntPtr RequestedByCustomer_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.CancellationReason']/field[@name='RequestedByCustomer']"
			[Register ("RequestedByCustomer")]
			public static global::Com.Stripe.Android.Model.SetupIntent.CancellationReason? RequestedByCustomer {
				get {
					if (RequestedByCustomer_jfieldId == IntPtr.Zero)
						RequestedByCustomer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RequestedByCustomer", "Lcom/stripe/android/model/SetupIntent$CancellationReason;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RequestedByCustomer_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.CancellationReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the nested Java class, used by the field lookups above and, through
			/// ThresholdClass, by the base class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CancellationReason); }
			}

			/// <summary>
			/// Used when Java hands back a constant, for example from ValueOf, Values or a
			/// SetupIntent getter.
			/// </summary>
			internal CancellationReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.CancellationReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent$CancellationReason;", "")]
			public static unsafe global::Com.Stripe.Android.Model.SetupIntent.CancellationReason? ValueOf (string p0)
			{
				// valueOf takes a constant's Java name and returns the matching enum object; for
				// example ValueOf("Duplicate") yields the same constant as the Duplicate property.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent$CancellationReason;";
				// The name becomes a local Java string that is deleted in finally, whether or not
				// the call succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call on the enum class. Java's Enum.valueOf throws for a name that
					// matches no constant, so an unknown or wrongly cased name fails here instead
					// of returning null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.CancellationReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.CancellationReason']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/stripe/android/model/SetupIntent$CancellationReason;", "")]
			public static unsafe global::Com.Stripe.Android.Model.SetupIntent.CancellationReason [] Values ()
			{
				// values() returns a new Java array of the constants in declaration order;
				// JNIEnv.GetArray converts it into a .NET array of wrappers and releases the local
				// reference.
				return (global::Com.Stripe.Android.Model.SetupIntent.CancellationReason []) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/stripe/android/model/SetupIntent$CancellationReason;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Stripe.Android.Model.SetupIntent.CancellationReason));
			}
		}

		/// <summary>
		/// Wraps the Java class SetupIntent$Companion, whose FromJson is an instance method. No
		/// public constructor is bound, so an instance must arrive as an existing handle.
		/// </summary>
		[global::Android.Runtime.Register ("com/stripe/android/model/SetupIntent$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// The Companion's own cache; its FromJson resolves against this class, not against
			/// SetupIntent.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/SetupIntent$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Companion); }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/stripe/android/model/SetupIntent;", "")]
			public unsafe global::Com.Stripe.Android.Model.SetupIntent FromJson (global::Org.Json.JSONObject jsonObject)
			{
				// Same JNI key as the static SetupIntent.FromJson, but looked up in the Companion
				// class through this class's _members.
				const string __id = "fromJson.(Lorg/json/JSONObject;)Lcom/stripe/android/model/SetupIntent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
					// Instance call on this companion object, so the wrapper must hold a live
					// handle.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The ! matches the non-nullable return type for the compiler only; there is
					// no runtime check.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (jsonObject);
				}
			}
		}

		/// <summary>
		/// Wraps the Java SetupIntent$Creator, the Parcelable creator that rebuilds SetupIntent
		/// objects from a Parcel, through Android's IParcelableCreator interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/stripe/android/model/SetupIntent$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/SetupIntent$Creator", typeof (Creator));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Creator); }
			}

			/// <summary>
			/// Wraps an existing Java Creator from a handle; the public constructor below makes a
			/// new one.
			/// </summary>
			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Creator']/constructor[@name='SetupIntent.Creator' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given a zero handle. If a handle is already set when
				// this body runs, the Java object exists and a second one must not be created, so
				// it returns early.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// StartCreateInstance and FinishCreateInstance together create the Java object
					// with its no-argument constructor ()V, and GetType() passes this wrapper's
					// runtime type.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// SetHandle attaches the new local reference to this wrapper between the two
					// steps, and the wrapper takes ownership of it.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel @in)
			{
				// The Java method is declared to return Object, so the result comes back as
				// Java.Lang.Object and callers cast it to SetupIntent.
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The ! only silences the nullability warning.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the Parcel wrapper reachable through the call, even if it throws.
					global::System.GC.KeepAlive (@in);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object [] NewArray (int size)
			{
				// newArray builds a Java array of the given length, as the creator contract
				// expects; (I)[Ljava/lang/Object; means an int in and an Object array out.
				const string __id = "newArray.(I)[Ljava/lang/Object;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (size);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetArray converts the Java array into a .NET Java.Lang.Object[] and releases
					// the local reference; for size 3 the result has three elements, each as Java
					// filled it.
					return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']"
		[global::Android.Runtime.Register ("com/stripe/android/model/SetupIntent$Error", DoNotGenerateAcw=true)]
		public sealed class Error : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Stripe.Android.Model.IStripeModel {

			/// <summary>
			/// Cache for SetupIntent$Error, the error type returned by LastSetupError and passed to
			/// Copy as lastSetupError.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/SetupIntent$Error", typeof (Error));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Error); }
			}

			/// <summary>
			/// No public constructor is bound, so new Error instances come from Java, for example
			/// through Copy or Error.Creator.
			/// </summary>
			internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='getCode' and count(parameter)=0]"
			public unsafe string? Code {
				[Register ("getCode", "()Ljava/lang/String;", "")]
				get {
					// Each Error getter uses a nonvirtual call and the same string conversion as
					// SetupIntent's getters, and returns a nullable value.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='getDeclineCode' and count(parameter)=0]"
			public unsafe string? DeclineCode {
				[Register ("getDeclineCode", "()Ljava/lang/String;", "")]
				get {
					// DeclineCode is read the same way, through getDeclineCode.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeclineCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='getDocUrl' and count(parameter)=0]"
			public unsafe string? DocUrl {
				[Register ("getDocUrl", "()Ljava/lang/String;", "")]
				get {
					// DocUrl is returned as a plain string, not converted to a Uri.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDocUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='getMessage' and count(parameter)=0]"
			public unsafe string? Message {
				[Register ("getMessage", "()Ljava/lang/String;", "")]
				get {
					// Error derives from Java.Lang.Object, not System.Exception, so Message is an
					// ordinary string property read from Java.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='getParam' and count(parameter)=0]"
			public unsafe string? Param {
				[Register ("getParam", "()Ljava/lang/String;", "")]
				get {
					// Param is read through getParam like the other strings.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getParam.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='getPaymentMethod' and count(parameter)=0]"
			public unsafe global::Com.Stripe.Android.Model.PaymentMethod? PaymentMethod {
				[Register ("getPaymentMethod", "()Lcom/stripe/android/model/PaymentMethod;", "")]
				get {
					// The error's own payment method, wrapped the same way as
					// SetupIntent.PaymentMethod.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethod> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPaymentMethod.()Lcom/stripe/android/model/PaymentMethod;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string? Component1 ()
			{
				// As on SetupIntent, each ComponentN has the same return type as parameter N of
				// Error.Copy; Component1 pairs with code.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/lang/String;", "")]
			public unsafe string? Component2 ()
			{
				// Component2 pairs with declineCode.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Ljava/lang/String;", "")]
			public unsafe string? Component3 ()
			{
				// Component3 pairs with docUrl.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='component4' and count(parameter)=0]"
			[Register ("component4", "()Ljava/lang/String;", "")]
			public unsafe string? Component4 ()
			{
				// Component4 pairs with message.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='component5' and count(parameter)=0]"
			[Register ("component5", "()Ljava/lang/String;", "")]
			public unsafe string? Component5 ()
			{
				// Component5 pairs with param.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='component6' and count(parameter)=0]"
			[Register ("component6", "()Lcom/stripe/android/model/PaymentMethod;", "")]
			public unsafe global::Com.Stripe.Android.Model.PaymentMethod? Component6 ()
			{
				// Component6 pairs with paymentMethod.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethod> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Lcom/stripe/android/model/PaymentMethod;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='component7' and count(parameter)=0]"
			[Register ("component7", "()Lcom/stripe/android/model/SetupIntent$Error$Type;", "")]
			public unsafe global::Com.Stripe.Android.Model.SetupIntent.Error.Type? Component7 ()
			{
				// Component7 pairs with type and returns the nested Error.Type wrapper; unlike
				// GetType it is declared nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Lcom/stripe/android/model/SetupIntent$Error$Type;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.stripe.android.model.PaymentMethod'] and parameter[7][@type='com.stripe.android.model.SetupIntent.Error.Type']]"
			[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/PaymentMethod;Lcom/stripe/android/model/SetupIntent$Error$Type;)Lcom/stripe/android/model/SetupIntent$Error;", "")]
			public unsafe global::Com.Stripe.Android.Model.SetupIntent.Error Copy (string code, string declineCode, string docUrl, string message, string param, global::Com.Stripe.Android.Model.PaymentMethod? paymentMethod, global::Com.Stripe.Android.Model.SetupIntent.Error.Type type)
			{
				// Seven JNI codes: five Strings, then PaymentMethod and Error$Type, in the same
				// order as the C# parameters.
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/PaymentMethod;Lcom/stripe/android/model/SetupIntent$Error$Type;)Lcom/stripe/android/model/SetupIntent$Error;";
				// Each of the five strings becomes a local Java string owned by this method and
				// deleted in finally.
				IntPtr native_code = JNIEnv.NewString (code);
				IntPtr native_declineCode = JNIEnv.NewString (declineCode);
				IntPtr native_docUrl = JNIEnv.NewString (docUrl);
				IntPtr native_message = JNIEnv.NewString (message);
				IntPtr native_param = JNIEnv.NewString (param);
				global::Com.Stripe.Android.Model.SetupIntent.Error __ret;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (native_code);
					__args [1] = new JniArgumentValue (native_declineCode);
					__args [2] = new JniArgumentValue (native_docUrl);
					__args [3] = new JniArgumentValue (native_message);
					__args [4] = new JniArgumentValue (native_param);
					__args [5] = new JniArgumentValue ((paymentMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethod).Handle);
					// type is declared non-nullable but is still checked; a null becomes a null
					// Java reference.
					__args [6] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is wrapped as a new Error; ! is an assertion for the compiler
					// only.
					__ret = global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes only the five strings created above; the handles of paymentMethod
					// and type belong to their wrappers.
					JNIEnv.DeleteLocalRef (native_code);
					JNIEnv.DeleteLocalRef (native_declineCode);
					JNIEnv.DeleteLocalRef (native_docUrl);
					JNIEnv.DeleteLocalRef (native_message);
					JNIEnv.DeleteLocalRef (native_param);
				}
				// Keeps the two wrapper arguments reachable until the call has returned.
				GC.KeepAlive (paymentMethod);
				GC.KeepAlive (type);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				// Parcelable describeContents for the error, returned as Java gives it.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/stripe/android/model/SetupIntent$Error$Type;", "")]
			public unsafe global::Com.Stripe.Android.Model.SetupIntent.Error.Type GetType ()
			{
				// This parameterless GetType hides System.Object.GetType() on Error: calling
				// GetType() on a variable typed Error returns the Java error type, not a
				// System.Type. Cast to object first to get the .NET type.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Lcom/stripe/android/model/SetupIntent$Error$Type;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				// Same void Parcel write as SetupIntent.WriteToParcel, bound to the Error class.
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (parcel);
				}
			}

			/// <summary>
			/// Parcel creator for Error, nested inside it; its members mirror SetupIntent.Creator
			/// but bind SetupIntent$Error$Creator.
			/// </summary>
			[global::Android.Runtime.Register ("com/stripe/android/model/SetupIntent$Error$Creator", DoNotGenerateAcw=true)]
			public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {

				/// <summary>
				/// Inside this nested class, _members and class_ref resolve to its own members, not
				/// to those of Error or SetupIntent.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/SetupIntent$Error$Creator", typeof (Creator));

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Creator); }
				}

				internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Creator']/constructor[@name='SetupIntent.Error.Creator' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when a handle is already set, so only one Java object backs
					// the wrapper.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// GetType() here resolves to System.Object.GetType(), which Creator
						// inherits, not to Error.GetType(). Name lookup searches Creator and its
						// base classes before the enclosing Error.
						var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
				[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
				public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel @in)
				{
					const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// Typed as Java.Lang.Object because the Java signature returns Object;
						// callers cast to SetupIntent.Error.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						global::System.GC.KeepAlive (@in);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
				public unsafe global::Java.Lang.Object [] NewArray (int size)
				{
					const string __id = "newArray.(I)[Ljava/lang/Object;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (size);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// Same array conversion as SetupIntent.Creator.NewArray.
						return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
					} finally {
					}
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']"
			[global::Android.Runtime.Register ("com/stripe/android/model/SetupIntent$Error$Type", DoNotGenerateAcw=true)]
			public sealed class Type : global::Java.Lang.Enum {

				/// <summary>
				/// Cache for the error-type enum SetupIntent$Error$Type; its constants use the same
				/// lazy field-id pattern as CancellationReason.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/SetupIntent$Error$Type", typeof (Type));

				/// <summary>
				/// Zero until ApiConnectionError is first read; afterwards the resolved field id is
				/// reused.
				/// </summary>
				static IntPtr ApiConnectionError_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/field[@name='ApiConnectionError']"
				[Register ("ApiConnectionError")]
				public static global::Com.Stripe.Android.Model.SetupIntent.Error.Type? ApiConnectionError {
					get {
						// The lookup uses this enum's own class_ref together with the constant's
						// Java name and type signature.
						if (ApiConnectionError_jfieldId == IntPtr.Zero)
							ApiConnectionError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ApiConnectionError", "Lcom/stripe/android/model/SetupIntent$Error$Type;");
						// Each read gets a fresh local reference, which GetObject wraps and takes
						// ownership of.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ApiConnectionError_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same lazy pattern, for ApiError.
				/// </summary>
				static IntPtr ApiError_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/field[@name='ApiError']"
				[Register ("ApiError")]
				public static global::Com.Stripe.Android.Model.SetupIntent.Error.Type? ApiError {
					get {
						if (ApiError_jfieldId == IntPtr.Zero)
							ApiError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ApiError", "Lcom/stripe/android/model/SetupIntent$Error$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ApiError_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same lazy pattern, for AuthenticationError.
				/// </summary>
				static IntPtr AuthenticationError_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/field[@name='AuthenticationError']"
				[Register ("AuthenticationError")]
				public static global::Com.Stripe.Android.Model.SetupIntent.Error.Type? AuthenticationError {
					get {
						if (AuthenticationError_jfieldId == IntPtr.Zero)
							AuthenticationError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AuthenticationError", "Lcom/stripe/android/model/SetupIntent$Error$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AuthenticationError_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same lazy pattern, for CardError.
				/// </summary>
				static IntPtr CardError_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/field[@name='CardError']"
				[Register ("CardError")]
				public static global::Com.Stripe.Android.Model.SetupIntent.Error.Type? CardError {
					get {
						if (CardError_jfieldId == IntPtr.Zero)
							CardError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CardError", "Lcom/stripe/android/model/SetupIntent$Error$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CardError_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same lazy pattern, for IdempotencyError.
				/// </summary>
				static IntPtr IdempotencyError_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/field[@name='IdempotencyError']"
				[Register ("IdempotencyError")]
				public static global::Com.Stripe.Android.Model.SetupIntent.Error.Type? IdempotencyError {
					get {
						if (IdempotencyError_jfieldId == IntPtr.Zero)
							IdempotencyError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IdempotencyError", "Lcom/stripe/android/model/SetupIntent$Error$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IdempotencyError_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same lazy pattern, for InvalidRequestError.
				/// </summary>
				static IntPtr InvalidRequestError_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/field[@name='InvalidRequestError']"
				[Register ("InvalidRequestError")]
				public static global::Com.Stripe.Android.Model.SetupIntent.Error.Type? InvalidRequestError {
					get {
						if (InvalidRequestError_jfieldId == IntPtr.Zero)
							InvalidRequestError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InvalidRequestError", "Lcom/stripe/android/model/SetupIntent$Error$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InvalidRequestError_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same lazy pattern, for RateLimitError.
				/// </summary>
				static IntPtr RateLimitError_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/field[@name='RateLimitError']"
				[Register ("RateLimitError")]
				public static global::Com.Stripe.Android.Model.SetupIntent.Error.Type? RateLimitError {
					get {
						if (RateLimitError_jfieldId == IntPtr.Zero)
							RateLimitError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RateLimitError", "Lcom/stripe/android/model/SetupIntent$Error$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RateLimitError_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Handle of the Error$Type class, used by the seven field lookups above.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Type); }
				}

				/// <summary>
				/// Used when Java returns a constant, for example from Values, ValueOf or
				/// Error.GetType.
				/// </summary>
				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/method[@name='getCode' and count(parameter)=0]"
				public unsafe string? Code {
					[Register ("getCode", "()Ljava/lang/String;", "")]
					get {
						// Code is read from the Java constant through a nonvirtual call; ValueOf
						// below takes the constant's Java name, such as "CardError", and does not
						// look constants up by this code.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent$Error$Type;", "")]
				public static unsafe global::Com.Stripe.Android.Model.SetupIntent.Error.Type? ValueOf (string p0)
				{
					// Same shape as CancellationReason.ValueOf, bound to the Error$Type class.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/stripe/android/model/SetupIntent$Error$Type;";
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						// A name that matches no constant makes Java's Enum.valueOf throw; the
						// local string is released in finally either way.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.SetupIntent.Error.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='SetupIntent']/class[@name='SetupIntent.Error']/class[@name='SetupIntent.Error.Type']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/stripe/android/model/SetupIntent$Error$Type;", "")]
				public static unsafe global::Com.Stripe.Android.Model.SetupIntent.Error.Type [] Values ()
				{
					// Converts the Java array of Error.Type constants, in declaration order, into
					// a .NET array of wrappers and releases the local reference.
					return (global::Com.Stripe.Android.Model.SetupIntent.Error.Type []) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/stripe/android/model/SetupIntent$Error$Type;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Stripe.Android.Model.SetupIntent.Error.Type));
				}
			}
		}
	}
}
