/*
 * Exposes four read-only strings describing an error reported by the Java layer, reached through
 * IProtocolErrorEvent.ErrorMessage.
 */
using Android.Runtime;


namespace Com.Stripe.Android.Velritec.Transaction
{
    [Register("com/stripe/android/velritec/transaction/ErrorMessage", "", "Com.Stripe.Android.Velritec.Transaction.IErrorMessageInvoker")]
    public interface IErrorMessage : IJavaObject
    {
        // --- property ---
        string ErrorCode
        {
            // Code, description and details are separate getters, so reading all three makes three
            // JNI calls.
            [Register("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler:Com.Stripe.Android.Velritec.Transaction.IErrorMessageInvoker, RenlaRel.Android")]
            get;
        }

        // --- property ---
        string ErrorDescription
        {
            [Register("getErrorDescription", "()Ljava/lang/String;", "GetGetErrorDescriptionHandler:Com.Stripe.Android.Velritec.Transaction.IErrorMessageInvoker, RenlaRel.Android")]
            get;
        }

        // --- property ---
        string ErrorDetails
        {
            [Register("getErrorDetails", "()Ljava/lang/String;", "GetGetErrorDetailsHandler:Com.Stripe.Android.Velritec.Transaction.IErrorMessageInvoker, RenlaRel.Android")]
            get;
        }

		// --- property ---
		string TransactionId
		{
			// This one is named TransactionId with no Sdk prefix and is bound to getTransactionId,
			// so do not assume it holds the same value as SdkTransactionId on the events.
			[Register("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler:Com.Stripe.Android.Velritec.Transaction.IErrorMessageInvoker, RenlaRel.Android")]
			get;
		}
	}
}
