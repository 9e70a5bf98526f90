/*
 * Builds Java PaymentMethodCreateParams for a card from C#. A caller makes a Card.Builder, chains
 * SetNumber, SetExpiryMonth, SetExpiryYear and SetCvc, calls Build, then passes the Card and a
 * BillingDetails to the static Create. Each setter calls the Java method of the same name through
 * SetString or SetObject and wraps the returned builder, so chaining keeps working on one Java
 * object. Every call passes handles across JNI and keeps the managed arguments alive until the
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams']"
	[global::Android.Runtime.Register ("com/stripe/android/model/PaymentMethodCreateParams", DoNotGenerateAcw=true)]
	public sealed class PaymentMethodCreateParams : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI lookups for the outer class; Card and Builder each keep their own _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/PaymentMethodCreateParams", typeof (PaymentMethodCreateParams));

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

		internal PaymentMethodCreateParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.stripe.android.model.PaymentMethodCreateParams.Card'] and parameter[2][@type='com.stripe.android.model.PaymentMethod.BillingDetails']]"
		[Register ("create", "(Lcom/stripe/android/model/PaymentMethodCreateParams$Card;Lcom/stripe/android/model/PaymentMethod$BillingDetails;)Lcom/stripe/android/model/PaymentMethodCreateParams;", "")]
		public static unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams Create (global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card card, global::Com.Stripe.Android.Model.PaymentMethod.BillingDetails billingDetails)
		{
			// The id is the Java method name, a dot, then its JNI signature: two object parameters
			// and a PaymentMethodCreateParams return type.
			const string __id = "create.(Lcom/stripe/android/model/PaymentMethodCreateParams$Card;Lcom/stripe/android/model/PaymentMethod$BillingDetails;)Lcom/stripe/android/model/PaymentMethodCreateParams;";
			try {
				// Stack space for the two JNI arguments; it needs no freeing and exists only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null card becomes a zero handle, which Java receives as null; Java decides
				// whether null is accepted.
				__args [0] = new JniArgumentValue ((card == null) ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [1] = new JniArgumentValue ((billingDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) billingDetails).Handle);
				// Calls the Java static create method with the two packed handles.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference in a PaymentMethodCreateParams and takes
				// ownership of it, so no extra JNI reference leaks.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethodCreateParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers alive until the Java call ends, so the garbage
				// collector cannot release their handles while Java is still using them.
				global::System.GC.KeepAlive (card);
				global::System.GC.KeepAlive (billingDetails);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams.Card']"
		[global::Android.Runtime.Register ("com/stripe/android/model/PaymentMethodCreateParams$Card", DoNotGenerateAcw=true)]
		public sealed class Card : global::Java.Lang.Object {
			/// <summary>
			/// JNI lookups for the nested Card class, found by its binary name with a dollar sign.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/PaymentMethodCreateParams$Card", typeof (Card));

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

			internal Card (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams.Card.Builder']"
			[global::Android.Runtime.Register ("com/stripe/android/model/PaymentMethodCreateParams$Card$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Java.Lang.Object {
				/// <summary>
				/// JNI lookups for Card.Builder, which is nested two levels deep.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/PaymentMethodCreateParams$Card$Builder", typeof (Builder));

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

				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams.Card.Builder']/constructor[@name='PaymentMethodCreateParams.Card.Builder' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// If a handle is already set, the Java object already exists, so a second one
					// is not created.
					if (Handle != IntPtr.Zero)
						return;

					// Creates the Java builder, hands its local reference to this wrapper, then
					// runs the Java constructor; FinishCreateInstance needs the handle set first.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams.Card.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Lcom/stripe/android/model/PaymentMethodCreateParams$Card;", "")]
				public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card Build ()
				{
					// Calls Java build on this builder, without virtual dispatch, and wraps the
					// new Card it returns.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("build.()Lcom/stripe/android/model/PaymentMethodCreateParams$Card;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams.Card.Builder']/method[@name='setCvc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCvc", "(Ljava/lang/String;)Lcom/stripe/android/model/PaymentMethodCreateParams$Card$Builder;", "")]
				public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card.Builder SetCvc (string cvc)
				{
					// Sends the CVC as a Java string; the Java builder returns itself, so the
					// result can be chained.
					return SetString ("setCvc.(Ljava/lang/String;)Lcom/stripe/android/model/PaymentMethodCreateParams$Card$Builder;", cvc);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams.Card.Builder']/method[@name='setExpiryMonth' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
				[Register ("setExpiryMonth", "(Ljava/lang/Integer;)Lcom/stripe/android/model/PaymentMethodCreateParams$Card$Builder;", "")]
				public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card.Builder SetExpiryMonth (global::Java.Lang.Integer expiryMonth)
				{
					// The month is a boxed Java Integer, not an int, so null can clear it; for
					// example new Java.Lang.Integer(12) passes a December expiry month.
					return SetObject ("setExpiryMonth.(Ljava/lang/Integer;)Lcom/stripe/android/model/PaymentMethodCreateParams$Card$Builder;", expiryMonth);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams.Card.Builder']/method[@name='setExpiryYear' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
				[Register ("setExpiryYear", "(Ljava/lang/Integer;)Lcom/stripe/android/model/PaymentMethodCreateParams$Card$Builder;", "")]
				public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card.Builder SetExpiryYear (global::Java.Lang.Integer expiryYear)
				{
					// Takes a boxed Java Integer for the same reason as the month, and uses the
					// same SetObject path.
					return SetObject ("setExpiryYear.(Ljava/lang/Integer;)Lcom/stripe/android/model/PaymentMethodCreateParams$Card$Builder;", expiryYear);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/class[@name='PaymentMethodCreateParams.Card.Builder']/method[@name='setNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setNumber", "(Ljava/lang/String;)Lcom/stripe/android/model/PaymentMethodCreateParams$Card$Builder;", "")]
				public unsafe global::Com.Stripe.Android.Model.PaymentMethodCreateParams.Card.Builder SetNumber (string number)
				{
					// The card number goes through SetString, so a Java string is created for the
					// call and then freed.
					return SetString ("setNumber.(Ljava/lang/String;)Lcom/stripe/android/model/PaymentMethodCreateParams$Card$Builder;", number);
				}

				/// <summary>
				/// The Java setters return the builder itself, so the result wraps this same object.
				/// </summary>
				unsafe Builder SetString (string __id, string value)
				{
					// Turns the .NET string into a Java local reference for the one call argument.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						var __o = new JniArgumentValue (native_value);
						// Passes a pointer to the single argument and calls the setter without
						// virtual dispatch.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, &__o);
						return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Frees the temporary Java string whether or not the call threw.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <summary>
				/// Shared path for setters whose argument is already a Java object.
				/// </summary>
				unsafe Builder SetObject (string __id, global::Java.Lang.Object value)
				{
					try {
						// A null argument becomes a zero handle, which Java receives as null.
						var __o = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, &__o);
						return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Keeps the argument wrapper alive until Java has used its handle.
						global::System.GC.KeepAlive (value);
					}
				}
			}
		}
	}
}
