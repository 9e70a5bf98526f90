/*
 * Binds the Java AppInfo class as an opaque managed peer. No constructor is public and no members
 * are bound, so managed code can only hold instances it gets from Java and pass them on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android {

	/// <summary>
	/// Binds the Java AppInfo class: the app's name and version that Stripe.AppInfo reports to Stripe.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/AppInfo", DoNotGenerateAcw=true)]
	public sealed class AppInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/AppInfo", typeof (AppInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this binding stands for. It reads the
		/// same cached peer type as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AppInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
