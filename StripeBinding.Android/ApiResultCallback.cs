using Android.Runtime;

namespace Com.Stripe.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android']/interface[@name='ApiResultCallback']"
	[Register ("com/stripe/android/ApiResultCallback", "", "Com.Stripe.Android.IApiResultCallbackInvoker")]
	public partial interface IApiResultCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, Java.Interop.IJavaPeerable {
	}
}
