using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Stripe.Android.View {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.view']/interface[@name='CardValidCallback']"
	[Register ("com/stripe/android/view/CardValidCallback", "", "Com.Stripe.Android.View.ICardValidCallbackInvoker")]
	public partial interface ICardValidCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/interface[@name='CardValidCallback']/method[@name='onInputChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.Set&lt;com.stripe.android.view.CardValidCallback.Fields&gt;']]"
		[Register ("onInputChanged", "(ZLjava/util/Set;)V", "GetOnInputChanged_ZLjava_util_Set_Handler:Com.Stripe.Android.View.ICardValidCallbackInvoker, StripeBinding.Android")]
		void OnInputChanged (bool isValid, global::System.Collections.Generic.ICollection<global::Com.Stripe.Android.View.CardValidCallbackFields> invalidFields);
	}
}
