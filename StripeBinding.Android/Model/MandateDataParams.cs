/*
 * Gives a Java MandateDataParams object a managed peer, adding no members beyond the JNI plumbing.
 * Class lookup, the threshold properties and the handle all come from the single cached _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	/// <summary>
	/// Binds the Java MandateDataParams class that the confirm params take.
	/// </summary>
	[global::Android.Runtime.Register ("com/stripe/android/model/MandateDataParams", DoNotGenerateAcw=true)]
	public sealed class MandateDataParams : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by its JNI name once per type and caches the field and method
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/MandateDataParams", typeof (MandateDataParams));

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

		internal MandateDataParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
