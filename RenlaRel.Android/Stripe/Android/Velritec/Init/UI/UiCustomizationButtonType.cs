/*
 * Wraps Java values of the nested enum UiCustomization$ButtonType as managed peers. The type
 * declares no constants or methods of its own, so all its behaviour comes from Java.Lang.Enum.
 * Instances come only from the runtime, through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init.UI
{
	/// <summary>
	/// Binds the Java enum UiCustomization.ButtonType that selects a button customization.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/init/ui/UiCustomization$ButtonType", DoNotGenerateAcw=true)]
	public sealed class UiCustomizationButtonType : global::Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/init/ui/UiCustomization$ButtonType", typeof (UiCustomizationButtonType));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it hands back an existing Java enum value; transfer says how
		/// the incoming reference is owned.
		/// </summary>
		internal UiCustomizationButtonType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
