using Android.Runtime;

namespace Com.Stripe.Android.View {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.view']/interface[@name='CardInputListener']"
	[Register ("com/stripe/android/view/CardInputListener", "", "Com.Stripe.Android.View.ICardInputListenerInvoker")]
	public partial interface ICardInputListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/interface[@name='CardInputListener']/method[@name='onCardComplete' and count(parameter)=0]"
		[Register ("onCardComplete", "()V", "GetOnCardCompleteHandler:Com.Stripe.Android.View.ICardInputListenerInvoker, StripeBinding.Android")]
		void OnCardComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/interface[@name='CardInputListener']/method[@name='onCvcComplete' and count(parameter)=0]"
		[Register ("onCvcComplete", "()V", "GetOnCvcCompleteHandler:Com.Stripe.Android.View.ICardInputListenerInvoker, StripeBinding.Android")]
		void OnCvcComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/interface[@name='CardInputListener']/method[@name='onExpirationComplete' and count(parameter)=0]"
		[Register ("onExpirationComplete", "()V", "GetOnExpirationCompleteHandler:Com.Stripe.Android.View.ICardInputListenerInvoker, StripeBinding.Android")]
		void OnExpirationComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/interface[@name='CardInputListener']/method[@name='onFocusChange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onFocusChange", "(Ljava/lang/String;)V", "GetOnFocusChange_Ljava_lang_String_Handler:Com.Stripe.Android.View.ICardInputListenerInvoker, StripeBinding.Android")]
		void OnFocusChange (string focusField);
	}
}
