/*
 * Reports a runtime error as an error code and a message, two strings read from the Java object.
 */
using Android.Runtime;


namespace Com.Stripe.Android.Velritec.Transaction
{
    [Register("com/stripe/android/velritec/transaction/RuntimeErrorEvent", "", "Com.Stripe.Android.Velritec.Transaction.IRuntimeErrorEventInvoker")]
    public interface IRuntimeErrorEvent : IJavaObject
    {
        // --- property ---
        string ErrorCode
        {
            [Register("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler:Com.Stripe.Android.Velritec.Transaction.IRuntimeErrorEventInvoker, RenlaRel.Android")]
            get;
        }

        // --- property ---
        string ErrorMessage
        {
            // The name matches IProtocolErrorEvent.ErrorMessage, but this one returns
            // java.lang.String rather than an IErrorMessage, so code handling both events cannot
            // treat the two alike.
            [Register("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler:Com.Stripe.Android.Velritec.Transaction.IRuntimeErrorEventInvoker, RenlaRel.Android")]
            get;
        }
    }
}
