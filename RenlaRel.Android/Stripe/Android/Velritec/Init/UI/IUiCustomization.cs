using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init.UI
{
	/// <summary>
	/// Binds the Java UiCustomization interface that StripeUiCustomization implements and Initialize takes.
	/// </summary>
	[Register ("com/stripe/android/velritec/init/ui/UiCustomization", "", "Com.Stripe.Android.Velritec.Init.UI.IUiCustomizationInvoker")]
	public interface IUiCustomization : IJavaObject
	{
	}
}
