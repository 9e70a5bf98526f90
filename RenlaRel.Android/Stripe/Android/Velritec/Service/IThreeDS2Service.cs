/*
 * Exposes a Java 3DS2 service object to C# through JNI bindings; each member's Register attribute
 * names the Java method, its JNI signature and the static handler on the invoker class that
 * marshals the call. CreateTransaction takes two strings and returns an ITransaction wrapper. That
 * wrapper leads on to the request parameters and challenge calls declared in the Transaction
 * namespace.
 */
using System.Collections.Generic;
using Android.Runtime;


namespace Com.Stripe.Android.Velritec.Service
{
    /// <summary>
    /// The invoker type named here is the class the runtime uses to wrap a Java object of this type
    /// when it reaches managed code.
    /// </summary>
    [Register("com/stripe/android/velritec/service/ThreeDS2Service", "", "Com.Stripe.Android.Velritec.Service.IThreeDS2ServiceInvoker")]
    public interface IThreeDS2Service : IJavaObject
    {
        // --- java method ---

        [Register("cleanup", "()V", "GetCleanupHandler:Com.Stripe.Android.Velritec.Service.IThreeDS2ServiceInvoker, RenlaRel.Android")]
        void Cleanup();

		// --- property ---
		string SdkVersion
		{
			// The Register handler strings name the RenlaRel.Android assembly; renaming that
			// assembly breaks the method lookup.
			[Register("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler:Com.Stripe.Android.Velritec.Service.IThreeDS2ServiceInvoker, RenlaRel.Android")]
			get;
		}

		// --- property ---
		IList<Com.Stripe.Android.Velritec.Init.IWarning> Warnings
		{
			// The JNI signature returns a raw java.util.List, so the IList<IWarning> property type
			// depends on the binding turning each element into an IWarning wrapper.
			[Register("getWarnings", "()Ljava/util/List;", "GetGetWarningsHandler:Com.Stripe.Android.Velritec.Service.IThreeDS2ServiceInvoker, RenlaRel.Android")]
			get;
		}

		// --- java method ---

		[Register("createTransaction", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/velritec/transaction/Transaction;", "GetCreateTransaction_Ljava_lang_String_Ljava_lang_String_Handler:Com.Stripe.Android.Velritec.Service.IThreeDS2ServiceInvoker, RenlaRel.Android")]
        Com.Stripe.Android.Velritec.Transaction.ITransaction CreateTransaction(string directoryServerID, string messageVersion);

        // --- java method ---

        [Register("initialize", "(Lcom/stripe/android/velritec/init/ui/UiCustomization;)V", "GetInitialize_Lcom_stripe_android_velritec_init_ui_UiCustomization_Handler:Com.Stripe.Android.Velritec.Service.IThreeDS2ServiceInvoker, RenlaRel.Android")]
        void Initialize(Com.Stripe.Android.Velritec.Init.UI.IUiCustomization uiCustomization);
    }
}
