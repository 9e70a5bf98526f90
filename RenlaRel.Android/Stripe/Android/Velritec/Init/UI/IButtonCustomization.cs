using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init.UI
{
	/// <summary>
	/// Binds the Java ButtonCustomization interface returned by StripeUiCustomization.GetButtonCustomization.
	/// </summary>
	[Register ("com/stripe/android/velritec/init/ui/ButtonCustomization", "", "Com.Stripe.Android.Velritec.Init.UI.IButtonCustomizationInvoker")]
	public interface IButtonCustomization : IJavaObject
	{
	}

	/// <summary>
	/// Wraps a ButtonCustomization handed back from Java; it has no members of its own to call.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/init/ui/ButtonCustomization", DoNotGenerateAcw=true)]
	internal sealed class IButtonCustomizationInvoker : global::Java.Lang.Object, IButtonCustomization
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/init/ui/ButtonCustomization", typeof (IButtonCustomizationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IButtonCustomizationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
