/*
 * Exposes to C# the Java StripeIntent interface: a parcelable Stripe model that gives read-only
 * access to an intent's state. That state covers status, creation value, live mode, next action,
 * payment method, redirect and SDK data, description, id and client secret. RequiresConfirmation
 * and RequiresAction are plain boolean calls. Each Java getter surfaces as a C# property whose
 * getter carries the Register attribute, and the connector string names IStripeIntentInvoker in
 * the StripeBinding.Android assembly. Through IStripeModel the interface also carries Java equals
 * and hashCode.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Com.Stripe.Android;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']"
	[Register ("com/stripe/android/model/StripeIntent", "", "Com.Stripe.Android.Model.IStripeIntentInvoker")]
	public partial interface IStripeIntent : IStripeModel, global::Android.OS.IParcelable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='requiresConfirmation' and count(parameter)=0]"
		[Register ("requiresConfirmation", "()Z", "GetRequiresConfirmationHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")]
		bool RequiresConfirmation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='requiresAction' and count(parameter)=0]"
		[Register ("requiresAction", "()Z", "GetRequiresActionHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")]
		bool RequiresAction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getStatus' and count(parameter)=0]"
		global::Com.Stripe.Android.Model.StripeIntentStatus Status {
			// In the descriptor, '$' marks Status as a class nested inside StripeIntent, and the
			// binding surfaces it as the separate C# type StripeIntentStatus.
			[Register ("getStatus", "()Lcom/stripe/android/model/StripeIntent$Status;", "GetGetStatusHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getCreated' and count(parameter)=0]"
		long Created {
			// "()J" marks a Java long return, which maps to a 64-bit C# long with no narrowing.
			[Register ("getCreated", "()J", "GetGetCreatedHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='isLiveMode' and count(parameter)=0]"
		bool IsLiveMode {
			// "()Z" marks a Java boolean return. The Java name isLiveMode keeps its prefix in C#,
			// but it becomes a property rather than a method.
			[Register ("isLiveMode", "()Z", "GetIsLiveModeHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getNextActionType' and count(parameter)=0]"
		global::Com.Stripe.Android.Model.StripeIntentNextActionType NextActionType {
			// The nested Java type StripeIntent$NextActionType maps to StripeIntentNextActionType,
			// following the same rule as Status.
			[Register ("getNextActionType", "()Lcom/stripe/android/model/StripeIntent$NextActionType;", "GetGetNextActionTypeHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getPaymentMethod' and count(parameter)=0]"
		global::Com.Stripe.Android.Model.PaymentMethod PaymentMethod {
			// The return is a Java object, so the value surfaces as the managed PaymentMethod peer
			// class rather than a primitive.
			[Register ("getPaymentMethod", "()Lcom/stripe/android/model/PaymentMethod;", "GetGetPaymentMethodHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getPaymentMethodId' and count(parameter)=0]"
		string PaymentMethodId {
			// Returns only the identifier string, unlike PaymentMethod, which returns the whole
			// object.
			[Register ("getPaymentMethodId", "()Ljava/lang/String;", "GetGetPaymentMethodIdHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getPaymentMethodTypes' and count(parameter)=0]"
		IList<string> PaymentMethodTypes {
			// "()Ljava/util/List;" carries no element type. The binding declares IList<string>, so
			// callers treat each element as a string.
			[Register ("getPaymentMethodTypes", "()Ljava/util/List;", "GetGetPaymentMethodTypesHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getRedirectData' and count(parameter)=0]"
		global::Com.Stripe.Android.Model.StripeIntentRedirectData RedirectData {
			// The nested Java type StripeIntent$RedirectData maps to StripeIntentRedirectData.
			[Register ("getRedirectData", "()Lcom/stripe/android/model/StripeIntent$RedirectData;", "GetGetRedirectDataHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getStripeSdkData' and count(parameter)=0]"
		global::Com.Stripe.Android.Model.StripeIntentSdkData StripeSdkData {
			// The Java nested name is SdkData, but the C# type is StripeIntentSdkData, so the
			// names do not line up one to one.
			[Register ("getStripeSdkData", "()Lcom/stripe/android/model/StripeIntent$SdkData;", "GetGetStripeSdkDataHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getDescription' and count(parameter)=0]"
		string Description {
			// Bound to Java getDescription; the "()Ljava/lang/String;" signature yields a C#
			// string.
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// Same Java name and signature as getId in IStripePaymentSource, but the connector
			// routes through IStripeIntentInvoker.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.model']/interface[@name='StripeIntent']/method[@name='getClientSecret' and count(parameter)=0]"
		string ClientSecret {
			// Shares the Java name with IConfirmStripeIntentParams.ClientSecret, but each
			// connector names its own invoker, so the two bindings stay separate.
			[Register ("getClientSecret", "()Ljava/lang/String;", "GetGetClientSecretHandler:Com.Stripe.Android.Model.IStripeIntentInvoker, StripeBinding.Android")] get;
		}
	}
}
