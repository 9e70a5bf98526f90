using System;
using Android.Runtime;
using Android.OS;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeModel']"
	[Register ("com/stripe/android/model/StripeModel", "", "Com.Stripe.Android.Model.IStripeModelInvoker")]
	public partial interface IStripeModel : global::Android.OS.IParcelable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeModel']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Com.Stripe.Android.Model.IStripeModelInvoker, StripeBinding.Android")]
		bool Equals (global::Java.Lang.Object other);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeModel']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler:Com.Stripe.Android.Model.IStripeModelInvoker, StripeBinding.Android")]
		int GetHashCode ();
	}
}
