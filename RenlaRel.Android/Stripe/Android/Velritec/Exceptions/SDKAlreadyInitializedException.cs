/*
 * Lets managed code raise and catch a Java runtime exception class through a thin JNI peer. A
 * static members table holds the class lookup. The handle constructor adopts an exception created
 * on the Java side. The public constructor creates a fresh Java instance wrapping p0 and attaches
 * its handle here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.velritec.exceptions']/class[@name='SDKAlreadyInitializedException']"
	[global::Android.Runtime.Register ("com/stripe/android/velritec/exceptions/SDKAlreadyInitializedException", DoNotGenerateAcw=true)]
	public sealed class SDKAlreadyInitializedException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Binds this managed type to its JNI class name, so the constructor below and the
		/// properties resolve against that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/exceptions/SDKAlreadyInitializedException", typeof (SDKAlreadyInitializedException));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Reached when an exception thrown in Java surfaces in C#. The existing reference is
		/// wrapped instead of a new Java object being made.
		/// </summary>
		internal SDKAlreadyInitializedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.exceptions']/class[@name='SDKAlreadyInitializedException']/constructor[@name='SDKAlreadyInitializedException' and count(parameter)=1 and parameter[1][@type='java.lang.RuntimeException']]"
		[Register (".ctor", "(Ljava/lang/RuntimeException;)V", "")]
		public unsafe SDKAlreadyInitializedException (global::Java.Lang.RuntimeException p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null p0 is sent to Java as a null reference rather than being rejected on the
			// managed side.
			var __o = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// Start creates the Java object, SetHandle takes over its local reference, and Finish
			// completes the binding, so the handle is set before finishing.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/RuntimeException;)V", GetType (), &__o);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/RuntimeException;)V", this, &__o);
		}

	}
}
