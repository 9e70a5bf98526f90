/*
 * Wraps the Java class com/stripe/android/model/Card and its nested Companion and Creator classes
 * so managed code can build, copy, parse, validate and parcel card objects through JNI. Every
 * member goes through a static JniPeerMembers table, keyed by a "name.signature" string that must
 * match the Java method exactly. Calls that take arguments first turn managed values into JNI
 * handles in a stack buffer. They then make the call and, in a finally block, delete the local
 * references they created and keep the passed wrappers alive until the call returns. Results are
 * wrapped with TransferLocalRef, so the returned managed object or string takes over the JNI local
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type; it only binds to
	/// the existing Java class named here.
	/// </summary>
	[Register("com/stripe/android/model/Card", DoNotGenerateAcw = true)]
	public sealed class Card : TokenParams, IStripeModel, IParcelable, IJavaObject, IDisposable, IJavaPeerable, IStripePaymentSource {
		/// <summary>
		/// JNI parameter list shared by the 25-argument constructor and copy; its order is the
		/// order SetCardArguments fills the args buffer, indices 0 to 24.
		/// </summary>
		const string CardArguments = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/stripe/android/model/CardBrand;Lcom/stripe/android/model/CardFunding;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Set;Lcom/stripe/android/model/TokenizationMethod;Ljava/util/Map;)";
		/// <summary>
		/// Appending "V" gives a void return, which JNI requires for a constructor signature.
		/// </summary>
		const string ConstructorSignature = CardArguments + "V";
		/// <summary>
		/// The same parameters with a Card return type give the copy method's signature.
		/// </summary>
		const string CopySignature = CardArguments + "Lcom/stripe/android/model/Card;";
		/// <summary>
		/// Parameters are number, expMonth, expYear, cvc in that order, matching the four-slot
		/// buffers built by both Create methods.
		/// </summary>
		const string CreateSignature = "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Lcom/stripe/android/model/Card;";
		const string FromJsonSignature = "(Lorg/json/JSONObject;)Lcom/stripe/android/model/Card;";
		const string FromStringSignature = "(Ljava/lang/String;)Lcom/stripe/android/model/Card;";

		/// <summary>
		/// The Register attribute binds this constant to the Java field OBJECT_TYPE.
		/// </summary>
		[Register("OBJECT_TYPE")]
		public const string ObjectType = "card";

		/// <summary>
		/// JNI class handle resolved through _members; the two Threshold members below report the
		/// same class and the managed type bound to it.
		/// </summary>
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
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		internal Card(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Creates a new Java Card from 25 values; the managed argument order must stay aligned
		/// with ConstructorSignature.
		/// </summary>
		[Register(".ctor", ConstructorSignature, "")]
		public unsafe Card(string number, string cvc, Java.Lang.Integer expMonth, Java.Lang.Integer expYear,
		            string name, string addressLine1, string addressLine1Check, string addressLine2, string addressCity,
		            string addressState, string addressZip, string addressZipCheck, string addressCountry, string last4,
		            CardBrand brand, CardFunding funding, string fingerprint, string country, string currency, string customerId,
		            string cvcCheck, string id, ICollection<string> loggingTokens, TokenizationMethod tokenizationMethod,
		            IDictionary<string, string> metadata)
		    : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			// Collects every local reference created for the arguments so the finally block can
			// delete them even if the call throws.
			var localRefs = new List<IntPtr>();
			try {
				// One JniArgumentValue per parameter in CardArguments; the buffer lives on the
				// stack only for this call.
				JniArgumentValue* args = stackalloc JniArgumentValue[25];
				SetCardArguments(args, localRefs, number, cvc, expMonth, expYear,
					name, addressLine1, addressLine1Check, addressLine2, addressCity,
					addressState, addressZip, addressZipCheck, addressCountry, last4,
					brand, funding, fingerprint, country, currency, customerId,
					cvcCheck, id, loggingTokens, tokenizationMethod, metadata);
				// The same signature and args must be passed to both StartCreateInstance and
				// FinishCreateInstance, or the instance is built against a different constructor.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
				// Binds the new Java object to this wrapper and hands it the local reference
				// before FinishCreateInstance runs.
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
			} finally {
				// The Java strings, set and map made for the call are local references owned here.
				// Deleting them after the call keeps the JNI local reference table from filling
				// when many cards are built.
				DeleteLocalRefs(localRefs);
				// Only raw handles sit in args, so the wrappers that own them are kept alive until
				// the Java call has returned. Strings need no KeepAlive because they were copied
				// into new local references.
				GC.KeepAlive(expMonth);
				GC.KeepAlive(expYear);
				GC.KeepAlive(brand);
				GC.KeepAlive(funding);
				GC.KeepAlive(loggingTokens);
				GC.KeepAlive(tokenizationMethod);
				GC.KeepAlive(metadata);
			}
		}

		/// <summary>
		/// Each getter calls the Java getter of the same name nonvirtually through one of the
		/// Invoke helpers and converts the result to a managed value.
		/// </summary>
		public string AddressCity {
			[Register("getAddressCity", "()Ljava/lang/String;", "")]
			get { return InvokeString("getAddressCity.()Ljava/lang/String;"); }
		}

		public string AddressCountry {
			[Register("getAddressCountry", "()Ljava/lang/String;", "")]
			get { return InvokeString("getAddressCountry.()Ljava/lang/String;"); }
		}

		public string AddressLine1 {
			[Register("getAddressLine1", "()Ljava/lang/String;", "")]
			get { return InvokeString("getAddressLine1.()Ljava/lang/String;"); }
		}

		public string AddressLine1Check {
			[Register("getAddressLine1Check", "()Ljava/lang/String;", "")]
			get { return InvokeString("getAddressLine1Check.()Ljava/lang/String;"); }
		}

		public string AddressLine2 {
			[Register("getAddressLine2", "()Ljava/lang/String;", "")]
			get { return InvokeString("getAddressLine2.()Ljava/lang/String;"); }
		}

		public string AddressState {
			[Register("getAddressState", "()Ljava/lang/String;", "")]
			get { return InvokeString("getAddressState.()Ljava/lang/String;"); }
		}

		public string AddressZip {
			[Register("getAddressZip", "()Ljava/lang/String;", "")]
			get { return InvokeString("getAddressZip.()Ljava/lang/String;"); }
		}

		public string AddressZipCheck {
			[Register("getAddressZipCheck", "()Ljava/lang/String;", "")]
			get { return InvokeString("getAddressZipCheck.()Ljava/lang/String;"); }
		}

		/// <summary>
		/// Enum-like values come back as wrapper objects through InvokeObject, not as managed
		/// enums.
		/// </summary>
		public CardBrand Brand {
			[Register("getBrand", "()Lcom/stripe/android/model/CardBrand;", "")]
			get { return InvokeObject<CardBrand>("getBrand.()Lcom/stripe/android/model/CardBrand;"); }
		}

		public string Country {
			[Register("getCountry", "()Ljava/lang/String;", "")]
			get { return InvokeString("getCountry.()Ljava/lang/String;"); }
		}

		public string Currency {
			[Register("getCurrency", "()Ljava/lang/String;", "")]
			get { return InvokeString("getCurrency.()Ljava/lang/String;"); }
		}

		public string CustomerId {
			[Register("getCustomerId", "()Ljava/lang/String;", "")]
			get { return InvokeString("getCustomerId.()Ljava/lang/String;"); }
		}

		public string Cvc {
			[Register("getCvc", "()Ljava/lang/String;", "")]
			get { return InvokeString("getCvc.()Ljava/lang/String;"); }
		}

		public string CvcCheck {
			[Register("getCvcCheck", "()Ljava/lang/String;", "")]
			get { return InvokeString("getCvcCheck.()Ljava/lang/String;"); }
		}

		/// <summary>
		/// Expiry month and year stay boxed Java Integers, so a missing value can come back as null
		/// instead of being forced to a number.
		/// </summary>
		public Java.Lang.Integer ExpMonth {
			[Register("getExpMonth", "()Ljava/lang/Integer;", "")]
			get { return InvokeObject<Java.Lang.Integer>("getExpMonth.()Ljava/lang/Integer;"); }
		}

		public Java.Lang.Integer ExpYear {
			[Register("getExpYear", "()Ljava/lang/Integer;", "")]
			get { return InvokeObject<Java.Lang.Integer>("getExpYear.()Ljava/lang/Integer;"); }
		}

		public string Fingerprint {
			[Register("getFingerprint", "()Ljava/lang/String;", "")]
			get { return InvokeString("getFingerprint.()Ljava/lang/String;"); }
		}

		public CardFunding Funding {
			[Register("getFunding", "()Lcom/stripe/android/model/CardFunding;", "")]
			get { return InvokeObject<CardFunding>("getFunding.()Lcom/stripe/android/model/CardFunding;"); }
		}

		/// <summary>
		/// Unlike the other getters, Id uses virtual dispatch through InvokeAbstractObjectMethod,
		/// as DescribeContents, ToParamMap and WriteToParcel do.
		/// </summary>
		public unsafe string Id {
			[Register("getId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string Last4 {
			[Register("getLast4", "()Ljava/lang/String;", "")]
			get { return InvokeString("getLast4.()Ljava/lang/String;"); }
		}

		/// <summary>
		/// The returned dictionary wraps the Java map handle rather than copying it into a managed
		/// dictionary.
		/// </summary>
		public IDictionary<string, string> Metadata {
			[Register("getMetadata", "()Ljava/util/Map;", "")]
			get { return InvokeStringMap("getMetadata.()Ljava/util/Map;"); }
		}

		public string Name {
			[Register("getName", "()Ljava/lang/String;", "")]
			get { return InvokeString("getName.()Ljava/lang/String;"); }
		}

		public string Number {
			[Register("getNumber", "()Ljava/lang/String;", "")]
			get { return InvokeString("getNumber.()Ljava/lang/String;"); }
		}

		public TokenizationMethod TokenizationMethod {
			[Register("getTokenizationMethod", "()Lcom/stripe/android/model/TokenizationMethod;", "")]
			get { return InvokeObject<TokenizationMethod>("getTokenizationMethod.()Lcom/stripe/android/model/TokenizationMethod;"); }
		}

		/// <summary>
		/// componentN is one-based by constructor position, and each return type matches parameter
		/// N of CardArguments. For example, component3 and component4 return Integer because
		/// parameters 3 and 4 are Integers.
		/// </summary>
		[Register("component1", "()Ljava/lang/String;", "")]
		public string Component1() {
			return InvokeString("component1.()Ljava/lang/String;");
		}

		[Register("component10", "()Ljava/lang/String;", "")]
		public string Component10() {
			return InvokeString("component10.()Ljava/lang/String;");
		}

		[Register("component11", "()Ljava/lang/String;", "")]
		public string Component11() {
			return InvokeString("component11.()Ljava/lang/String;");
		}

		[Register("component12", "()Ljava/lang/String;", "")]
		public string Component12() {
			return InvokeString("component12.()Ljava/lang/String;");
		}

		[Register("component13", "()Ljava/lang/String;", "")]
		public string Component13() {
			return InvokeString("component13.()Ljava/lang/String;");
		}

		[Register("component14", "()Ljava/lang/String;", "")]
		public string Component14() {
			return InvokeString("component14.()Ljava/lang/String;");
		}

		/// <summary>
		/// Position 15 of CardArguments is CardBrand and position 16 is CardFunding, hence the
		/// object return types here and below.
		/// </summary>
		[Register("component15", "()Lcom/stripe/android/model/CardBrand;", "")]
		public CardBrand Component15() {
			return InvokeObject<CardBrand>("component15.()Lcom/stripe/android/model/CardBrand;");
		}

		[Register("component16", "()Lcom/stripe/android/model/CardFunding;", "")]
		public CardFunding Component16() {
			return InvokeObject<CardFunding>("component16.()Lcom/stripe/android/model/CardFunding;");
		}

		[Register("component17", "()Ljava/lang/String;", "")]
		public string Component17() {
			return InvokeString("component17.()Ljava/lang/String;");
		}

		[Register("component18", "()Ljava/lang/String;", "")]
		public string Component18() {
			return InvokeString("component18.()Ljava/lang/String;");
		}

		[Register("component19", "()Ljava/lang/String;", "")]
		public string Component19() {
			return InvokeString("component19.()Ljava/lang/String;");
		}

		[Register("component2", "()Ljava/lang/String;", "")]
		public string Component2() {
			return InvokeString("component2.()Ljava/lang/String;");
		}

		[Register("component20", "()Ljava/lang/String;", "")]
		public string Component20() {
			return InvokeString("component20.()Ljava/lang/String;");
		}

		[Register("component21", "()Ljava/lang/String;", "")]
		public string Component21() {
			return InvokeString("component21.()Ljava/lang/String;");
		}

		[Register("component22", "()Ljava/lang/String;", "")]
		public string Component22() {
			return InvokeString("component22.()Ljava/lang/String;");
		}

		/// <summary>
		/// Position 24 is TokenizationMethod and position 25 is the Map, matching Component24 and
		/// Component25.
		/// </summary>
		[Register("component24", "()Lcom/stripe/android/model/TokenizationMethod;", "")]
		public TokenizationMethod Component24() {
			return InvokeObject<TokenizationMethod>("component24.()Lcom/stripe/android/model/TokenizationMethod;");
		}

		[Register("component25", "()Ljava/util/Map;", "")]
		public IDictionary<string, string> Component25() {
			return InvokeStringMap("component25.()Ljava/util/Map;");
		}

		[Register("component3", "()Ljava/lang/Integer;", "")]
		public Java.Lang.Integer Component3() {
			return InvokeObject<Java.Lang.Integer>("component3.()Ljava/lang/Integer;");
		}

		[Register("component4", "()Ljava/lang/Integer;", "")]
		public Java.Lang.Integer Component4() {
			return InvokeObject<Java.Lang.Integer>("component4.()Ljava/lang/Integer;");
		}

		[Register("component5", "()Ljava/lang/String;", "")]
		public string Component5() {
			return InvokeString("component5.()Ljava/lang/String;");
		}

		[Register("component6", "()Ljava/lang/String;", "")]
		public string Component6() {
			return InvokeString("component6.()Ljava/lang/String;");
		}

		[Register("component7", "()Ljava/lang/String;", "")]
		public string Component7() {
			return InvokeString("component7.()Ljava/lang/String;");
		}

		[Register("component8", "()Ljava/lang/String;", "")]
		public string Component8() {
			return InvokeString("component8.()Ljava/lang/String;");
		}

		[Register("component9", "()Ljava/lang/String;", "")]
		public string Component9() {
			return InvokeString("component9.()Ljava/lang/String;");
		}

		/// <summary>
		/// Builds a new Card on the Java side from all 25 values. Arguments are marshalled exactly
		/// as in the constructor and cleaned up the same way.
		/// </summary>
		[Register("copy", CopySignature, "")]
		public unsafe Card Copy(string number, string cvc, Java.Lang.Integer expMonth, Java.Lang.Integer expYear,
		            string name, string addressLine1, string addressLine1Check, string addressLine2, string addressCity,
		            string addressState, string addressZip, string addressZipCheck, string addressCountry, string last4,
		            CardBrand brand, CardFunding funding, string fingerprint, string country, string currency, string customerId,
		            string cvcCheck, string id, ICollection<string> loggingTokens, TokenizationMethod tokenizationMethod,
		            IDictionary<string, string> metadata)
		{
			var localRefs = new List<IntPtr>();
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[25];
				SetCardArguments(args, localRefs, number, cvc, expMonth, expYear,
					name, addressLine1, addressLine1Check, addressLine2, addressCity,
					addressState, addressZip, addressZipCheck, addressCountry, last4,
					brand, funding, fingerprint, country, currency, customerId,
					cvcCheck, id, loggingTokens, tokenizationMethod, metadata);
				// A nonvirtual call is enough here because the class is sealed, so no override can
				// exist.
				JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy." + CopySignature, this, args);
				// The new Java object comes back as a local reference that the returned wrapper
				// now owns.
				return Java.Lang.Object.GetObject<Card>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				DeleteLocalRefs(localRefs);
				GC.KeepAlive(expMonth);
				GC.KeepAlive(expYear);
				GC.KeepAlive(brand);
				GC.KeepAlive(funding);
				GC.KeepAlive(loggingTokens);
				GC.KeepAlive(tokenizationMethod);
				GC.KeepAlive(metadata);
			}
		}

		/// <summary>
		/// Static factory taking only number, expiry and CVC. The two strings are the only new
		/// local references, so they are the only ones deleted.
		/// </summary>
		[Register("create", CreateSignature, "")]
		public static unsafe Card Create(string number, Java.Lang.Integer expMonth, Java.Lang.Integer expYear, string cvc) {
			// Both strings are converted before the try block, so a failure during the second
			// conversion leaves the first reference undeleted.
			IntPtr nativeNumber = JNIEnv.NewString(number);
			IntPtr nativeCvc = JNIEnv.NewString(cvc);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(nativeNumber);
				args[1] = new JniArgumentValue(HandleOf(expMonth));
				args[2] = new JniArgumentValue(HandleOf(expYear));
				args[3] = new JniArgumentValue(nativeCvc);
				// Invoked through StaticMethods, unlike Companion.Create, which calls the same
				// Java method on a companion instance.
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("create." + CreateSignature, args);
				return Java.Lang.Object.GetObject<Card>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(nativeNumber);
				JNIEnv.DeleteLocalRef(nativeCvc);
				GC.KeepAlive(expMonth);
				GC.KeepAlive(expYear);
			}
		}

		/// <summary>
		/// Overrides the base member and forwards to the Java describeContents with no arguments.
		/// </summary>
		[Register("describeContents", "()I", "")]
		public override unsafe int DescribeContents() {
			return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
		}

		/// <summary>
		/// Parses a Java JSONObject into a Card. A null jsonObject is passed to Java as a null
		/// handle through HandleOf.
		/// </summary>
		[Register("fromJson", FromJsonSignature, "")]
		public static unsafe Card FromJson(Org.Json.JSONObject jsonObject) {
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(HandleOf(jsonObject));
			// There is no try/finally here because no local references are created; the only
			// handle passed belongs to the jsonObject wrapper.
			Card card = Java.Lang.Object.GetObject<Card>(_members.StaticMethods.InvokeObjectMethod("fromJson." + FromJsonSignature, args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the wrapper, and so its handle, alive until after the Java call.
			GC.KeepAlive(jsonObject);
			return card;
		}

		/// <summary>
		/// Like FromJson, but takes JSON text that is first copied into a Java string.
		/// </summary>
		[Register("fromString", FromStringSignature, "")]
		public static unsafe Card FromString(string jsonString) {
			IntPtr nativeJsonString = JNIEnv.NewString(jsonString);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeJsonString);
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("fromString." + FromStringSignature, args);
				return Java.Lang.Object.GetObject<Card>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string copy is deleted whether or not parsing succeeds.
				JNIEnv.DeleteLocalRef(nativeJsonString);
			}
		}

		/// <summary>
		/// Wraps the Java map returned by toParamMap; its values stay Java objects.
		/// </summary>
		[Register("toParamMap", "()Ljava/util/Map;", "")]
		public override unsafe IDictionary<string, Java.Lang.Object> ToParamMap() {
			return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod("toParamMap.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("toPaymentMethodParamsCard", "()Lcom/stripe/android/model/PaymentMethodCreateParams$Card;", "")]
		public PaymentMethodCreateParams.Card ToPaymentMethodParamsCard() {
			return InvokeObject<PaymentMethodCreateParams.Card>("toPaymentMethodParamsCard.()Lcom/stripe/android/model/PaymentMethodCreateParams$Card;");
		}

		[Register("toPaymentMethodsParams", "()Lcom/stripe/android/model/PaymentMethodCreateParams;", "")]
		public PaymentMethodCreateParams ToPaymentMethodsParams() {
			return InvokeObject<PaymentMethodCreateParams>("toPaymentMethodsParams.()Lcom/stripe/android/model/PaymentMethodCreateParams;");
		}

		/// <summary>
		/// Each Validate method returns the Java result unchanged; any validation rules live in the
		/// Java class.
		/// </summary>
		[Register("validateCVC", "()Z", "")]
		public bool ValidateCVC() {
			return InvokeBoolean("validateCVC.()Z");
		}

		[Register("validateCard", "()Z", "")]
		public bool ValidateCard() {
			return InvokeBoolean("validateCard.()Z");
		}

		[Register("validateExpMonth", "()Z", "")]
		public bool ValidateExpMonth() {
			return InvokeBoolean("validateExpMonth.()Z");
		}

		[Register("validateExpiryDate", "()Z", "")]
		public bool ValidateExpiryDate() {
			return InvokeBoolean("validateExpiryDate.()Z");
		}

		[Register("validateNumber", "()Z", "")]
		public bool ValidateNumber() {
			return InvokeBoolean("validateNumber.()Z");
		}

		/// <summary>
		/// Forwards parceling to Java; the parcel handle is passed as-is.
		/// </summary>
		[Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags) {
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(HandleOf(parcel));
			// The flags enum is cast to int because the JNI signature takes a primitive I.
			args[1] = new JniArgumentValue((int)flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			GC.KeepAlive(parcel);
		}

		/// <summary>
		/// Shared helper for no-argument String getters. GetString with TransferLocalRef copies the
		/// Java string into a managed one and releases the reference.
		/// </summary>
		unsafe string InvokeString(string memberId) {
			return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(memberId, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared helper for no-argument calls returning a Java object. GetObject wraps the
		/// returned handle as type T and takes over the local reference.
		/// </summary>
		unsafe T InvokeObject<T>(string memberId) where T : class, IJavaObject {
			return Java.Lang.Object.GetObject<T>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(memberId, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared helper for methods returning a String-to-String Java map, wrapped as a managed
		/// dictionary view.
		/// </summary>
		unsafe IDictionary<string, string> InvokeStringMap(string memberId) {
			return JavaDictionary<string, string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(memberId, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared helper for no-argument boolean methods; a primitive result needs no reference
		/// cleanup.
		/// </summary>
		unsafe bool InvokeBoolean(string memberId) {
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(memberId, this, null);
		}

		/// <summary>
		/// Maps a null wrapper to a zero handle so Java receives null instead of the call throwing.
		/// </summary>
		static IntPtr HandleOf(Java.Lang.Object value) {
			return value == null ? IntPtr.Zero : value.Handle;
		}

		/// <summary>
		/// Records a newly created local reference for later deletion and returns it, so
		/// conversion, tracking and argument setup fit on one line.
		/// </summary>
		static IntPtr Track(List<IntPtr> localRefs, IntPtr handle) {
			localRefs.Add(handle);
			return handle;
		}

		/// <summary>
		/// Deletes every tracked reference; the list is not cleared, so each list must be deleted
		/// only once.
		/// </summary>
		static void DeleteLocalRefs(List<IntPtr> localRefs) {
			foreach (IntPtr handle in localRefs)
				JNIEnv.DeleteLocalRef(handle);
		}

		/// <summary>
		/// Fills args[0] to args[24] in CardArguments order. Every new Java string, set and map is
		/// tracked in localRefs for the caller's finally block.
		/// </summary>
		static unsafe void SetCardArguments(JniArgumentValue* args, List<IntPtr> localRefs, string number, string cvc, Java.Lang.Integer expMonth, Java.Lang.Integer expYear,
		            string name, string addressLine1, string addressLine1Check, string addressLine2, string addressCity,
		            string addressState, string addressZip, string addressZipCheck, string addressCountry, string last4,
		            CardBrand brand, CardFunding funding, string fingerprint, string country, string currency, string customerId,
		            string cvcCheck, string id, ICollection<string> loggingTokens, TokenizationMethod tokenizationMethod,
		            IDictionary<string, string> metadata)
		{
			args[0] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(number)));
			args[1] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(cvc)));
			// Integer and enum wrappers pass their own handles untracked, since deleting them here
			// would invalidate objects the caller still holds.
			args[2] = new JniArgumentValue(HandleOf(expMonth));
			args[3] = new JniArgumentValue(HandleOf(expYear));
			args[4] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(name)));
			args[5] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(addressLine1)));
			args[6] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(addressLine1Check)));
			args[7] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(addressLine2)));
			args[8] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(addressCity)));
			args[9] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(addressState)));
			args[10] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(addressZip)));
			args[11] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(addressZipCheck)));
			args[12] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(addressCountry)));
			args[13] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(last4)));
			args[14] = new JniArgumentValue(HandleOf(brand));
			args[15] = new JniArgumentValue(HandleOf(funding));
			args[16] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(fingerprint)));
			args[17] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(country)));
			args[18] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(currency)));
			args[19] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(customerId)));
			args[20] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(cvcCheck)));
			args[21] = new JniArgumentValue(Track(localRefs, JNIEnv.NewString(id)));
			// Builds a Java Set from the collection as a new local reference, tracked like the
			// strings.
			args[22] = new JniArgumentValue(Track(localRefs, JavaSet<string>.ToLocalJniHandle(loggingTokens)));
			args[23] = new JniArgumentValue(HandleOf(tokenizationMethod));
			// The metadata dictionary becomes a new local Java Map, also tracked for deletion.
			args[24] = new JniArgumentValue(Track(localRefs, JavaDictionary<string, string>.ToLocalJniHandle(metadata)));
		}

		/// <summary>
		/// Binds this type to the Java class name; every getter, method and constructor above looks
		/// up its method through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/model/Card", typeof(Card));

		/// <summary>
		/// Wraps the Java companion object, which offers the same create and parse entry points as
		/// instance methods.
		/// </summary>
		[Register("com/stripe/android/model/Card$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object {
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
			/// Wraps an existing companion object; no public constructor is offered.
			/// </summary>
			internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Same argument layout and cleanup as the static Card.Create, but dispatched as an
			/// instance call on this companion.
			/// </summary>
			[Register("create", CreateSignature, "")]
			public unsafe Card Create(string number, Java.Lang.Integer expMonth, Java.Lang.Integer expYear, string cvc) {
				IntPtr nativeNumber = JNIEnv.NewString(number);
				IntPtr nativeCvc = JNIEnv.NewString(cvc);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[4];
					args[0] = new JniArgumentValue(nativeNumber);
					args[1] = new JniArgumentValue(HandleOf(expMonth));
					args[2] = new JniArgumentValue(HandleOf(expYear));
					args[3] = new JniArgumentValue(nativeCvc);
					// InvokeNonvirtualObjectMethod resolves through the Companion's own _members
					// table, not the outer Card table.
					JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("create." + CreateSignature, this, args);
					return Java.Lang.Object.GetObject<Card>(reference.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(nativeNumber);
					JNIEnv.DeleteLocalRef(nativeCvc);
					GC.KeepAlive(expMonth);
					GC.KeepAlive(expYear);
				}
			}

			/// <summary>
			/// Same as the static FromJson, but called on the companion instance.
			/// </summary>
			[Register("fromJson", FromJsonSignature, "")]
			public unsafe Card FromJson(Org.Json.JSONObject jsonObject) {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(HandleOf(jsonObject));
				Card card = Java.Lang.Object.GetObject<Card>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("fromJson." + FromJsonSignature, this, args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive(jsonObject);
				return card;
			}

			/// <summary>
			/// Same as the static FromString; the Java string copy is deleted in the finally block.
			/// </summary>
			[Register("fromString", FromStringSignature, "")]
			public unsafe Card FromString(string jsonString) {
				IntPtr nativeJsonString = JNIEnv.NewString(jsonString);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeJsonString);
					JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromString." + FromStringSignature, this, args);
					return Java.Lang.Object.GetObject<Card>(reference.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(nativeJsonString);
				}
			}

			/// <summary>
			/// Separate peer table for the companion class; inside Companion it takes the place of
			/// the outer _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/model/Card$Companion", typeof(Card.Companion));
		}

		/// <summary>
		/// Wraps the Java parcelable creator, which rebuilds objects from a Parcel and sizes arrays
		/// for them.
		/// </summary>
		[Register("com/stripe/android/model/Card$Creator", DoNotGenerateAcw = true)]
		public sealed class Creator : Java.Lang.Object, IParcelableCreator, IJavaObject, IDisposable, IJavaPeerable {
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

			internal Creator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Creates a new Java Creator through its no-argument constructor.
			/// </summary>
			[Register(".ctor", "()V", "")]
			public unsafe Creator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				// Skips creation when a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;
				// The "()V" signature must match in StartCreateInstance and FinishCreateInstance;
				// there are no arguments, so both get null.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			/// <summary>
			/// Returns a general Java.Lang.Object, so callers must cast the result to Card
			/// themselves.
			/// </summary>
			[Register("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
			public unsafe Java.Lang.Object CreateFromParcel(Parcel @in) {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(HandleOf(@in));
				// The result is wrapped before KeepAlive so the parcel's handle stays valid for
				// the whole Java call.
				Java.Lang.Object result = Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive(@in);
				return result;
			}

			/// <summary>
			/// Asks Java for an array of the given size and copies it into a managed array of Java
			/// objects.
			/// </summary>
			[Register("newArray", "(I)[Ljava/lang/Object;", "")]
			public unsafe Java.Lang.Object[] NewArray(int size) {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(size);
				// GetArray takes over the returned array reference; the cast follows from the
				// element type passed as typeof(Java.Lang.Object).
				return (Java.Lang.Object[])JNIEnv.GetArray(_members.InstanceMethods.InvokeNonvirtualObjectMethod("newArray.(I)[Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Object));
			}

			/// <summary>
			/// Peer table for the Creator class, used by its constructor and both methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/model/Card$Creator", typeof(Card.Creator));
		}
	}
}
