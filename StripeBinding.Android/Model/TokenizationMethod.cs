using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	/// <summary>
	/// Binds the Java enum TokenizationMethod of a Card.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/model/TokenizationMethod", DoNotGenerateAcw=true)]
	public sealed class TokenizationMethod : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/TokenizationMethod", typeof (TokenizationMethod));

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
		/// There is no public constructor because a Java enum constant cannot be created. Instances
		/// only come from wrapping constants that Java hands back.
		/// </summary>
		internal TokenizationMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
