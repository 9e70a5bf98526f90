/*
 * Exposes a Java class's singleton field and one static string method to C# through JNI. The
 * shared _members table looks up the Java class, field and method by name and signature. The
 * Instance getter and RemoveSpacesAndHyphens both go through it, turning managed strings into Java
 * references and back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android {
	[global::Android.Runtime.RegisterAttribute ("com/stripe/android/StripeTextUtils", DoNotGenerateAcw=true)]
	public sealed class StripeTextUtils : Java.Lang.Object {
		[global::Android.Runtime.RegisterAttribute ("INSTANCE")]
		public static Com.Stripe.Android.StripeTextUtils? Instance {
			// Reads the static INSTANCE field and passes its local reference to the managed
			// wrapper, which takes ownership of it.
			get { return global::Java.Lang.Object.GetObject<Com.Stripe.Android.StripeTextUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/stripe/android/StripeTextUtils;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static IntPtr class_ref {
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

		internal StripeTextUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android']/class[@name='StripeTextUtils']/method[@name='removeSpacesAndHyphens' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("removeSpacesAndHyphens", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string RemoveSpacesAndHyphens (string? cardNumberWithSpaces)
		{
			const string __id = "removeSpacesAndHyphens.(Ljava/lang/String;)Ljava/lang/String;";
			// Makes a Java string as a local reference. The finally block deletes it even if the
			// Java call throws.
			IntPtr native_cardNumberWithSpaces = JNIEnv.NewString (cardNumberWithSpaces);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cardNumberWithSpaces);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString consumes the returned local reference. The ! only suppresses the
				// nullability warning.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_cardNumberWithSpaces);
			}
		}
		/// <summary>
		/// class_ref, the threshold members, Instance and the method call all use this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/StripeTextUtils", typeof (StripeTextUtils));
	}
}
