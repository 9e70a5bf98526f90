using Android.Runtime;

namespace Com.Stripe.Android.View {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.view']/interface[@name='CardInputListener.FocusField']"
	[Register ("com/stripe/android/view/CardInputListener$FocusField", "", "Com.Stripe.Android.View.ICardInputListenerFocusFieldInvoker")]
	public partial interface ICardInputListenerFocusField : global::Java.Lang.Annotation.IAnnotation {
	}
}
