/*
 * Carries the outcome of a finished challenge: an SDK transaction id and a status string, both
 * read on demand from the Java object.
 */
using Android.Runtime;


namespace Com.Stripe.Android.Velritec.Transaction
{
    [Register("com/stripe/android/velritec/transaction/CompletionEvent", "", "Com.Stripe.Android.Velritec.Transaction.ICompletionEventInvoker")]
    public interface ICompletionEvent : IJavaObject
    {
        // --- property ---
        string SdkTransactionId
        {
            [Register("getSdkTransactionId", "()Ljava/lang/String;", "GetGetSdkTransactionIdHandler:Com.Stripe.Android.Velritec.Transaction.ICompletionEventInvoker, RenlaRel.Android")]
            get;
        }

        // --- property ---
        string TransactionStatus
        {
            // The status arrives as a raw string, so any mapping to outcomes is left to the
            // caller.
            [Register("getTransactionStatus", "()Ljava/lang/String;", "GetGetTransactionStatusHandler:Com.Stripe.Android.Velritec.Transaction.ICompletionEventInvoker, RenlaRel.Android")]
            get;
        }
    }
}
