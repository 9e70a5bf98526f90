/*
 * Holds four string values that are handed to ITransaction.DoChallenge. Each property maps a
 * getter and a setter onto Java get and set methods, so every read or write is a JNI call on the
 * underlying Java object.
 */
using Android.Runtime;


namespace Com.Stripe.Android.Velritec.Transaction
{
    [Register("com/stripe/android/velritec/transaction/ChallengeParameters", "", "Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker")]
    public interface IChallengeParameters : IJavaObject
    {
        // --- property ---
        string AcsRefNumber
        {
            [Register("getAcsRefNumber", "()Ljava/lang/String;", "GetGetAcsRefNumberHandler:Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker, RenlaRel.Android")]
            get;
            // The setter signature (Ljava/lang/String;)V takes one String and returns nothing, and
            // its handler name embeds that parameter type, unlike the getter's.
            [Register("setAcsRefNumber", "(Ljava/lang/String;)V", "GetSetAcsRefNumber_Ljava_lang_String_Handler:Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker, RenlaRel.Android")]
            set;
        }

        // --- property ---
        string AcsSignedContent
        {
            [Register("getAcsSignedContent", "()Ljava/lang/String;", "GetGetAcsSignedContentHandler:Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker, RenlaRel.Android")]
            get;
            // The signed content passes through as an opaque string, and this binding neither
            // checks nor parses it.
            [Register("setAcsSignedContent", "(Ljava/lang/String;)V", "GetSetAcsSignedContent_Ljava_lang_String_Handler:Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker, RenlaRel.Android")]
            set;
        }

		// --- property ---
		string AcsTransactionId
		{
			[Register("getAcsTransactionId", "()Ljava/lang/String;", "GetGetAcsTransactionIdHandler:Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker, RenlaRel.Android")]
			get;
			[Register("setAcsTransactionId", "(Ljava/lang/String;)V", "GetSetAcsTransactionId_Ljava_lang_String_Handler:Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker, RenlaRel.Android")]
			set;
		}

		// --- property ---
		string ThreeDsServerTransactionId
		{
			[Register("getThreeDsServerTransactionId", "()Ljava/lang/String;", "GetGetThreeDsServerTransactionIdHandler:Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker, RenlaRel.Android")]
			get;
			// No value is cached on the managed side, so a set followed by a get makes two
			// separate JNI calls.
			[Register("setThreeDsServerTransactionId", "(Ljava/lang/String;)V", "GetSetThreeDsServerTransactionId_Ljava_lang_String_Handler:Com.Stripe.Android.Velritec.Transaction.IChallengeParametersInvoker, RenlaRel.Android")]
			set;
		}
	}
}
