/*
 * Binds a parcelable Java interface whose single member is a read-only Id string mapped to Java
 * getId.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripePaymentSource']"
	[Register ("com/stripe/android/model/StripePaymentSource", "", "Com.Stripe.Android.Model.IStripePaymentSourceInvoker")]
	public partial interface IStripePaymentSource : global::Android.OS.IParcelable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripePaymentSource']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// The connector names IStripePaymentSourceInvoker, so this getId binding stays apart
			// from the one in IStripeIntent.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Stripe.Android.Model.IStripePaymentSourceInvoker, StripeBinding.Android")] get;
		}
	}
}
