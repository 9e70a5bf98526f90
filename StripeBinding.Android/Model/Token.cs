/*
 * Gives Java Token objects a managed type. There is no public constructor, so C# callers outside
 * this assembly obtain tokens only as wrapped Java results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	/// <summary>
	/// Binds the Java Token class returned by the Stripe.Create*TokenSynchronous calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/model/Token", DoNotGenerateAcw=true)]
	public sealed class Token : global::Java.Lang.Object {
		/// <summary>
		/// Cached class lookup behind class_ref and the threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/Token", typeof (Token));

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

		internal Token (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
