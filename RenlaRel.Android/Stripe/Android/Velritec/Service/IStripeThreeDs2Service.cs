using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Service
{
	/// <summary>
	/// Binds the Java StripeThreeDs2Service interface: the ThreeDS2Service that StripeThreeDs2ServiceImpl implements.
	/// </summary>
	[Register ("com/stripe/android/velritec/service/StripeThreeDs2Service", "", "Com.Stripe.Android.Velritec.Service.IStripeThreeDs2ServiceInvoker")]
	public interface IStripeThreeDs2Service : IThreeDS2Service
	{
	}
}
