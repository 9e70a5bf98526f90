/*
 * Forwards calls from managed code to a Java Transaction object. The constructor pins the object's
 * runtime class as a global reference. Each member resolves its Java method ID by name and JNI
 * signature on first use and caches it in a per-instance field. Dispose releases the class
 * reference. Object results are wrapped as managed peers, strings are copied, and managed
 * arguments are passed by their JNI handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Transaction
{
	/// <summary>
	/// Calls a Java Transaction, the object that IThreeDS2Service.CreateTransaction hands back.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/transaction/Transaction", DoNotGenerateAcw=true)]
	internal sealed class ITransactionInvoker : global::Java.Lang.Object, ITransaction
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/transaction/Transaction", typeof (ITransactionInvoker));

		/// <summary>
		/// Global reference to the runtime class that the cached method IDs below are resolved
		/// against; Dispose clears it to zero.
		/// </summary>
		IntPtr class_ref;
		IntPtr id_getAuthenticationRequestParameters;
		IntPtr id_getInitialChallengeUiType;
		IntPtr id_setInitialChallengeUiType_Ljava_lang_String_;
		IntPtr id_close;
		IntPtr id_doChallenge;
		IntPtr id_getProgressView_Landroid_app_Activity_;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ITransactionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAuthenticationRequestParameters AuthenticationRequestParameters {
			get {
				if (id_getAuthenticationRequestParameters == IntPtr.Zero)
					id_getAuthenticationRequestParameters = JNIEnv.GetMethodID (class_ref, "getAuthenticationRequestParameters", "()Lcom/stripe/android/velritec/transaction/AuthenticationRequestParameters;");
				// GetObject wraps the returned reference in an IAuthenticationRequestParameters
				// peer and takes over the local reference, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<IAuthenticationRequestParameters> (JNIEnv.CallObjectMethod (Handle, id_getAuthenticationRequestParameters), JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string InitialChallengeUiType {
			get {
				if (id_getInitialChallengeUiType == IntPtr.Zero)
					id_getInitialChallengeUiType = JNIEnv.GetMethodID (class_ref, "getInitialChallengeUiType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInitialChallengeUiType), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setInitialChallengeUiType_Ljava_lang_String_ == IntPtr.Zero)
					id_setInitialChallengeUiType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInitialChallengeUiType", "(Ljava/lang/String;)V");
				// NewString makes a local jstring that the managed side owns. It is deleted right
				// after the call, so repeated sets do not build up local references in the frame.
				IntPtr native_value = JNIEnv.NewString (value);
				// Arguments go in a stack buffer of JValue, one per Java parameter, in the order
				// the signature lists them.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setInitialChallengeUiType_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		public unsafe void DoChallenge (global::Android.App.Activity currentActivity, IChallengeParameters challengeParameters, IChallengeStatusReceiver challengeStatusReceiver, int timeOut)
		{
			if (id_doChallenge == IntPtr.Zero)
				id_doChallenge = JNIEnv.GetMethodID (class_ref, "doChallenge", "(Landroid/app/Activity;Lcom/stripe/android/velritec/transaction/ChallengeParameters;Lcom/stripe/android/velritec/transaction/ChallengeStatusReceiver;I)V");
			JValue* __args = stackalloc JValue [4];
			// A null managed argument becomes a Java null (IntPtr.Zero) instead of being rejected
			// here; the same holds for the next two arguments.
			__args [0] = new JValue (currentActivity == null ? IntPtr.Zero : currentActivity.Handle);
			__args [1] = new JValue (challengeParameters == null ? IntPtr.Zero : challengeParameters.Handle);
			__args [2] = new JValue (challengeStatusReceiver == null ? IntPtr.Zero : challengeStatusReceiver.Handle);
			// timeOut is passed through unchanged as a Java int, with no range check on the
			// managed side.
			__args [3] = new JValue (timeOut);
			JNIEnv.CallVoidMethod (Handle, id_doChallenge, __args);
		}

		public unsafe global::Android.App.ProgressDialog GetProgressView (global::Android.App.Activity currentActivity)
		{
			if (id_getProgressView_Landroid_app_Activity_ == IntPtr.Zero)
				id_getProgressView_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getProgressView", "(Landroid/app/Activity;)Landroid/app/ProgressDialog;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (currentActivity == null ? IntPtr.Zero : currentActivity.Handle);
			// The returned ProgressDialog reference is wrapped as a managed peer, which takes over
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Android.App.ProgressDialog> (JNIEnv.CallObjectMethod (Handle, id_getProgressView_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
