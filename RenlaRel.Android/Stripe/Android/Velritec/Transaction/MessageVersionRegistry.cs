/*
 * Exposes the Java MessageVersionRegistry class to managed code as an opaque peer with no callable
 * members. Instances arrive only from Java, through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Transaction
{
	/// <summary>
	/// Binds the Java MessageVersionRegistry class held in StripeThreeDs2ServiceImpl's field f.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/velritec/transaction/MessageVersionRegistry", DoNotGenerateAcw=true)]
	public sealed class MessageVersionRegistry : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/transaction/MessageVersionRegistry", typeof (MessageVersionRegistry));

		/// <summary>
		/// Handle of the Java class, resolved through the shared _members lookup for the JNI type
		/// name above.
		/// </summary>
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
		/// The constructor is internal, so only the runtime wraps existing references; transfer
		/// says whether the peer takes over the incoming reference.
		/// </summary>
		internal MessageVersionRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
