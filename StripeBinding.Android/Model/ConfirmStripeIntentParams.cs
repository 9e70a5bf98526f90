/*
 * Exposes to C# a Java interface for parameters that confirm an intent. It extends
 * IStripeParamsModel, so an implementer also provides ToParamMap. Each member's Register attribute
 * ties it to a Java method name and its JNI signature. It also names the handler and invoker type
 * Xamarin.Android uses when a Java object stands behind the interface. WithShouldUseStripeSdk
 * takes a boolean and returns an IConfirmStripeIntentParams rather than void.
 */
using Android.Runtime;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='ConfirmStripeIntentParams']"
	[Register ("com/stripe/android/model/ConfirmStripeIntentParams", "", "Com.Stripe.Android.Model.IConfirmStripeIntentParamsInvoker")]
	public partial interface IConfirmStripeIntentParams : IStripeParamsModel {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='ConfirmStripeIntentParams']/method[@name='shouldUseStripeSdk' and count(parameter)=0]"
		[Register ("shouldUseStripeSdk", "()Z", "GetShouldUseStripeSdkHandler:Com.Stripe.Android.Model.IConfirmStripeIntentParamsInvoker, StripeBinding.Android")]
		bool ShouldUseStripeSdk ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='ConfirmStripeIntentParams']/method[@name='withShouldUseStripeSdk' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withShouldUseStripeSdk", "(Z)Lcom/stripe/android/model/ConfirmStripeIntentParams;", "GetWithShouldUseStripeSdk_ZHandler:Com.Stripe.Android.Model.IConfirmStripeIntentParamsInvoker, StripeBinding.Android")]
		global::Com.Stripe.Android.Model.IConfirmStripeIntentParams WithShouldUseStripeSdk (bool shouldUseStripeSdk);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='ConfirmStripeIntentParams']/method[@name='getClientSecret' and count(parameter)=0]"
		string ClientSecret {
			// The signature "()Ljava/lang/String;" means no arguments and a java.lang.String
			// result, which reaches C# as a string.
			[Register ("getClientSecret", "()Ljava/lang/String;", "GetGetClientSecretHandler:Com.Stripe.Android.Model.IConfirmStripeIntentParamsInvoker, StripeBinding.Android")] get;
		}
	}
}
