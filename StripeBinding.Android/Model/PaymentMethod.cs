/*
 * Exposes Java PaymentMethod and its nested BillingDetails to C#. PaymentMethod only wraps handles
 * returned from Java, while BillingDetails can be created from C# and have its email, name and
 * phone fields read and written. Each property goes straight to the Java field through GetString
 * or SetString, with no managed copy, so reads always show the Java object's current state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethod']"
	[global::Android.Runtime.Register ("com/stripe/android/model/PaymentMethod", DoNotGenerateAcw=true)]
	public sealed class PaymentMethod : global::Java.Lang.Object {
		/// <summary>
		/// Shared cache of the JNI class and member lookups for PaymentMethod; the nested class
		/// keeps its own separate cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/PaymentMethod", typeof (PaymentMethod));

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

		internal PaymentMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethod.BillingDetails']"
		[global::Android.Runtime.Register ("com/stripe/android/model/PaymentMethod$BillingDetails", DoNotGenerateAcw=true)]
		public sealed class BillingDetails : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/PaymentMethod$BillingDetails", typeof (BillingDetails));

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
			/// Wraps an existing BillingDetails handle; the public constructor below creates a new
			/// Java object instead.
			/// </summary>
			internal BillingDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethod.BillingDetails']/constructor[@name='PaymentMethod.BillingDetails' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BillingDetails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the object is already bound to a Java instance, so
				// creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java object, takes ownership of its local reference as this
				// wrapper's handle, then runs the Java no-argument constructor; the three calls
				// must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethod.BillingDetails']/field[@name='email']"
			[Register ("email")]
			public string Email {
				// The id joins the Java field name and its JNI type, as "email" plus
				// ".Ljava/lang/String;", which is how _members finds the field.
				get { return GetString ("email.Ljava/lang/String;"); }
				set { SetString ("email.Ljava/lang/String;", value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethod.BillingDetails']/field[@name='name']"
			[Register ("name")]
			public string Name {
				get { return GetString ("name.Ljava/lang/String;"); }
				set { SetString ("name.Ljava/lang/String;", value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethod.BillingDetails']/field[@name='phone']"
			[Register ("phone")]
			public string Phone {
				get { return GetString ("phone.Ljava/lang/String;"); }
				set { SetString ("phone.Ljava/lang/String;", value); }
			}

			string GetString (string __id)
			{
				// Reads the Java string field, converts it to a .NET string and frees the local
				// reference that the read returned.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			void SetString (string __id, string value)
			{
				// Creates a Java string as a JNI local reference, which the Java field needs in
				// place of a .NET string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the local reference even if the write throws; the Java field holds the
					// string by itself, so dropping this reference does not clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
