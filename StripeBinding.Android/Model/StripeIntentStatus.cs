/*
 * Represents values of a Java enum as Java.Lang.Enum wrappers, so comparing two values means
 * comparing Java objects rather than integers. No constant members appear here; values arrive from
 * Java calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	/// <summary>
	/// Binds the Java enum StripeIntent.Status, the state of a PaymentIntent or SetupIntent.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/model/StripeIntent$Status", DoNotGenerateAcw=true)]
	public sealed class StripeIntentStatus : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/StripeIntent$Status", typeof (StripeIntentStatus));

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
		/// Wraps an enum value that Java returned; transfer decides ownership of its JNI reference.
		/// </summary>
		internal StripeIntentStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
