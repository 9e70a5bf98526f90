using Android.Runtime;

namespace Com.Stripe.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android']/interface[@name='EphemeralKeyUpdateListener']"
	[Register ("com/stripe/android/EphemeralKeyUpdateListener", "", "Com.Stripe.Android.IEphemeralKeyUpdateListenerInvoker")]
	public partial interface IEphemeralKeyUpdateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/interface[@name='EphemeralKeyUpdateListener']/method[@name='onKeyUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onKeyUpdate", "(Ljava/lang/String;)V", "GetOnKeyUpdate_Ljava_lang_String_Handler:Com.Stripe.Android.IEphemeralKeyUpdateListenerInvoker, StripeBinding.Android")]
		void OnKeyUpdate (string stripeResponseJson);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/interface[@name='EphemeralKeyUpdateListener']/method[@name='onKeyUpdateFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onKeyUpdateFailure", "(ILjava/lang/String;)V", "GetOnKeyUpdateFailure_ILjava_lang_String_Handler:Com.Stripe.Android.IEphemeralKeyUpdateListenerInvoker, StripeBinding.Android")]
		void OnKeyUpdateFailure (int responseCode, string message);
	}
}
