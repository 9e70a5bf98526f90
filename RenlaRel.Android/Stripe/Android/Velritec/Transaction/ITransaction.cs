/*
 * Binds a Java transaction object. It supplies the authentication request parameters, holds a
 * settable initial challenge UI type, runs a challenge against an Android Activity with a timeout,
 * builds a progress dialog and can be closed. DoChallenge takes its inputs from an
 * IChallengeParameters instance and passes an IChallengeStatusReceiver through to Java.
 */
using Android.Runtime;


namespace Com.Stripe.Android.Velritec.Transaction
{
    [Register("com/stripe/android/velritec/transaction/Transaction", "", "Com.Stripe.Android.Velritec.Transaction.ITransactionInvoker")]
    public interface ITransaction : IJavaObject
    {
        // --- property ---
        IAuthenticationRequestParameters AuthenticationRequestParameters
        {
            // Returns a wrapper over the Java AuthenticationRequestParameters object, and each of
            // that wrapper's getters is a further JNI call.
            [Register("getAuthenticationRequestParameters", "()Lcom/stripe/android/velritec/transaction/AuthenticationRequestParameters;", "GetGetAuthenticationRequestParametersHandler:Com.Stripe.Android.Velritec.Transaction.ITransactionInvoker, RenlaRel.Android")]
            get;
        }

        // --- property ---
        string InitialChallengeUiType
        {
            // This is the only settable member of the transaction, and its getter and setter bind
            // to separate Java methods with separate handlers.
            [Register("getInitialChallengeUiType", "()Ljava/lang/String;", "GetGetInitialChallengeUiTypeHandler:Com.Stripe.Android.Velritec.Transaction.ITransactionInvoker, RenlaRel.Android")]
            get;
            // Nothing on the managed side checks the value, which is passed to the Java setter as
            // given.
            [Register("setInitialChallengeUiType", "(Ljava/lang/String;)V", "GetSetInitialChallengeUiType_Ljava_lang_String_Handler:Com.Stripe.Android.Velritec.Transaction.ITransactionInvoker, RenlaRel.Android")]
            set;
        }

        // --- java method ---

        [Register("close", "()V", "GetCloseHandler:Com.Stripe.Android.Velritec.Transaction.ITransactionInvoker, RenlaRel.Android")]
        void Close();

        // --- java method ---

		[Register("doChallenge", "(Landroid/app/Activity;Lcom/stripe/android/velritec/transaction/ChallengeParameters;Lcom/stripe/android/velritec/transaction/ChallengeStatusReceiver;I)V", "GetDoChallenge_Landroid_app_Activity_Lcom_stripe_android_velritec_transaction_ChallengeParameters_Lcom_stripe_android_velritec_transaction_ChallengeStatusReceiver_IHandler:Com.Stripe.Android.Velritec.Transaction.ITransactionInvoker, RenlaRel.Android")]
		void DoChallenge(global::Android.App.Activity currentActivity, IChallengeParameters challengeParameters, IChallengeStatusReceiver challengeStatusReceiver, int timeOut);

        // --- java method ---

        [Register("getProgressView", "(Landroid/app/Activity;)Landroid/app/ProgressDialog;", "GetGetProgressView_Landroid_app_Activity_Handler:Com.Stripe.Android.Velritec.Transaction.ITransactionInvoker, RenlaRel.Android")]
        global::Android.App.ProgressDialog GetProgressView(global::Android.App.Activity currentActivity);
    }
}
