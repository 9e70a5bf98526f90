/*
 * Reports a protocol-level error by pairing the SDK transaction id with a structured
 * IErrorMessage, both fetched through JNI getters.
 */
using Android.Runtime;


namespace Com.Stripe.Android.Velritec.Transaction
{
    [Register("com/stripe/android/velritec/transaction/ProtocolErrorEvent", "", "Com.Stripe.Android.Velritec.Transaction.IProtocolErrorEventInvoker")]
    public interface IProtocolErrorEvent : IJavaObject
    {
        // --- property ---
        IErrorMessage ErrorMessage
        {
            // Unlike IRuntimeErrorEvent, where ErrorMessage is a plain string, this getter returns
            // the Java ErrorMessage object wrapped as IErrorMessage, so reading its fields takes
            // further calls.
            [Register("getErrorMessage", "()Lcom/stripe/android/velritec/transaction/ErrorMessage;", "GetGetErrorMessageHandler:Com.Stripe.Android.Velritec.Transaction.IProtocolErrorEventInvoker, RenlaRel.Android")]
            get;
        }

        // --- property ---
        string SdkTransactionId
        {
            [Register("getSdkTransactionId", "()Ljava/lang/String;", "GetGetSdkTransactionIdHandler:Com.Stripe.Android.Velritec.Transaction.IProtocolErrorEventInvoker, RenlaRel.Android")]
            get;
        }
    }
}
