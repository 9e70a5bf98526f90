using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init
{
	/// <summary>
	/// Binds the Java Warning interface, the items of the service's Warnings list.
	/// </summary>
	[Register ("com/stripe/android/velritec/init/Warning", "", "Com.Stripe.Android.Velritec.Init.IWarningInvoker")]
	public interface IWarning : IJavaObject
	{
	}

	/// <summary>
	/// Wraps a Warning handed back from Java; it has no members of its own to call.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/init/Warning", DoNotGenerateAcw=true)]
	internal sealed class IWarningInvoker : global::Java.Lang.Object, IWarning
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/init/Warning", typeof (IWarningInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IWarningInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
