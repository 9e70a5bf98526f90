/*
 * Binds the nested Java class ConfirmStripeIntentParams$Companion as a managed peer. It has no
 * members bound and is built only from existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	/// <summary>
	/// Binds the Java ConfirmStripeIntentParams.Companion object read from InterfaceConsts.Companion.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/model/ConfirmStripeIntentParams$Companion", DoNotGenerateAcw=true)]
	public sealed class ConfirmStripeIntentParamsCompanion : global::Java.Lang.Object {
		/// <summary>
		/// The $ in the JNI name marks a nested class. The lookup has to use this binary name
		/// rather than a dotted one, or the class is not found.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/ConfirmStripeIntentParams$Companion", typeof (ConfirmStripeIntentParamsCompanion));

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

		internal ConfirmStripeIntentParamsCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
