/*
 * Surfaces Java StripeException errors as a managed exception type derived from
 * Java.Lang.Exception. The class is not sealed and its handle constructor is protected, so bound
 * subclasses can wrap more specific Java exceptions. Its one bound member reads the attached
 * StripeError.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Exception {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.exception']/class[@name='StripeException']"
	[global::Android.Runtime.Register ("com/stripe/android/exception/StripeException", DoNotGenerateAcw=true)]
	public class StripeException : global::Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/exception/StripeException", typeof (StripeException));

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
		/// Used by the runtime, and by subclasses, to wrap an existing Java throwable reference.
		/// </summary>
		protected StripeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.exception']/class[@name='StripeException']/method[@name='getStripeError' and count(parameter)=0]"
		public unsafe global::Com.Stripe.Android.StripeError StripeError {
			[Register ("getStripeError", "()Lcom/stripe/android/StripeError;", "")]
			get {
				// Calls StripeException's own getStripeError nonvirtually, by its name.signature
				// key and with no arguments, which skips any Java override. GetObject takes over
				// the local reference in the result.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.StripeError> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStripeError.()Lcom/stripe/android/StripeError;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
