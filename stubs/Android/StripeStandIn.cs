// Stand-in for Android's Mono.Android / the JVM: the network calls of Stripe's Android SDK
// (class com/stripe/android/Stripe: confirm*, create*, retrieve*) answered as a billing service
// that takes no payment. Written from the bindings' calls. It answers unpaid: an intent comes back
// requiring a payment method and with none, anything else comes back null. Only a test's own call
// to ConfirmWith makes it confirm.
using System;
using Java.Interop;

namespace Android.StandIn
{
	public static class StripeStandIn
	{
		static string confirmedPaymentMethodId;

		/// <summary>For tests only: from now on the service confirms with this payment method
		/// (null: back to unpaid).</summary>
		public static void ConfirmWith (string paymentMethodId) => confirmedPaymentMethodId = paymentMethodId;

		internal static long? Answer (JniCall call)
		{
			if (call.Kind == JniCall.Constructor || !(call.Name.StartsWith ("confirm") || call.Name.StartsWith ("create") || call.Name.StartsWith ("retrieve")))
				return null;
			if (!call.ReturnType.StartsWith ("L"))
				return 0;   // asynchronous: the callback is never answered
			string returned = call.ReturnType.Substring (1, call.ReturnType.Length - 2);
			string id = confirmedPaymentMethodId;
			if (!returned.EndsWith ("Intent"))
				return id == null ? 0 : (long) PaymentMethod (returned, id);
			var intent = JniStandIn.New (returned);
			intent.Values ["status"] = JniStandIn.GetStatic ("com/stripe/android/model/StripeIntent$Status",
				id == null ? "RequiresPaymentMethod" : "Succeeded", "com/stripe/android/model/StripeIntent$Status");
			intent.Values ["paymentMethodId"] = JniStandIn.NewString (id);
			intent.Values ["paymentMethod"] = id == null ? IntPtr.Zero : PaymentMethod ("com/stripe/android/model/PaymentMethod", id);
			return (long) intent.Handle;
		}

		static IntPtr PaymentMethod (string className, string id)
		{
			var o = JniStandIn.New (className);
			o.Values ["id"] = JniStandIn.NewString (id);
			return o.Handle;
		}
	}
}
