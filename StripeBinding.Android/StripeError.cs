/*
 * Wraps a Java StripeError and exposes its message as a read-only property. Each read of Message
 * calls Java getMessage again without caching, so the value always reflects the Java object. The
 * only constructor is internal, so instances outside this assembly come from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android']/class[@name='StripeError']"
	[global::Android.Runtime.Register ("com/stripe/android/StripeError", DoNotGenerateAcw=true)]
	public sealed class StripeError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/StripeError", typeof (StripeError));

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
		/// Adopts a StripeError handle returned from Java; transfer sets ownership of the
		/// reference.
		/// </summary>
		internal StripeError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='StripeError']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				// Calls getMessage without virtual dispatch, converts the Java string to a .NET
				// string, and frees the returned local reference in the same step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
