/*
 * Checks that the Stripe binding, called the way the app confirms a setup intent, sends the card
 * and client secret across JNI and maps the answer back. JniStandIn logs calls with their handle
 * arguments. The test starts from the logged confirm call and follows the handles to the params
 * object and its nested card to read what was sent. StripeStandIn.ConfirmWith is global state, so
 * the test runs in the shared collection and resets the switch in finally.
 */
using System.Linq;
using Android.StandIn;
using Com.Stripe.Android;
using Com.Stripe.Android.Model;
using Xunit;

namespace BrareVia.Tests.Bindings
{
	/// <summary>Tests that use the JNI stand-in's global state (call log, Stripe's confirm switch) run one at a time.</summary>
	[CollectionDefinition (Name)]
	public class JniStandInCollection { public const string Name = "JNI stand-in"; }

	[Collection (JniStandInCollection.Name)]
	public class StripeBindingTests
	{
		/// <summary>
		/// With no confirming method, the intent stays RequiresPaymentMethod and PaymentMethodId is
		/// null. With one, it is Succeeded and carries that id.
		/// </summary>
		[Theory]
		[InlineData (null, "RequiresPaymentMethod")]
		[InlineData ("pm_card_visa", "Succeeded")]
		public void ConfirmSetupIntent_AsTheAppDoes_IsUnpaidUnlessTheServiceConfirms (string confirmedWith, string status)
		{
			StripeStandIn.ConfirmWith (confirmedWith);
			try {
				var stripe = new Stripe (Android.App.Application.Context, "pk_test_1");
				var card = new PaymentMethodCreateParams.Card.Builder ().SetNumber ("4242424242424242")
					.SetExpiryYear (new Java.Lang.Integer (2030)).SetExpiryMonth (new Java.Lang.Integer (12)).SetCvc ("123");
				var details = new PaymentMethod.BillingDetails { Name = "Jo", Email = "jo@example.com", Phone = "+3531" };
				var createParams = PaymentMethodCreateParams.Create (card.Build (), details);
#pragma warning disable CS0618
				var intent = stripe.ConfirmSetupIntentSynchronous (ConfirmSetupIntentParams.Create (createParams, "seti_1_secret_2"));
#pragma warning restore CS0618

				Assert.Equal (status, intent.Status.ToString ());
				Assert.Equal (confirmedWith, intent.PaymentMethodId);
				var sent = JniStandIn.Log.Last (c => c.Member == "confirmSetupIntentSynchronous.(Lcom/stripe/android/model/ConfirmSetupIntentParams;)Lcom/stripe/android/model/SetupIntent;");
				// The confirm call's first argument is the ConfirmSetupIntentParams handle. Its
				// own arguments are the create params and then the client secret.
				var confirmParams = JniStandIn.Get ((System.IntPtr) sent.Arguments [0]);
				Assert.Equal ("seti_1_secret_2", JniStandIn.GetString ((System.IntPtr) confirmParams.Arguments [1]));
				// Two hops lead from the confirm params, through the create params, to the card,
				// whose Values hold the fields set by the builder.
				var sentCard = JniStandIn.Get ((System.IntPtr) JniStandIn.Get ((System.IntPtr) confirmParams.Arguments [0]).Arguments [0]);
				Assert.Equal ("4242424242424242", JniStandIn.GetString ((System.IntPtr) sentCard.Values ["number"]));
			} finally {
				StripeStandIn.ConfirmWith (null);
			}
		}
	}
}
