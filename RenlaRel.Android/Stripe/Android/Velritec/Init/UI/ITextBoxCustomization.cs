using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init.UI
{
	/// <summary>
	/// Binds the Java TextBoxCustomization interface returned by StripeUiCustomization.TextBoxCustomization.
	/// </summary>
	[Register ("com/stripe/android/velritec/init/ui/TextBoxCustomization", "", "Com.Stripe.Android.Velritec.Init.UI.ITextBoxCustomizationInvoker")]
	public interface ITextBoxCustomization : IJavaObject
	{
	}

	/// <summary>
	/// Wraps a TextBoxCustomization handed back from Java; it has no members of its own to call.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/init/ui/TextBoxCustomization", DoNotGenerateAcw=true)]
	internal sealed class ITextBoxCustomizationInvoker : global::Java.Lang.Object, ITextBoxCustomization
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/init/ui/TextBoxCustomization", typeof (ITextBoxCustomizationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ITextBoxCustomizationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
