/*
 * Wraps a Java exception type as a sealed managed peer, so each instance maps to exactly this Java
 * class. The static members table locates that class. An existing Java exception enters through
 * the handle constructor, and a new one is created in the JVM by the public constructor, which
 * passes p0 to the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.velritec.exceptions']/class[@name='SDKNotInitializedException']"
	[global::Android.Runtime.Register ("com/stripe/android/velritec/exceptions/SDKNotInitializedException", DoNotGenerateAcw=true)]
	public sealed class SDKNotInitializedException : global::Java.Lang.RuntimeException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/exceptions/SDKNotInitializedException", typeof (SDKNotInitializedException));

		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class and managed type it checks when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SDKNotInitializedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.exceptions']/class[@name='SDKNotInitializedException']/constructor[@name='SDKNotInitializedException' and count(parameter)=1 and parameter[1][@type='java.lang.RuntimeException']]"
		[Register (".ctor", "(Ljava/lang/RuntimeException;)V", "")]
		public unsafe SDKNotInitializedException (global::Java.Lang.RuntimeException p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists for this peer, so nothing
			// more is built.
			if (Handle != IntPtr.Zero)
				return;

			var __o = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/RuntimeException;)V", GetType (), &__o);
			// TransferLocalRef hands the constructor's local reference to this peer, which holds
			// its own reference from then on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/RuntimeException;)V", this, &__o);
		}

	}
}
