/*
 * Wraps a Java StripeIntent$SdkData object so managed code can call its copy, is3ds1 and is3ds2
 * methods through JNI. Every call goes through the shared static _members table, which looks up
 * the Java class and its methods by the name-and-signature strings given. Instances are made only
 * from an existing Java reference, such as the one that Copy gets back.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='StripeIntent.SdkData']"
	[global::Android.Runtime.Register ("com/stripe/android/model/StripeIntent$SdkData", DoNotGenerateAcw=true)]
	public sealed class StripeIntentSdkData : global::Java.Lang.Object {
		internal new static IntPtr class_ref {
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
		/// Takes over the given Java reference as the transfer mode directs; with no public
		/// constructor, wrappers come only from references handed back by Java.
		/// </summary>
		internal StripeIntentSdkData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='StripeIntent.SdkData']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("copy", "(Ljava/util/Map;)Lcom/stripe/android/model/StripeIntent$SdkData;", "")]
		public unsafe global::Com.Stripe.Android.Model.StripeIntentSdkData Copy (global::System.Collections.Generic.IDictionary<string, object> data)
		{
			// The managed dictionary becomes a Java map held as a local reference, which the
			// finally block must free whether or not the call throws.
			IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Calls copy non-virtually on this object's own Java peer, with the map as its
				// single argument.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/util/Map;)Lcom/stripe/android/model/StripeIntent$SdkData;", this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.StripeIntentSdkData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				// Keeps data reachable until the Java call has finished with the converted map.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='StripeIntent.SdkData']/method[@name='is3ds1' and count(parameter)=0]"
		[Register ("is3ds1", "()Z", "")]
		public unsafe bool Is3ds1 ()
		{
			// Asks the Java object on each call; nothing is cached on the managed side.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("is3ds1.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='StripeIntent.SdkData']/method[@name='is3ds2' and count(parameter)=0]"
		[Register ("is3ds2", "()Z", "")]
		public unsafe bool Is3ds2 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("is3ds2.()Z", this, null);
		}

		/// <summary>
		/// Shared by all instances; its class name must match the Register attribute so JNI lookups
		/// find the Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/StripeIntent$SdkData", typeof (StripeIntentSdkData));
	}
}
