/*
 * Holds a Java StripeFile handle as a managed object. Apart from the JNI class lookup it has no
 * members, and its only constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	/// <summary>
	/// Binds the Java StripeFile class that Stripe.CreateFileSynchronous returns.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/model/StripeFile", DoNotGenerateAcw=true)]
	public sealed class StripeFile : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/StripeFile", typeof (StripeFile));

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
		/// Wraps a returned Java handle; transfer says who owns the JNI reference afterwards.
		/// </summary>
		internal StripeFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
