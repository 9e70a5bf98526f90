/*
 * Gives read-only access to the values a Java transaction gathers for an authentication request,
 * as string getters that each call the matching Java getter over JNI.
 */
using Android.Runtime;


namespace Com.Stripe.Android.Velritec.Transaction
{
    /// <summary>
    /// Instances come from ITransaction.AuthenticationRequestParameters, and with no setters
    /// declared the values can only be read here.
    /// </summary>
    [Register("com/stripe/android/velritec/transaction/AuthenticationRequestParameters", "", "Com.Stripe.Android.Velritec.Transaction.IAuthenticationRequestParametersInvoker")]
    public interface IAuthenticationRequestParameters : IJavaObject
    {
        // --- property ---
        string DeviceData
        {
            [Register("getDeviceData", "()Ljava/lang/String;", "GetGetDeviceDataHandler:Com.Stripe.Android.Velritec.Transaction.IAuthenticationRequestParametersInvoker, RenlaRel.Android")]
            get;
        }

		// --- property ---
		string MessageVersion
		{
			[Register("getMessageVersion", "()Ljava/lang/String;", "GetGetMessageVersionHandler:Com.Stripe.Android.Velritec.Transaction.IAuthenticationRequestParametersInvoker, RenlaRel.Android")]
			get;
		}

		// --- property ---
		string SdkAppId
		{
			[Register("getSdkAppId", "()Ljava/lang/String;", "GetGetSdkAppIdHandler:Com.Stripe.Android.Velritec.Transaction.IAuthenticationRequestParametersInvoker, RenlaRel.Android")]
			get;
		}

		// --- property ---
		string SdkEphemeralPublicKey
		{
			// The key comes back as a plain string exactly as the Java getter produces it, and
			// nothing on this side parses it.
			[Register("getSdkEphemeralPublicKey", "()Ljava/lang/String;", "GetGetSdkEphemeralPublicKeyHandler:Com.Stripe.Android.Velritec.Transaction.IAuthenticationRequestParametersInvoker, RenlaRel.Android")]
			get;
		}

		// --- property ---
		string SdkReferenceNumber
		{
			[Register("getSdkReferenceNumber", "()Ljava/lang/String;", "GetGetSdkReferenceNumberHandler:Com.Stripe.Android.Velritec.Transaction.IAuthenticationRequestParametersInvoker, RenlaRel.Android")]
			get;
		}

		// --- property ---
		string SdkTransactionId
		{
			// The same Java getter name appears on the completion and protocol error events, but
			// each interface binds it through its own invoker handler, so the handler strings are
			// not interchangeable.
			[Register("getSdkTransactionId", "()Ljava/lang/String;", "GetGetSdkTransactionIdHandler:Com.Stripe.Android.Velritec.Transaction.IAuthenticationRequestParametersInvoker, RenlaRel.Android")]
			get;
		}
    }
}
