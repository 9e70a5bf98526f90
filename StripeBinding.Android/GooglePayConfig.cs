/*
 * Binds the Java GooglePayConfig class as a managed peer without bound members or a public
 * constructor. Instances come only from Java, through the handle constructor below.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android {

	/// <summary>
	/// Binds the Java GooglePayConfig class that GooglePayJsonFactory can be created with.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/GooglePayConfig", DoNotGenerateAcw=true)]
	public sealed class GooglePayConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/GooglePayConfig", typeof (GooglePayConfig));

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
		/// Internal handle constructor that the runtime calls when it wraps a Java GooglePayConfig
		/// reference for managed code.
		/// </summary>
		internal GooglePayConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
