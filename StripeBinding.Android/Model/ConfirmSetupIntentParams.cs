/*
 * Exposes the Java class com.stripe.android.model.ConfirmSetupIntentParams to .NET by forwarding
 * its methods' calls across JNI. Methods that take arguments put them in a stack-allocated
 * JniArgumentValue array, call the Java member named by a "name.signature" string through a
 * JniPeerMembers table, and wrap the returned local reference as a managed peer. Managed strings
 * become JNI local references that are deleted in finally blocks. Object arguments are kept
 * reachable with GC.KeepAlive until the call returns. The static Create and
 * CreateWithoutPaymentMethod overloads and the nested Companion's instance overloads build new
 * parameter objects on the Java side, while WriteToParcel and the nested Creator handle Android
 * Parcel round trips.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model
{
	/// <summary>
	/// DoNotGenerateAcw = true binds this managed type to the existing Java class of that name
	/// instead of producing a new Java type for it.
	/// </summary>
	[Register ("com/stripe/android/model/ConfirmSetupIntentParams", DoNotGenerateAcw = true)]
	public sealed class ConfirmSetupIntentParams : Java.Lang.Object, IConfirmStripeIntentParams, IStripeParamsModel, IJavaObject, IDisposable, IJavaPeerable, IParcelable
	{
		/// <summary>
		/// Per-type table of the JNI class reference and method and field IDs, looked up by the
		/// "name.signature" strings used below. Being static and readonly, it is built once per
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmSetupIntentParams", typeof (ConfirmSetupIntentParams));

		/// <summary>
		/// Calls Java withShouldUseStripeSdk(boolean) through virtual dispatch on the Java object.
		/// The Java signature returns ConfirmSetupIntentParams, so the result is wrapped as that
		/// concrete class even though the C# return type is the interface.
		/// </summary>
		public unsafe IConfirmStripeIntentParams WithShouldUseStripeSdk (bool shouldUseStripeSdk)
		{
			JniPeerMembers members = new XAPeerMembers ("com/stripe/android/model/ConfirmSetupIntentParams", typeof (ConfirmSetupIntentParams));
			// One JNI slot, holding the boolean that the Z in the signature below describes. The
			// slot count and slot types must stay aligned with that signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (shouldUseStripeSdk);
			var __rm = members.InstanceMethods.InvokeAbstractObjectMethod ("withShouldUseStripeSdk.(Z)Lcom/stripe/android/model/ConfirmSetupIntentParams;", this, __args);
			// TransferLocalRef hands the returned local reference to the new wrapper, so __rm
			// needs no separate DeleteLocalRef.
			return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Plain auto-property kept on the managed wrapper. Getting or setting it makes no JNI
		/// call.
		/// </summary>
		public string ClientSecret { get; set; }

		/// <summary>
		/// Raw JNI class handle of the bound Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object, so inherited members resolve
		/// against this Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class treats as this wrapper's binding point.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the class handle above.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance handle. The transfer argument says whether the wrapper
		/// takes over the reference or leaves it with the caller. This is the constructor the
		/// runtime uses when it wraps instances returned by GetObject.
		/// </summary>
		internal ConfirmSetupIntentParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java component1() nonvirtually, meaning this exact class's implementation, and
		/// returns its String result as a managed string.
		/// </summary>
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// A null pointer for the arguments matches the empty parameter list in "()".
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			// GetString reads the Java string into a managed string and, because of
			// TransferLocalRef, releases the local reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls Java copy with seven values and returns the instance Java produces. The wrapper
		/// passes every argument exactly as given and fills in nothing, so callers must supply the
		/// current values of any fields they want to keep.
		/// </summary>
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;ZLjava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public unsafe ConfirmSetupIntentParams Copy (string clientSecret, string paymentMethodId, PaymentMethodCreateParams paymentMethodCreateParams, string returnUrl, bool useStripeSdk, string mandateId, MandateDataParams mandateData)
		{
			// The signature fixes the slot order: String, String, PaymentMethodCreateParams,
			// String, boolean (Z), String, MandateDataParams. The __args slots below follow it one
			// for one.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;ZLjava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			// Each of the four strings gets its own Java local reference before the try block, and
			// the finally block deletes all four after the call.
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			// Everything that can throw sits inside try, so the local references created above are
			// released on every exit path.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_paymentMethodId);
				// A null managed object becomes IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed and no new reference is
				// created.
				__args [2] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
				__args [3] = new JniArgumentValue (native_returnUrl);
				// Slot 4 carries the boolean that the Z in the signature expects. Moving it would
				// shift every later slot out of line with the signature.
				__args [4] = new JniArgumentValue (useStripeSdk);
				__args [5] = new JniArgumentValue (native_mandateId);
				__args [6] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : mandateData.Handle);
				// The call runs on this instance's Java peer through nonvirtual dispatch.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// JNI local references are limited per native frame, so the finally block frees
				// them even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				JNIEnv.DeleteLocalRef (native_returnUrl);
				JNIEnv.DeleteLocalRef (native_mandateId);
				// Keeps both argument wrappers reachable until the call ends. Otherwise a
				// collection during the call could release the Java handles that Java is still
				// reading.
				GC.KeepAlive (paymentMethodCreateParams);
				GC.KeepAlive (mandateData);
			}
		}

		/// <summary>
		/// First static factory family, which builds a Java instance from new payment method data
		/// plus the client secret. The following overloads add returnUrl, then mandateId, then
		/// mandateData, and each maps to its own Java signature.
		/// </summary>
		[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams Create (PaymentMethodCreateParams paymentMethodCreateParams, string clientSecret)
		{
			// The Java overload is chosen by this exact signature string, not by C# overload
			// resolution. For example, Create(p, s) reaches create(PaymentMethodCreateParams,
			// String) with p's handle in slot 0 and s in slot 1.
			const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				// Static invocation on the Java class, so no instance is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				GC.KeepAlive (paymentMethodCreateParams);
			}
		}

		/// <summary>
		/// Same as the two-argument form, with returnUrl added as the third Java argument and freed
		/// alongside clientSecret.
		/// </summary>
		[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams Create (PaymentMethodCreateParams paymentMethodCreateParams, string clientSecret, string returnUrl)
		{
			const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_returnUrl);
				GC.KeepAlive (paymentMethodCreateParams);
			}
		}

		/// <summary>
		/// Adds mandateId after returnUrl. All three strings get their own local references and are
		/// freed in finally.
		/// </summary>
		[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams Create (PaymentMethodCreateParams paymentMethodCreateParams, string clientSecret, string returnUrl, string mandateId)
		{
			const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				__args [3] = new JniArgumentValue (native_mandateId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_returnUrl);
				JNIEnv.DeleteLocalRef (native_mandateId);
				GC.KeepAlive (paymentMethodCreateParams);
			}
		}

		/// <summary>
		/// Longest overload of this family. Both object arguments are passed as raw handles and
		/// both are kept alive until the call finishes.
		/// </summary>
		[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams Create (PaymentMethodCreateParams paymentMethodCreateParams, string clientSecret, string returnUrl, string mandateId, MandateDataParams mandateData)
		{
			const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				__args [3] = new JniArgumentValue (native_mandateId);
				// A null mandateData reaches Java as null in the last slot.
				__args [4] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : mandateData.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_returnUrl);
				JNIEnv.DeleteLocalRef (native_mandateId);
				GC.KeepAlive (paymentMethodCreateParams);
				GC.KeepAlive (mandateData);
			}
		}

		/// <summary>
		/// Second static family, which names an existing payment method by its id string instead of
		/// passing PaymentMethodCreateParams. Both arguments are strings, so the cleanup consists
		/// only of deleting local references, and no GC.KeepAlive is needed.
		/// </summary>
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams Create (string paymentMethodId, string clientSecret)
		{
			// Worked case: Create("a", "b") sends "a" as paymentMethodId in slot 0 and "b" as
			// clientSecret in slot 1. The slot positions, not the parameter names, decide which
			// Java parameter receives each value.
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}
		}

		/// <summary>
		/// Adds returnUrl as the third string.
		/// </summary>
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams Create (string paymentMethodId, string clientSecret, string returnUrl)
		{
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		/// <summary>
		/// Four strings (paymentMethodId, clientSecret, returnUrl, mandateId), each converted
		/// before the try block and deleted in finally.
		/// </summary>
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams Create (string paymentMethodId, string clientSecret, string returnUrl, string mandateId)
		{
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				__args [3] = new JniArgumentValue (native_mandateId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_returnUrl);
				JNIEnv.DeleteLocalRef (native_mandateId);
			}
		}

		/// <summary>
		/// Only mandateData is an object argument here, so it alone is kept alive with
		/// GC.KeepAlive.
		/// </summary>
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams Create (string paymentMethodId, string clientSecret, string returnUrl, string mandateId, MandateDataParams mandateData)
		{
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			IntPtr native_mandateId = JNIEnv.NewString (mandateId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_paymentMethodId);
				__args [1] = new JniArgumentValue (native_clientSecret);
				__args [2] = new JniArgumentValue (native_returnUrl);
				__args [3] = new JniArgumentValue (native_mandateId);
				__args [4] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : mandateData.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentMethodId);
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_returnUrl);
				JNIEnv.DeleteLocalRef (native_mandateId);
				GC.KeepAlive (mandateData);
			}
		}

		/// <summary>
		/// Builds parameters from the client secret alone, with no payment method argument of
		/// either kind.
		/// </summary>
		[Register ("createWithoutPaymentMethod", "(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams CreateWithoutPaymentMethod (string clientSecret)
		{
			const string __id = "createWithoutPaymentMethod.(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clientSecret);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
			}
		}

		/// <summary>
		/// Adds returnUrl as the second argument. In this family clientSecret comes first, unlike
		/// the paymentMethodId overloads, where it is second.
		/// </summary>
		[Register ("createWithoutPaymentMethod", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
		public static unsafe ConfirmSetupIntentParams CreateWithoutPaymentMethod (string clientSecret, string returnUrl)
		{
			const string __id = "createWithoutPaymentMethod.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
			IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
			IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_clientSecret);
				__args [1] = new JniArgumentValue (native_returnUrl);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_clientSecret);
				JNIEnv.DeleteLocalRef (native_returnUrl);
			}
		}

		/// <summary>
		/// Calls Java describeContents() through virtual dispatch. In the Android Parcelable
		/// contract, this int is a bitmask of special contents.
		/// </summary>
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// A null pointer for the arguments matches "()I", which takes nothing and returns an
			// int.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		/// <summary>
		/// Reads the Java object's shouldUseStripeSdk() flag. Nothing is cached on the managed
		/// side, so every call crosses JNI.
		/// </summary>
		[Register ("shouldUseStripeSdk", "()Z", "")]
		public unsafe bool ShouldUseStripeSdk ()
		{
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("shouldUseStripeSdk.()Z", this, null);
		}

		/// <summary>
		/// Calls toParamMap() through virtual dispatch and exposes the returned java.util.Map as a
		/// dictionary with string keys. The values stay Java objects, so callers cast or convert
		/// them.
		/// </summary>
		[Register ("toParamMap", "()Ljava/util/Map;", "")]
		public unsafe IDictionary<string, Java.Lang.Object> ToParamMap ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("toParamMap.()Ljava/util/Map;", this, null);
			// FromJniHandle takes over the local reference because of TransferLocalRef.
			return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Writes this object into an Android Parcel. Under the Parcelable contract, the Creator
		/// class below is the matching reader.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : parcel.Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has finished writing into it.
				GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// C# mirror of the Java static constants. Because they are C# consts, their values are
		/// copied into calling assemblies at compile time, so changing one here requires those
		/// callers to be rebuilt.
		/// </summary>
		public static class InterfaceConsts
		{
			/// <summary>
			/// Register ties each constant to the Java field with the given name.
			/// </summary>
			[Register ("PARAM_CLIENT_SECRET")]
			public const string ParamClientSecret = "client_secret";

			[Register ("PARAM_MANDATE_DATA")]
			public const string ParamMandateData = "mandate_data";

			[Register ("PARAM_MANDATE_ID")]
			public const string ParamMandateId = "mandate";

			[Register ("PARAM_PAYMENT_METHOD_DATA")]
			public const string ParamPaymentMethodData = "payment_method_data";

			[Register ("PARAM_PAYMENT_METHOD_ID")]
			public const string ParamPaymentMethodId = "payment_method";

			[Register ("PARAM_RETURN_URL")]
			public const string ParamReturnUrl = "return_url";

			[Register ("PARAM_USE_STRIPE_SDK")]
			public const string ParamUseStripeSdk = "use_stripe_sdk";

			/// <summary>
			/// Reads the Java static field Companion on every access and wraps it anew. Nothing is
			/// stored on the managed side.
			/// </summary>
			[Register ("Companion")]
			public static ConfirmStripeIntentParamsCompanion Companion {
				get {
					// A field id is the name, a dot, then the field's type descriptor. Here the
					// descriptor names ConfirmStripeIntentParams$Companion, not this file's nested
					// Companion class.
					const string __id = "Companion.Lcom/stripe/android/model/ConfirmStripeIntentParams$Companion;";
					// The lookup goes through the outer class's member table, so the static field
					// is resolved from the ConfirmSetupIntentParams class.
					var __v = ConfirmSetupIntentParams._members.StaticFields.GetObjectValue (__id);
					// The local reference from the field read is handed to the returned wrapper.
					return Java.Lang.Object.GetObject<ConfirmStripeIntentParamsCompanion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Wraps the Java nested class ConfirmSetupIntentParams$Companion. Its Create and
		/// CreateWithoutPaymentMethod overloads use the same Java signatures as the outer static
		/// ones, but they are instance methods invoked on a Companion peer.
		/// </summary>
		[Register ("com/stripe/android/model/ConfirmSetupIntentParams$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object
		{
			/// <summary>
			/// A separate member table keyed to the nested Java class, so IDs are resolved on
			/// $Companion rather than on the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmSetupIntentParams$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor here. Instances therefore come from wrapping an existing Java
			/// handle, never from constructing a new Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Same arguments and signature as the outer static Create(PaymentMethodCreateParams,
			/// String), but called on this Companion instance.
			/// </summary>
			[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams Create (PaymentMethodCreateParams paymentMethodCreateParams, string clientSecret)
			{
				const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					// This instance is the receiver, and nonvirtual dispatch runs the $Companion
					// implementation directly.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
					GC.KeepAlive (paymentMethodCreateParams);
				}
			}

			/// <summary>
			/// Adds returnUrl as the third argument. Both strings are freed and the object argument
			/// is kept alive in finally.
			/// </summary>
			[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams Create (PaymentMethodCreateParams paymentMethodCreateParams, string clientSecret, string returnUrl)
			{
				const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
					JNIEnv.DeleteLocalRef (native_returnUrl);
					GC.KeepAlive (paymentMethodCreateParams);
				}
			}

			/// <summary>
			/// Adds mandateId. The three strings are released in the order they were created.
			/// </summary>
			[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams Create (PaymentMethodCreateParams paymentMethodCreateParams, string clientSecret, string returnUrl, string mandateId)
			{
				const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					__args [3] = new JniArgumentValue (native_mandateId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
					JNIEnv.DeleteLocalRef (native_returnUrl);
					JNIEnv.DeleteLocalRef (native_mandateId);
					GC.KeepAlive (paymentMethodCreateParams);
				}
			}

			/// <summary>
			/// Five arguments, two of them objects, both of which are kept alive until the call
			/// returns.
			/// </summary>
			[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams Create (PaymentMethodCreateParams paymentMethodCreateParams, string clientSecret, string returnUrl, string mandateId, MandateDataParams mandateData)
			{
				const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue ((paymentMethodCreateParams == null) ? IntPtr.Zero : paymentMethodCreateParams.Handle);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					__args [3] = new JniArgumentValue (native_mandateId);
					__args [4] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : mandateData.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
					JNIEnv.DeleteLocalRef (native_returnUrl);
					JNIEnv.DeleteLocalRef (native_mandateId);
					GC.KeepAlive (paymentMethodCreateParams);
					GC.KeepAlive (mandateData);
				}
			}

			/// <summary>
			/// Id-based counterpart on the instance. Both arguments are strings, so only local
			/// references are cleaned up.
			/// </summary>
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams Create (string paymentMethodId, string clientSecret)
			{
				const string __id = "create.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}

			/// <summary>
			/// Id-based overload with returnUrl as the third string.
			/// </summary>
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams Create (string paymentMethodId, string clientSecret, string returnUrl)
			{
				const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					JNIEnv.DeleteLocalRef (native_clientSecret);
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}

			/// <summary>
			/// Id-based overload with four strings, all converted before the try block and deleted
			/// in finally.
			/// </summary>
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams Create (string paymentMethodId, string clientSecret, string returnUrl, string mandateId)
			{
				const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					__args [3] = new JniArgumentValue (native_mandateId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					JNIEnv.DeleteLocalRef (native_clientSecret);
					JNIEnv.DeleteLocalRef (native_returnUrl);
					JNIEnv.DeleteLocalRef (native_mandateId);
				}
			}

			/// <summary>
			/// Id-based overload with mandateData last. Only mandateData needs GC.KeepAlive.
			/// </summary>
			[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams Create (string paymentMethodId, string clientSecret, string returnUrl, string mandateId, MandateDataParams mandateData)
			{
				const string __id = "create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/MandateDataParams;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_paymentMethodId = JNIEnv.NewString (paymentMethodId);
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				IntPtr native_mandateId = JNIEnv.NewString (mandateId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_paymentMethodId);
					__args [1] = new JniArgumentValue (native_clientSecret);
					__args [2] = new JniArgumentValue (native_returnUrl);
					__args [3] = new JniArgumentValue (native_mandateId);
					__args [4] = new JniArgumentValue ((mandateData == null) ? IntPtr.Zero : mandateData.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_paymentMethodId);
					JNIEnv.DeleteLocalRef (native_clientSecret);
					JNIEnv.DeleteLocalRef (native_returnUrl);
					JNIEnv.DeleteLocalRef (native_mandateId);
					GC.KeepAlive (mandateData);
				}
			}

			/// <summary>
			/// Instance form of the factory that takes only the client secret and no payment
			/// method.
			/// </summary>
			[Register ("createWithoutPaymentMethod", "(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams CreateWithoutPaymentMethod (string clientSecret)
			{
				const string __id = "createWithoutPaymentMethod.(Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientSecret);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}

			/// <summary>
			/// Instance form with clientSecret first and returnUrl second, matching the outer
			/// static overload.
			/// </summary>
			[Register ("createWithoutPaymentMethod", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;", "")]
			public unsafe ConfirmSetupIntentParams CreateWithoutPaymentMethod (string clientSecret, string returnUrl)
			{
				const string __id = "createWithoutPaymentMethod.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/model/ConfirmSetupIntentParams;";
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				IntPtr native_returnUrl = JNIEnv.NewString (returnUrl);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_clientSecret);
					__args [1] = new JniArgumentValue (native_returnUrl);
					// Dispatch goes to this Companion's Java peer and is nonvirtual, like every
					// call in this nested class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<ConfirmSetupIntentParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
					JNIEnv.DeleteLocalRef (native_returnUrl);
				}
			}
		}

		/// <summary>
		/// Wraps the Java Parcelable.Creator for ConfirmSetupIntentParams. It rebuilds instances
		/// from a Parcel and allocates arrays of them. Both methods declare Java.Lang.Object types,
		/// so callers cast the results.
		/// </summary>
		[Register ("com/stripe/android/model/ConfirmSetupIntentParams$Creator", DoNotGenerateAcw = true)]
		public sealed class Creator : Java.Lang.Object, IParcelableCreator, IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// Member table for the $Creator Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmSetupIntentParams$Creator", typeof (Creator));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Creator handle under the given ownership rule.
			/// </summary>
			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Public constructor that makes a new Java $Creator through its no-argument
			/// constructor, the "()V" signature.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// If a handle is already attached, for example when the Java object existed first
				// and the runtime is binding this wrapper to it, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// StartCreateInstance returns a local reference to the new Java object. SetHandle
				// must bind it to this wrapper before FinishCreateInstance completes construction
				// against that handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Rebuilds an object from a Parcel filled by WriteToParcel. The return is typed as
			/// Java.Lang.Object, so callers cast it to ConfirmSetupIntentParams. The @ prefix lets
			/// the C# keyword in serve as the parameter name.
			/// </summary>
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
			public unsafe Java.Lang.Object CreateFromParcel (Parcel @in)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null parcel is passed to Java as null.
					__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : @in.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, __args);
					// The result is wrapped with the general Java.Lang.Object type, and the local
					// reference is handed to that wrapper.
					return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (@in);
				}
			}

			/// <summary>
			/// Asks Java's newArray for an array of the given length and returns it as a managed
			/// array.
			/// </summary>
			[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
			public unsafe Java.Lang.Object[] NewArray (int size)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int length is passed to Java as is.
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newArray.(I)[Ljava/lang/Object;", this, __args);
				// GetArray builds a managed Java.Lang.Object array from the Java array and,
				// because of TransferLocalRef, releases the local reference.
				return (Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
			}
		}
	}
}
