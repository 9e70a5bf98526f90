using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init.UI
{
	/// <summary>
	/// Binds the Java ToolbarCustomization interface returned by StripeUiCustomization.ToolbarCustomization.
	/// </summary>
	[Register ("com/stripe/android/velritec/init/ui/ToolbarCustomization", "", "Com.Stripe.Android.Velritec.Init.UI.IToolbarCustomizationInvoker")]
	public interface IToolbarCustomization : IJavaObject
	{
	}

	/// <summary>
	/// Wraps a ToolbarCustomization handed back from Java; it has no members of its own to call.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/init/ui/ToolbarCustomization", DoNotGenerateAcw=true)]
	internal sealed class IToolbarCustomizationInvoker : global::Java.Lang.Object, IToolbarCustomization
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/init/ui/ToolbarCustomization", typeof (IToolbarCustomizationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IToolbarCustomizationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
