using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeParamsModel']"
	[Register ("com/stripe/android/model/StripeParamsModel", "", "Com.Stripe.Android.Model.IStripeParamsModelInvoker")]
	public partial interface IStripeParamsModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeParamsModel']/method[@name='toParamMap' and count(parameter)=0]"
		[Register ("toParamMap", "()Ljava/util/Map;", "GetToParamMapHandler:Com.Stripe.Android.Model.IStripeParamsModelInvoker, StripeBinding.Android")]
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToParamMap ();
	}
}
