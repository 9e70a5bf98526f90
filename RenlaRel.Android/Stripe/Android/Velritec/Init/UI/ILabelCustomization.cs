using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init.UI
{
	/// <summary>
	/// Binds the Java LabelCustomization interface returned by StripeUiCustomization.LabelCustomization.
	/// </summary>
	[Register ("com/stripe/android/velritec/init/ui/LabelCustomization", "", "Com.Stripe.Android.Velritec.Init.UI.ILabelCustomizationInvoker")]
	public interface ILabelCustomization : IJavaObject
	{
	}

	/// <summary>
	/// Wraps a LabelCustomization handed back from Java; it has no members of its own to call.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/init/ui/LabelCustomization", DoNotGenerateAcw=true)]
	internal sealed class ILabelCustomizationInvoker : global::Java.Lang.Object, ILabelCustomization
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/init/ui/LabelCustomization", typeof (ILabelCustomizationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ILabelCustomizationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
