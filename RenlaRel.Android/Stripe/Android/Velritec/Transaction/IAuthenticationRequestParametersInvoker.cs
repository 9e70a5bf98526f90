/*
 * Lets managed code read an AuthenticationRequestParameters object that lives in Java. The
 * constructor resolves the object's own runtime class into a global reference. Each property
 * getter looks up its Java getter on that class the first time it is read, caches the method ID in
 * a per-instance field, and calls it. Dispose releases the class reference. All six properties
 * return managed strings copied from the Java results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Transaction
{
	/// <summary>
	/// Calls a Java AuthenticationRequestParameters, the object that ITransaction hands back.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/transaction/AuthenticationRequestParameters", DoNotGenerateAcw=true)]
	internal sealed class IAuthenticationRequestParametersInvoker : global::Java.Lang.Object, IAuthenticationRequestParameters
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/transaction/AuthenticationRequestParameters", typeof (IAuthenticationRequestParametersInvoker));

		/// <summary>
		/// Global reference to this object's runtime class rather than to the interface, so
		/// GetMethodID finds the implementing class's methods; it stays valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IAuthenticationRequestParametersInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Zero means the method ID has not been looked up yet; every id_ field in this class
		/// follows the same lazy pattern.
		/// </summary>
		IntPtr id_getDeviceData;
		public string DeviceData {
			get {
				if (id_getDeviceData == IntPtr.Zero)
					id_getDeviceData = JNIEnv.GetMethodID (class_ref, "getDeviceData", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the returned jstring local reference after
				// copying it into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceData), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMessageVersion;
		public string MessageVersion {
			get {
				if (id_getMessageVersion == IntPtr.Zero)
					id_getMessageVersion = JNIEnv.GetMethodID (class_ref, "getMessageVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessageVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSdkAppId;
		public string SdkAppId {
			get {
				if (id_getSdkAppId == IntPtr.Zero)
					id_getSdkAppId = JNIEnv.GetMethodID (class_ref, "getSdkAppId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSdkAppId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSdkEphemeralPublicKey;
		public string SdkEphemeralPublicKey {
			get {
				if (id_getSdkEphemeralPublicKey == IntPtr.Zero)
					id_getSdkEphemeralPublicKey = JNIEnv.GetMethodID (class_ref, "getSdkEphemeralPublicKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSdkEphemeralPublicKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSdkReferenceNumber;
		public string SdkReferenceNumber {
			get {
				if (id_getSdkReferenceNumber == IntPtr.Zero)
					id_getSdkReferenceNumber = JNIEnv.GetMethodID (class_ref, "getSdkReferenceNumber", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSdkReferenceNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSdkTransactionId;
		public string SdkTransactionId {
			get {
				if (id_getSdkTransactionId == IntPtr.Zero)
					id_getSdkTransactionId = JNIEnv.GetMethodID (class_ref, "getSdkTransactionId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSdkTransactionId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
