/*
 * Exposes the Java KlarnaSourceParams class and its nested LineItem, PaymentPageOptions, enum and
 * Creator classes to C# through JNI. Each managed type is a thin peer that holds a handle to a
 * Java object and forwards every constructor, getter and method to Java. It does this through a
 * static JniPeerMembers table keyed by the Java class name and by ids of the form name.descriptor.
 * Constructors turn managed strings and collections into JNI local references, obtain the Java
 * instance, adopt its handle and then release the temporary references in a finally block. Getters
 * and methods take over the returned reference and wrap it as a string, collection, enum peer or
 * object. Apart from the static member tables, no values are held on the managed side, so every
 * read goes back to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']"
	[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams", DoNotGenerateAcw=true)]
	public sealed class KlarnaSourceParams : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Stripe.Android.Model.IStripeParamsModel {
		/// <summary>
		/// Hides the inherited class_ref so that code in this type gets the JNI class handle of
		/// com/stripe/android/model/KlarnaSourceParams. The handle comes from the same _members
		/// table the methods use, so there is a single source for the class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table. Calls the base
		/// makes on this peer then resolve against KlarnaSourceParams rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Object this binding's Java class and
		/// managed type. The base uses them to tell this exact binding type apart from the runtime
		/// type of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: it wraps a Java reference that already exists instead of
		/// creating a Java object, and the transfer value says whether this peer takes over that
		/// reference. GetObject calls in the getters of other types reach KlarnaSourceParams
		/// instances this way.
		/// </summary>
		internal KlarnaSourceParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table serves the whole class. Every constructor, getter and method below
		/// looks up its Java member through it, using ids such as
		/// getBillingEmail.()Ljava/lang/String;. Because the table is static readonly, it is
		/// created once per type and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams", typeof (KlarnaSourceParams));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/constructor[@name='KlarnaSourceParams' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe KlarnaSourceParams (string purchaseCountry, global::System.Collections.Generic.IList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem> lineItems) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still zero here. A
			// non-zero handle means a Java object is already attached to this peer, and the
			// constructor returns without making another.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a java.lang.String local reference from the managed string. That reference
			// must be released, and the finally block below does so whether the Java call succeeds
			// or throws.
			IntPtr native_purchaseCountry = JNIEnv.NewString (purchaseCountry);
			// Builds a java.util.List local reference from the managed lineItems so it can fill
			// the List slot of the descriptor. Like the string, it is deleted in the finally
			// block.
			IntPtr native_lineItems = global::Android.Runtime.JavaList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem>.ToLocalJniHandle (lineItems);
			try {
				// The argument block lives on the stack for this call only. Its count and order
				// must match (Ljava/lang/String;Ljava/util/List;)V, where L...; marks an object
				// parameter and the trailing V marks a void return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_purchaseCountry);
				__args [1] = new JniArgumentValue (native_lineItems);
				// Obtains the Java instance for this runtime type using the descriptor and
				// arguments, and returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this.GetType (), __args);
				// Adopts that reference as this peer's handle. TransferLocalRef hands the local
				// reference over to the peer, which from then on owns its lifetime. This must
				// happen before FinishCreateInstance, which is passed this and works through the
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for this peer with the same descriptor and argument
				// block. If anything here throws, the finally block still releases the argument
				// references.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// Only the temporary argument references are deleted here. This peer's own handle,
				// set just above, is not affected.
				JNIEnv.DeleteLocalRef (native_purchaseCountry);
				JNIEnv.DeleteLocalRef (native_lineItems);
				// Keeps the managed list reachable until the Java call has returned. Otherwise the
				// peers it contributed could be collected while Java is still reading them.
				global::System.GC.KeepAlive (lineItems);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/constructor[@name='KlarnaSourceParams' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.Set']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;)V", "")]
		public unsafe KlarnaSourceParams (string purchaseCountry, global::System.Collections.Generic.IList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem> lineItems, global::System.Collections.Generic.ICollection<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods> customPaymentMethods) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same create, adopt and finish sequence as the two-argument constructor, with
			// customPaymentMethods added as a third argument of type java.util.Set.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_purchaseCountry = JNIEnv.NewString (purchaseCountry);
			IntPtr native_lineItems = global::Android.Runtime.JavaList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem>.ToLocalJniHandle (lineItems);
			// Turns the managed collection into a java.util.Set local reference. A Java Set holds
			// no duplicate elements, so listing the same constant twice leaves one entry on the
			// Java side.
			IntPtr native_customPaymentMethods = global::Android.Runtime.JavaSet<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods>.ToLocalJniHandle (customPaymentMethods);
			try {
				// Three slots, filled in descriptor order: purchaseCountry, lineItems,
				// customPaymentMethods.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_purchaseCountry);
				__args [1] = new JniArgumentValue (native_lineItems);
				__args [2] = new JniArgumentValue (native_customPaymentMethods);
				// The calls to StartCreateInstance, SetHandle and FinishCreateInstance must stay
				// in this order, with the handle adopted between the other two. All three use the
				// same descriptor text.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseCountry);
				JNIEnv.DeleteLocalRef (native_lineItems);
				// Every local reference created before the try is deleted here. Adding a parameter
				// means adding both its NewString or ToLocalJniHandle call above and a matching
				// DeleteLocalRef in this block.
				JNIEnv.DeleteLocalRef (native_customPaymentMethods);
				global::System.GC.KeepAlive (lineItems);
				// Only the two collection arguments are kept alive. The string arguments already
				// exist on the Java side as the strings NewString created.
				global::System.GC.KeepAlive (customPaymentMethods);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/constructor[@name='KlarnaSourceParams' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.Set'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;Ljava/lang/String;)V", "")]
		public unsafe KlarnaSourceParams (string purchaseCountry, global::System.Collections.Generic.IList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem> lineItems, global::System.Collections.Generic.ICollection<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods> customPaymentMethods, string billingEmail) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Four-argument form. It appends billingEmail as a fourth java.lang.String after the
			// Set.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_purchaseCountry = JNIEnv.NewString (purchaseCountry);
			IntPtr native_lineItems = global::Android.Runtime.JavaList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem>.ToLocalJniHandle (lineItems);
			IntPtr native_customPaymentMethods = global::Android.Runtime.JavaSet<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods>.ToLocalJniHandle (customPaymentMethods);
			// billingEmail goes through the same NewString conversion as purchaseCountry and gets
			// its own DeleteLocalRef in the finally block.
			IntPtr native_billingEmail = JNIEnv.NewString (billingEmail);
			try {
				// Slot order follows the descriptor: purchaseCountry, lineItems,
				// customPaymentMethods, billingEmail. Since purchaseCountry and billingEmail are
				// both Strings, swapping their slots would still match every parameter type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_purchaseCountry);
				__args [1] = new JniArgumentValue (native_lineItems);
				__args [2] = new JniArgumentValue (native_customPaymentMethods);
				__args [3] = new JniArgumentValue (native_billingEmail);
				// The descriptor text appears here and in FinishCreateInstance, and both must
				// match the Register attribute above. Java resolves the constructor by exact
				// descriptor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseCountry);
				JNIEnv.DeleteLocalRef (native_lineItems);
				JNIEnv.DeleteLocalRef (native_customPaymentMethods);
				// The billingEmail reference is released together with the other three, so the
				// count of deletes matches the count of references created.
				JNIEnv.DeleteLocalRef (native_billingEmail);
				global::System.GC.KeepAlive (lineItems);
				global::System.GC.KeepAlive (customPaymentMethods);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/constructor[@name='KlarnaSourceParams' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.Set'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe KlarnaSourceParams (string purchaseCountry, global::System.Collections.Generic.IList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem> lineItems, global::System.Collections.Generic.ICollection<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods> customPaymentMethods, string billingEmail, string billingPhone) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Five-argument form, the widest of the four. It appends billingPhone as a fifth
			// String after billingEmail.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_purchaseCountry = JNIEnv.NewString (purchaseCountry);
			IntPtr native_lineItems = global::Android.Runtime.JavaList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem>.ToLocalJniHandle (lineItems);
			IntPtr native_customPaymentMethods = global::Android.Runtime.JavaSet<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods>.ToLocalJniHandle (customPaymentMethods);
			IntPtr native_billingEmail = JNIEnv.NewString (billingEmail);
			// billingPhone is converted in the same way as billingEmail and sits in the last slot
			// of the argument block.
			IntPtr native_billingPhone = JNIEnv.NewString (billingPhone);
			try {
				// Five slots, in the order of
				// (Ljava/lang/String;Ljava/util/List;Ljava/util/Set;Ljava/lang/String;Ljava/lang/String;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_purchaseCountry);
				__args [1] = new JniArgumentValue (native_lineItems);
				__args [2] = new JniArgumentValue (native_customPaymentMethods);
				__args [3] = new JniArgumentValue (native_billingEmail);
				__args [4] = new JniArgumentValue (native_billingPhone);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/Set;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseCountry);
				JNIEnv.DeleteLocalRef (native_lineItems);
				JNIEnv.DeleteLocalRef (native_customPaymentMethods);
				JNIEnv.DeleteLocalRef (native_billingEmail);
				// Five references created and five deleted. Because the block runs even when the
				// Java side throws, these references are released after a failed construction too.
				JNIEnv.DeleteLocalRef (native_billingPhone);
				global::System.GC.KeepAlive (lineItems);
				global::System.GC.KeepAlive (customPaymentMethods);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getBillingDob' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.DateOfBirth BillingDob {
			[Register ("getBillingDob", "()Lcom/stripe/android/model/DateOfBirth;", "")]
			get {
				// Each getter id joins the Java method name and its descriptor with a dot. Here
				// ()Lcom/stripe/android/model/DateOfBirth; means no parameters and a DateOfBirth
				// result.
				const string __id = "getBillingDob.()Lcom/stripe/android/model/DateOfBirth;";
				// InvokeNonvirtualObjectMethod calls exactly KlarnaSourceParams.getBillingDob,
				// with no override lookup, which suits a sealed class. GetObject adopts the
				// returned local reference and wraps it as a DateOfBirth peer.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.DateOfBirth> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getBillingEmail' and count(parameter)=0]"
		public unsafe string BillingEmail {
			[Register ("getBillingEmail", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBillingEmail.()Ljava/lang/String;";
				// JNIEnv.GetString turns the returned java.lang.String reference into a managed
				// string and, with TransferLocalRef, takes over freeing that reference. Every read
				// calls Java again, because nothing is cached in the peer.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getBillingFirstName' and count(parameter)=0]"
		public unsafe string BillingFirstName {
			[Register ("getBillingFirstName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBillingFirstName.()Ljava/lang/String;";
				// Same string pattern as BillingEmail. None of the four constructors above takes a
				// first name, and no setter is bound, so from C# this value can only be read.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getBillingLastName' and count(parameter)=0]"
		public unsafe string BillingLastName {
			[Register ("getBillingLastName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBillingLastName.()Ljava/lang/String;";
				// Same read-only string pattern as BillingFirstName, backed by the Java
				// getBillingLastName.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getBillingPhone' and count(parameter)=0]"
		public unsafe string BillingPhone {
			[Register ("getBillingPhone", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBillingPhone.()Ljava/lang/String;";
				// Reads back the billingPhone value held by the Java object. Only the
				// five-argument constructor accepts a phone number.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getLineItems' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem> LineItems {
			[Register ("getLineItems", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLineItems.()Ljava/util/List;";
				// JavaList<LineItem>.FromJniHandle exposes the returned java.util.List as
				// IList<LineItem> and takes over the reference. Each element is a LineItem peer.
				return global::Android.Runtime.JavaList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getPageOptions' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions PageOptions {
			[Register ("getPageOptions", "()Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions;", "")]
			get {
				const string __id = "getPageOptions.()Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions;";
				// Returns the PaymentPageOptions held by the Java object, wrapped as the peer type
				// bound further down. None of the constructors here accepts page options.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getPurchaseCountry' and count(parameter)=0]"
		public unsafe string PurchaseCountry {
			[Register ("getPurchaseCountry", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPurchaseCountry.()Ljava/lang/String;";
				// Returns the purchaseCountry string. Every constructor requires this value as its
				// first argument.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// The componentN methods call the Java class's positional accessors. By return type,
			// component1 gives a String, component2 the line-item list, component3 the
			// payment-method set, component9 a DateOfBirth and component10 a PaymentPageOptions.
			const string __id = "component1.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions;", "")]
		public unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions Component10 ()
		{
			const string __id = "component10.()Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions;";
			// Returns a PaymentPageOptions peer, the same type the PageOptions property returns.
			// Each call goes through Java.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem> Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			// Returns a list of LineItem peers, the same type as LineItems, converted through
			// JavaList.FromJniHandle.
			return global::Android.Runtime.JavaList<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods> Component3 ()
		{
			const string __id = "component3.()Ljava/util/Set;";
			// A java.util.Set result is exposed as ICollection<CustomPaymentMethods>, the same
			// interface the constructors accept for customPaymentMethods.
			return global::Android.Runtime.JavaSet<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			// String result, converted and released by JNIEnv.GetString like the string getters
			// above.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			// Another String accessor, handled in the same way as component4.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			// String result, handled in the same way as the other string components.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string Component8 ()
		{
			const string __id = "component8.()Ljava/lang/String;";
			// String result with the same handling.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lcom/stripe/android/model/DateOfBirth;", "")]
		public unsafe global::Com.Stripe.Android.Model.DateOfBirth Component9 ()
		{
			const string __id = "component9.()Lcom/stripe/android/model/DateOfBirth;";
			// Returns a DateOfBirth peer, the same type as BillingDob.
			return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.DateOfBirth> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Unlike the getters, this uses InvokeAbstractInt32Method, which dispatches through
			// the object's runtime Java class. The int it returns is the Parcelable contents
			// bitmask that Android reads.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='getCustomPaymentMethods' and count(parameter)=0]"
		[Register ("getCustomPaymentMethods", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods> GetCustomPaymentMethods ()
		{
			const string __id = "getCustomPaymentMethods.()Ljava/util/Set;";
			// Method form of the payment-method set. It returns the same
			// ICollection<CustomPaymentMethods> type as Component3.
			return global::Android.Runtime.JavaSet<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='toParamMap' and count(parameter)=0]"
		[Register ("toParamMap", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToParamMap ()
		{
			const string __id = "toParamMap.()Ljava/util/Map;";
			// Asks Java for this object's parameter map and exposes the java.util.Map as
			// IDictionary<string, Java.Lang.Object>. The values stay typed as Java.Lang.Object, so
			// callers must cast or convert each one themselves.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null parcel is sent to Java as a zero handle. No check is made on the managed
			// side.
			__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the managed Parcel peer reachable until Java has finished writing into it.
			GC.KeepAlive (parcel);
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.CustomPaymentMethods']"
		[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams$CustomPaymentMethods", DoNotGenerateAcw=true)]
		public sealed class CustomPaymentMethods : global::Java.Lang.Enum {
			/// <summary>
			/// The enum peer CustomPaymentMethods. Its constants are reached only through the
			/// static getters below, and each getter reads the Java static field again.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor. Enum peers are never created from C#; they are only wrapped
			/// around constants that Java returns.
			/// </summary>
			internal CustomPaymentMethods (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This table names the nested Java class KlarnaSourceParams$CustomPaymentMethods. In
			/// the JNI form, $ separates the outer class name from the inner one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams$CustomPaymentMethods", typeof (CustomPaymentMethods));
			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.CustomPaymentMethods']/field[@name='Installments']"
			[Register ("Installments")]
			public static global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods Installments {
				get {
					const string __id = "Installments.Lcom/stripe/android/model/KlarnaSourceParams$CustomPaymentMethods;";
					// StaticFields.GetObjectValue reads the static Installments field by an id
					// that pairs the field name with its type descriptor. GetObject then wraps the
					// reference it returns.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.CustomPaymentMethods']/field[@name='PayIn4']"
			[Register ("PayIn4")]
			public static global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods PayIn4 {
				get {
					const string __id = "PayIn4.Lcom/stripe/android/model/KlarnaSourceParams$CustomPaymentMethods;";
					// Reads the PayIn4 constant in the same way as Installments. These two getters
					// are the only constants bound for this enum.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.CustomPaymentMethods']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/model/KlarnaSourceParams$CustomPaymentMethods;", "")]
			public static unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods ValueOf (string p0)
			{
				// Looks a constant up by name through the enum's static valueOf. A standard Java
				// enum valueOf throws IllegalArgumentException for a name that matches no
				// constant. The temporary Java string is deleted in finally even in that case.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/stripe/android/model/KlarnaSourceParams$CustomPaymentMethods;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// StaticMethods is used because valueOf belongs to the class and needs no
					// instance.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.CustomPaymentMethods']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/stripe/android/model/KlarnaSourceParams$CustomPaymentMethods;", "")]
			public static unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods[] Values ()
			{
				const string __id = "values.()[Lcom/stripe/android/model/KlarnaSourceParams$CustomPaymentMethods;";
				// Returns every constant as a managed array. JNIEnv.GetArray converts the Java
				// array into CustomPaymentMethods[] and takes over the returned reference. A Java
				// enum's values() lists its constants in declaration order.
				return (global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Stripe.Android.Model.KlarnaSourceParams.CustomPaymentMethods));
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.Creator']"
		[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
			/// <summary>
			/// Peer for KlarnaSourceParams$Creator, the IParcelableCreator that Android uses to
			/// rebuild KlarnaSourceParams objects from a Parcel.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the Creator class, separate from the table of the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams$Creator", typeof (Creator));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.Creator']/constructor[@name='KlarnaSourceParams.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructors: it returns if a Java object is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				// Parameterless construction uses the descriptor ()V and passes a null argument
				// block, so there is nothing to convert or release.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel @in)
			{
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parcel is sent as its handle, or as zero when it is null.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is typed only as Java.Lang.Object. Callers convert it to
				// KlarnaSourceParams, for example with JavaCast, before they can use the bound
				// members.
				global::Java.Lang.Object __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// The parcel is kept alive until after the result has been adopted, because Java
				// reads from it during the call.
				GC.KeepAlive (@in);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object[] NewArray (int size)
			{
				const string __id = "newArray.(I)[Ljava/lang/Object;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// Converts the returned Java array to Java.Lang.Object[] and takes over its
				// reference. The element type is Object, matching the descriptor
				// (I)[Ljava/lang/Object;.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']"
		[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams$LineItem", DoNotGenerateAcw=true)]
		public sealed class LineItem : global::Java.Lang.Object, global::Android.OS.IParcelable {
			/// <summary>
			/// Peer for one Java line item, which holds a Type, a description, an int total and an
			/// optional Integer quantity. Like the outer class, it keeps no state of its own.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal LineItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for KlarnaSourceParams$LineItem. Every LineItem call resolves through
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams$LineItem", typeof (LineItem));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/constructor[@name='KlarnaSourceParams.LineItem' and count(parameter)=3 and parameter[1][@type='com.stripe.android.model.KlarnaSourceParams.LineItem.Type'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;Ljava/lang/String;I)V", "")]
			public unsafe LineItem (global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type itemType, string itemDescription, int totalAmount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors: it returns if a handle is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				// Only the description needs a temporary local reference, because the enum and the
				// int go across without one.
				IntPtr native_itemDescription = JNIEnv.NewString (itemDescription);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// An enum argument is sent as its existing handle, or as zero when it is null.
					// Nothing is created for it, so nothing is deleted for it later.
					__args [0] = new JniArgumentValue ((itemType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemType).Handle);
					__args [1] = new JniArgumentValue (native_itemDescription);
					__args [2] = new JniArgumentValue (totalAmount);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;Ljava/lang/String;I)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;Ljava/lang/String;I)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_itemDescription);
					// itemType is kept alive because only its raw handle went into the argument
					// block. Without this, its peer could be collected before Java has used the
					// handle.
					global::System.GC.KeepAlive (itemType);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/constructor[@name='KlarnaSourceParams.LineItem' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.KlarnaSourceParams.LineItem.Type'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Integer']]"
			[Register (".ctor", "(Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;Ljava/lang/String;ILjava/lang/Integer;)V", "")]
			public unsafe LineItem (global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type itemType, string itemDescription, int totalAmount, global::Java.Lang.Integer quantity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Adds quantity as a boxed java.lang.Integer instead of an int, so it may be left
				// out. A null quantity is sent as a zero handle.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_itemDescription = JNIEnv.NewString (itemDescription);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((itemType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemType).Handle);
					__args [1] = new JniArgumentValue (native_itemDescription);
					__args [2] = new JniArgumentValue (totalAmount);
					// The quantity is sent as the handle of its Java.Lang.Integer peer.
					__args [3] = new JniArgumentValue ((quantity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quantity).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;Ljava/lang/String;ILjava/lang/Integer;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;Ljava/lang/String;ILjava/lang/Integer;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_itemDescription);
					global::System.GC.KeepAlive (itemType);
					// Both peer arguments, itemType and quantity, are kept alive for the same
					// reason as in the three-argument constructor.
					global::System.GC.KeepAlive (quantity);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='getItemDescription' and count(parameter)=0]"
			public unsafe string ItemDescription {
				[Register ("getItemDescription", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getItemDescription.()Ljava/lang/String;";
					// Reads the description string from Java on every access.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='getItemType' and count(parameter)=0]"
			public unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type ItemType {
				[Register ("getItemType", "()Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;", "")]
				get {
					const string __id = "getItemType.()Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;";
					// Returns the Type peer for this item, one of the constants exposed by the
					// nested Type class.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='getQuantity' and count(parameter)=0]"
			public unsafe global::Java.Lang.Integer Quantity {
				[Register ("getQuantity", "()Ljava/lang/Integer;", "")]
				get {
					const string __id = "getQuantity.()Ljava/lang/Integer;";
					// Returns a Java.Lang.Integer peer rather than an int. This matches the boxed
					// Integer that the four-argument constructor accepts.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='getTotalAmount' and count(parameter)=0]"
			public unsafe int TotalAmount {
				[Register ("getTotalAmount", "()I", "")]
				get {
					const string __id = "getTotalAmount.()I";
					// InvokeNonvirtualInt32Method returns the primitive directly, so there is no
					// reference to adopt or release.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;", "")]
			public unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type Component1 ()
			{
				const string __id = "component1.()Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;";
				// By return type, component1 to component4 line up with the constructor's
				// itemType, itemDescription, totalAmount and quantity, in that order.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/lang/String;", "")]
			public unsafe string Component2 ()
			{
				const string __id = "component2.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()I", "")]
			public unsafe int Component3 ()
			{
				const string __id = "component3.()I";
				// Returns the int directly, like TotalAmount, with no reference to manage.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='component4' and count(parameter)=0]"
			[Register ("component4", "()Ljava/lang/Integer;", "")]
			public unsafe global::Java.Lang.Integer Component4 ()
			{
				const string __id = "component4.()Ljava/lang/Integer;";
				// Returns the boxed Integer peer, the same type as Quantity.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.stripe.android.model.KlarnaSourceParams.LineItem.Type'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Integer']]"
			[Register ("copy", "(Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;Ljava/lang/String;ILjava/lang/Integer;)Lcom/stripe/android/model/KlarnaSourceParams$LineItem;", "")]
			public unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem Copy (global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type itemType, string itemDescription, int totalAmount, global::Java.Lang.Integer quantity)
			{
				// Returns the LineItem that Java produces from the four arguments. The result is a
				// separate peer from the receiver.
				IntPtr native_itemDescription = JNIEnv.NewString (itemDescription);
				try {
					const string __id = "copy.(Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;Ljava/lang/String;ILjava/lang/Integer;)Lcom/stripe/android/model/KlarnaSourceParams$LineItem;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// Unlike the constructors, itemType and quantity are placed as peer objects
					// rather than as handles pulled out beforehand. JniArgumentValue reads the
					// peer's reference itself.
					__args [0] = new JniArgumentValue (itemType);
					__args [1] = new JniArgumentValue (native_itemDescription);
					__args [2] = new JniArgumentValue (totalAmount);
					__args [3] = new JniArgumentValue (quantity);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject adopts the returned reference and wraps it as a LineItem.
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_itemDescription);
					global::System.GC.KeepAlive (itemType);
					// Keeps both peer arguments reachable until the copy call has returned.
					global::System.GC.KeepAlive (quantity);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				// Virtual dispatch, as in the outer DescribeContents.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As in the outer WriteToParcel, a null parcel becomes a zero handle and the flags
				// are sent as an int.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the parcel alive until Java has written this item into it.
				GC.KeepAlive (parcel);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Creator']"
			[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams$LineItem$Creator", DoNotGenerateAcw=true)]
			public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
				/// <summary>
				/// A separate Creator for LineItem, bound to KlarnaSourceParams$LineItem$Creator.
				/// It shares only its simple name with the outer Creator, and its own _members
				/// makes it resolve against the LineItem creator class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams$LineItem$Creator", typeof (Creator));
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Creator']/constructor[@name='KlarnaSourceParams.LineItem.Creator' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					// Parameterless start, adopt and finish sequence, the same as the outer
					// Creator.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
				[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
				public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel @in)
				{
					const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is typed as Java.Lang.Object, and callers convert it to LineItem.
					global::Java.Lang.Object __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					GC.KeepAlive (@in);
					return __retval;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
				public unsafe global::Java.Lang.Object[] NewArray (int size)
				{
					const string __id = "newArray.(I)[Ljava/lang/Object;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (size);
					// Returns a Java.Lang.Object[] of the requested length from Java.
					return (global::Java.Lang.Object[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
				}

			}
			// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Type']"
			[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams$LineItem$Type", DoNotGenerateAcw=true)]
			public sealed class Type : global::Java.Lang.Enum {
				/// <summary>
				/// The Type enum. Inside LineItem and inside this class, the name Type refers to
				/// this enum, which is why ThresholdType spells out global::System.Type.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Here the global:: prefix is required, because a plain Type would resolve to the
				/// enclosing enum class.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Member table for KlarnaSourceParams$LineItem$Type, with two $ separators for the
				/// two levels of nesting.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams$LineItem$Type", typeof (Type));
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Type']/field[@name='Shipping']"
				[Register ("Shipping")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type Shipping {
					get {
						const string __id = "Shipping.Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;";
						// Shipping, Sku and Tax are the three constants bound here. Each getter
						// reads its static field from Java again.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Type']/field[@name='Sku']"
				[Register ("Sku")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type Sku {
					get {
						const string __id = "Sku.Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;";
						// Reads the Sku constant in the same way as Shipping.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Type']/field[@name='Tax']"
				[Register ("Tax")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type Tax {
					get {
						const string __id = "Tax.Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;";
						// Reads the Tax constant in the same way as Shipping.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;", "")]
				public static unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type ValueOf (string p0)
				{
					// Looks up a Type constant by its Java name through the enum's valueOf. The
					// temporary string is released in finally.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						const string __id = "valueOf.(Ljava/lang/String;)Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.LineItem.Type']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;", "")]
				public static unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type[] Values ()
				{
					const string __id = "values.()[Lcom/stripe/android/model/KlarnaSourceParams$LineItem$Type;";
					// Returns all Type constants as a managed array, in the order the Java enum
					// declares them.
					return (global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Stripe.Android.Model.KlarnaSourceParams.LineItem.Type));
				}

			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']"
		[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams$PaymentPageOptions", DoNotGenerateAcw=true)]
		public sealed class PaymentPageOptions : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Stripe.Android.Model.IStripeParamsModel {
			/// <summary>
			/// Peer for the page options object that the outer class returns from PageOptions. It
			/// also implements IStripeParamsModel, so it can produce its own parameter map through
			/// ToParamMap.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal PaymentPageOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for KlarnaSourceParams$PaymentPageOptions.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams$PaymentPageOptions", typeof (PaymentPageOptions));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/constructor[@name='KlarnaSourceParams.PaymentPageOptions' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PaymentPageOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Parameterless form with descriptor ()V and no arguments to convert.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/constructor[@name='KlarnaSourceParams.PaymentPageOptions' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.model.KlarnaSourceParams.PaymentPageOptions.PurchaseType']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;)V", "")]
			public unsafe PaymentPageOptions (string logoUrl, string backgroundImageUrl, string pageTitle, global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType purchaseType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Four-argument form: three strings followed by a PurchaseType.
				if (Handle != IntPtr.Zero)
					return;

				// Each of the three strings gets its own local reference, and all three are
				// deleted in the finally block.
				IntPtr native_logoUrl = JNIEnv.NewString (logoUrl);
				IntPtr native_backgroundImageUrl = JNIEnv.NewString (backgroundImageUrl);
				IntPtr native_pageTitle = JNIEnv.NewString (pageTitle);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_logoUrl);
					__args [1] = new JniArgumentValue (native_backgroundImageUrl);
					__args [2] = new JniArgumentValue (native_pageTitle);
					// purchaseType is sent as its handle, or as zero when it is null, so only it
					// needs the KeepAlive below.
					__args [3] = new JniArgumentValue ((purchaseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseType).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_logoUrl);
					JNIEnv.DeleteLocalRef (native_backgroundImageUrl);
					JNIEnv.DeleteLocalRef (native_pageTitle);
					// The strings are freed and the enum peer is kept alive, the same split as in
					// the LineItem constructors.
					global::System.GC.KeepAlive (purchaseType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='getBackgroundImageUrl' and count(parameter)=0]"
			public unsafe string BackgroundImageUrl {
				[Register ("getBackgroundImageUrl", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getBackgroundImageUrl.()Ljava/lang/String;";
					// Reads the background image URL string back from Java.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='getLogoUrl' and count(parameter)=0]"
			public unsafe string LogoUrl {
				[Register ("getLogoUrl", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getLogoUrl.()Ljava/lang/String;";
					// Reads the logo URL, which the constructor takes as its first argument.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='getPageTitle' and count(parameter)=0]"
			public unsafe string PageTitle {
				[Register ("getPageTitle", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getPageTitle.()Ljava/lang/String;";
					// Reads the page title, which the constructor takes as its third argument.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string Component1 ()
			{
				const string __id = "component1.()Ljava/lang/String;";
				// component1 to component3 return Strings and component4 returns a PurchaseType,
				// the same types in the same order as the four-argument constructor.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/lang/String;", "")]
			public unsafe string Component2 ()
			{
				const string __id = "component2.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Ljava/lang/String;", "")]
			public unsafe string Component3 ()
			{
				const string __id = "component3.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='component4' and count(parameter)=0]"
			[Register ("component4", "()Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;", "")]
			public unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType Component4 ()
			{
				const string __id = "component4.()Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
				// Returns a PurchaseType peer, the same type as GetPurchaseType.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.stripe.android.model.KlarnaSourceParams.PaymentPageOptions.PurchaseType']]"
			[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;)Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions;", "")]
			public unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions Copy (string logoUrl, string backgroundImageUrl, string pageTitle, global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType purchaseType)
			{
				// Copy converts its three strings just as the constructor does and frees them in
				// finally.
				IntPtr native_logoUrl = JNIEnv.NewString (logoUrl);
				IntPtr native_backgroundImageUrl = JNIEnv.NewString (backgroundImageUrl);
				IntPtr native_pageTitle = JNIEnv.NewString (pageTitle);
				try {
					const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;)Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_logoUrl);
					__args [1] = new JniArgumentValue (native_backgroundImageUrl);
					__args [2] = new JniArgumentValue (native_pageTitle);
					// purchaseType is placed as a peer object, which JniArgumentValue reads,
					// rather than as a handle pulled out beforehand.
					__args [3] = new JniArgumentValue (purchaseType);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_logoUrl);
					JNIEnv.DeleteLocalRef (native_backgroundImageUrl);
					JNIEnv.DeleteLocalRef (native_pageTitle);
					global::System.GC.KeepAlive (purchaseType);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				// Virtual dispatch for the Parcelable contents bitmask.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='getPurchaseType' and count(parameter)=0]"
			[Register ("getPurchaseType", "()Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;", "")]
			public unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType GetPurchaseType ()
			{
				const string __id = "getPurchaseType.()Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
				// Method-style getter for the purchase type. The other fields of this class are
				// exposed as properties.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='toParamMap' and count(parameter)=0]"
			[Register ("toParamMap", "()Ljava/util/Map;", "")]
			public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToParamMap ()
			{
				const string __id = "toParamMap.()Ljava/util/Map;";
				// Same conversion as the outer ToParamMap: the values remain Java.Lang.Object and
				// need casting by the caller.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is sent as a zero handle.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the parcel alive until the write has finished.
				GC.KeepAlive (parcel);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.Creator']"
			[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$Creator", DoNotGenerateAcw=true)]
			public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
				/// <summary>
				/// Creator for PaymentPageOptions, bound to
				/// KlarnaSourceParams$PaymentPageOptions$Creator.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$Creator", typeof (Creator));
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.Creator']/constructor[@name='KlarnaSourceParams.PaymentPageOptions.Creator' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					// Parameterless start, adopt and finish sequence.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
				[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
				public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel @in)
				{
					const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Returns a Java.Lang.Object that callers convert to PaymentPageOptions.
					global::Java.Lang.Object __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					GC.KeepAlive (@in);
					return __retval;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
				public unsafe global::Java.Lang.Object[] NewArray (int size)
				{
					const string __id = "newArray.(I)[Ljava/lang/Object;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (size);
					// Returns an Object array of the requested length from Java.
					return (global::Java.Lang.Object[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
				}

			}
			// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']"
			[global::Android.Runtime.Register ("com/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType", DoNotGenerateAcw=true)]
			public sealed class PurchaseType : global::Java.Lang.Enum {
				/// <summary>
				/// The PurchaseType enum, with seven constants bound below. Each constant also
				/// exposes a Code string.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal PurchaseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Member table for the doubly nested
				/// KlarnaSourceParams$PaymentPageOptions$PurchaseType.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType", typeof (PurchaseType));
				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/field[@name='Book']"
				[Register ("Book")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType Book {
					get {
						const string __id = "Book.Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
						// Each constant getter reads its Java static field again and wraps it.
						// Book is the first of the seven.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/field[@name='Buy']"
				[Register ("Buy")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType Buy {
					get {
						const string __id = "Buy.Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
						// Reads the Buy constant in the same way as Book.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/field[@name='Continue']"
				[Register ("Continue")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType Continue {
					get {
						const string __id = "Continue.Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
						// Reads the Continue constant; only the field name in the id differs.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/field[@name='Download']"
				[Register ("Download")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType Download {
					get {
						const string __id = "Download.Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
						// Reads the Download constant in the same way.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/field[@name='Order']"
				[Register ("Order")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType Order {
					get {
						const string __id = "Order.Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
						// Reads the Order constant in the same way.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/field[@name='Rent']"
				[Register ("Rent")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType Rent {
					get {
						const string __id = "Rent.Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
						// Reads the Rent constant in the same way.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/field[@name='Subscribe']"
				[Register ("Subscribe")]
				public static global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType Subscribe {
					get {
						const string __id = "Subscribe.Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
						// Reads the Subscribe constant, the last of the seven.
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/method[@name='getCode' and count(parameter)=0]"
				public unsafe string Code {
					[Register ("getCode", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getCode.()Ljava/lang/String;";
						// Each constant's code is read from Java. ValueOf looks constants up by
						// their Java name, not by this code, so to go from a code to a constant,
						// compare Code across the result of Values().
						return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;", "")]
				public static unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType ValueOf (string p0)
				{
					// Converts the name to a Java string for the static valueOf lookup, and the
					// finally block releases it.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						const string __id = "valueOf.(Ljava/lang/String;)Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='KlarnaSourceParams.PaymentPageOptions.PurchaseType']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;", "")]
				public static unsafe global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType[] Values ()
				{
					const string __id = "values.()[Lcom/stripe/android/model/KlarnaSourceParams$PaymentPageOptions$PurchaseType;";
					// Returns the seven constants as a PurchaseType array, in Java declaration
					// order.
					return (global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Stripe.Android.Model.KlarnaSourceParams.PaymentPageOptions.PurchaseType));
				}

			}

		}

	}
}
