/*
 * Confirms a Stripe SetupIntent with card details and returns a CardAccountsDTO. On success the
 * DTO holds the resulting payment method id in PromisePayId and sets IsValid. Missing inputs
 * return IsValid false at once. Stripe errors are logged and their message is passed back in
 * ErrorMessage. Any other failure is logged and returns IsValid false with no message.
 */
using System;
using System.Threading.Tasks;
using Android.Util;
using Com.Stripe.Android;
using Com.Stripe.Android.Exception;
using Com.Stripe.Android.Model;
using BrareVia;
using BrareVia.Core.Services;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Dependencies;

namespace BravaZa.Droid.DependencyServices
{
    public class StripeService : IStripeService
    {
        /// <summary>
        /// The logger is resolved from the app container only on first use, that is, when the first
        /// error is logged.
        /// </summary>
        private Lazy<ILogger> _lazyLogger = new Lazy<ILogger>(() => 
        {
            return (ILogger)App.Container.Resolve(typeof(ILogger));
        });

        public async Task<CardAccountsDTO> ConfirmSetupIntentAsync(string publishableKey,
            string clientSecret, CreditCardDTO creditCard) 
        {
            var result = new CardAccountsDTO
            {
                IsValid = false
            };
    
            if (string.IsNullOrEmpty(publishableKey)
                || string.IsNullOrEmpty(clientSecret)
                || creditCard == null)
            {
                // No Stripe call is made; the caller gets IsValid false with no ErrorMessage.
                return result;
            }
 
            try 
            {
                var context = Xamarin.Essentials.Platform.AppContext;
                Stripe stripe = new Stripe(context, publishableKey); 
                
                // Create params from the card payment details
                var year = int.Parse(creditCard.ExpiryYear);
                // Expiry year and month must be numeric strings. A value such as "ab" makes
                // int.Parse throw, which the general catch below turns into IsValid false.
                var month = int.Parse(creditCard.ExpiryMonth);
                var cardParamsBuilder 
                    = new PaymentMethodCreateParams.Card.Builder()
                        .SetNumber(creditCard.CardNumber)
                        .SetExpiryYear(new Java.Lang.Integer(year))
                        .SetExpiryMonth(new Java.Lang.Integer(month))
                        .SetCvc(creditCard.CVV);
                var details = new PaymentMethod.BillingDetails
                {
                    Name = creditCard.FullName,
                    Email = creditCard.UserEmail,
                    Phone = creditCard.UserPhone
                };
                PaymentMethodCreateParams createParams 
                    = PaymentMethodCreateParams.Create(
                                cardParamsBuilder.Build(), details);
                ConfirmSetupIntentParams confirmParams 
                    = ConfirmSetupIntentParams.Create(
                        createParams, clientSecret);

                SetupIntent confirmedIntent = null;
                // The synchronous confirm blocks, so it runs on the thread pool.
                // ConfigureAwait(true) resumes on the captured context afterward.
                await Task.Run(() => {
                                confirmedIntent = stripe.ConfirmSetupIntentSynchronous(confirmParams);
                            }).ConfigureAwait(true);

                // Success needs both a confirmed intent and a non-empty PaymentMethodId. Otherwise
                // the initial result, IsValid false, is returned.
                if (confirmedIntent != null && !string.IsNullOrEmpty(confirmedIntent.PaymentMethodId))
                {
                    return new CardAccountsDTO
                    {
                        PromisePayId = confirmedIntent.PaymentMethodId,
                        IsValid = true
                    };
                }

                return result;
            }
            catch (StripeException e) 
            {
                // If StripeError is null, both the logged exception and ErrorMessage carry a null
                // message.
                _lazyLogger.Value.TrackError(new Exception(e.StripeError?.Message), "StripeService", "ConfirmSetupIntentAsync", "");

                return new CardAccountsDTO
                {
                    IsValid = false,
                    ErrorMessage = e.StripeError?.Message
                };
            }
            catch (Exception ex)
            {
                _lazyLogger.Value.TrackError(ex, "StripeService", "ConfirmSetupIntentAsync", "");

                return new CardAccountsDTO
                {
                    IsValid = false
                };
            }
        }
    }
}
