// Example: the Stripe and 3DS2 bindings used as a library. Android and its JVM are the stand-in
// in stubs/Android, where Stripe's network answers as an unpaid billing service.
using System;
using Android.App;
using Com.Stripe.Android;
using Com.Stripe.Android.Model;
using Com.Stripe.Android.Velritec.Init.UI;
using Com.Stripe.Android.Velritec.Service;

var context = Application.Context;

// Stripe: confirm a set-up intent with a new card, synchronously.
var stripe = new Stripe (context, "pk_test_example");
var card = new PaymentMethodCreateParams.Card.Builder ()
	.SetNumber ("4242424242424242")
	.SetExpiryYear (new Java.Lang.Integer (2030))
	.SetExpiryMonth (new Java.Lang.Integer (12))
	.SetCvc ("123")
	.Build ();
var billing = new PaymentMethod.BillingDetails { Name = "Jane Doe", Email = "jane@example.com", Phone = "+15555550100" };
var confirm = ConfirmSetupIntentParams.Create (PaymentMethodCreateParams.Create (card, billing), "seti_example_secret_example");
#pragma warning disable CS0618 // the synchronous confirm is deprecated; the app uses it
var setupIntent = stripe.ConfirmSetupIntentSynchronous (confirm);
#pragma warning restore CS0618
Console.WriteLine ($"SetupIntent status: {setupIntent.Status}");
Console.WriteLine ($"SetupIntent payment method: {setupIntent.PaymentMethodId ?? "(none)"}");

// 3DS2: initialize the service with a UI customization and create a transaction.
var service = new StripeThreeDs2ServiceImpl (context);
service.Initialize (new StripeUiCustomization ());
var transaction = service.CreateTransaction ("F000000000", "2.1.0");
var parameters = transaction.AuthenticationRequestParameters;
Console.WriteLine ($"3DS2 transaction: {transaction}");
Console.WriteLine ($"  authentication request parameters: {parameters}");
foreach (var (name, value) in new [] {
	("SdkTransactionId", parameters.SdkTransactionId), ("SdkAppId", parameters.SdkAppId),
	("SdkReferenceNumber", parameters.SdkReferenceNumber), ("SdkEphemeralPublicKey", parameters.SdkEphemeralPublicKey),
	("DeviceData", parameters.DeviceData), ("MessageVersion", parameters.MessageVersion) })
	Console.WriteLine ($"  {name}: {value ?? "(not set)"}");
