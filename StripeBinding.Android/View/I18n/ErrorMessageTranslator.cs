using Android.Runtime;

namespace Com.Stripe.Android.View.I18n {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.view.i18n']/interface[@name='ErrorMessageTranslator']"
	[Register ("com/stripe/android/view/i18n/ErrorMessageTranslator", "", "Com.Stripe.Android.View.I18n.IErrorMessageTranslatorInvoker")]
	public partial interface IErrorMessageTranslator : global::Android.Runtime.IJavaObject, global::System.IDisposable, Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view.i18n']/interface[@name='ErrorMessageTranslator']/method[@name='translate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.StripeError']]"
		[Register ("translate", "(ILjava/lang/String;Lcom/stripe/android/StripeError;)Ljava/lang/String;", "GetTranslate_ILjava_lang_String_Lcom_stripe_android_StripeError_Handler:Com.Stripe.Android.View.I18n.IErrorMessageTranslatorInvoker, StripeBinding.Android")]
		string Translate (int httpCode, string errorMessage, global::Com.Stripe.Android.StripeError stripeError);
	}
}
