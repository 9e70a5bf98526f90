/*
 * Exposes a Java runtime exception class to C# so it can be thrown, caught or constructed from
 * managed code. The static member table looks up the Java class. The handle constructor wraps an
 * exception that already exists in the JVM. The public constructor has Java build a new one around
 * p0 and binds it to this object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.velritec.exceptions']/class[@name='InvalidInputException']"
	[global::Android.Runtime.Register ("com/stripe/android/velritec/exceptions/InvalidInputException", DoNotGenerateAcw=true)]
	public sealed class InvalidInputException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Keyed by the JNI class name. Every JNI class, method and field lookup for this type goes
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/exceptions/InvalidInputException", typeof (InvalidInputException));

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
		/// Used when an existing Java exception crosses into managed code. transfer says whether
		/// its reference is taken over or only borrowed.
		/// </summary>
		internal InvalidInputException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.exceptions']/class[@name='InvalidInputException']/constructor[@name='InvalidInputException' and count(parameter)=1 and parameter[1][@type='java.lang.RuntimeException']]"
		[Register (".ctor", "(Ljava/lang/RuntimeException;)V", "")]
		public unsafe InvalidInputException (global::Java.Lang.RuntimeException p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, construction stops here so a second
			// Java instance is never created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/RuntimeException;)V", GetType (), &__o);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/RuntimeException;)V", this, &__o);
		}

	}
}
