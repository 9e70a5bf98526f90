using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init.UI
{
	/// <summary>
	/// Binds the Java Customization interface that CustomizeUtils.BuildStyledText takes.
	/// </summary>
	[Register ("com/stripe/android/velritec/init/ui/Customization", "", "Com.Stripe.Android.Velritec.Init.UI.ICustomizationInvoker")]
	public interface ICustomization : IJavaObject
	{
	}
}
