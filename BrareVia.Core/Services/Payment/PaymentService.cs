/*
 * Creates saved card accounts through one of two payment gateways, and sends zone and vehicle
 * payment calls (start, stop, extend, status, zone lookup, cost) to a remote API. Card creation
 * goes either to a one-off REST client built per call or to the injected Stripe service. Each
 * payment call builds its request on top of the shared runtime environment, picks an API client by
 * request priority, and passes a deferred call, often with a retry policy wrapped inside a timeout
 * policy, to a base-class helper. The runtime object is shared, so values written to it carry into
 * later requests.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fusillade;
using BrareVia.Core.Constants;
using BrareVia.Core.Helpers;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Dependencies;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.Payment
{
    public class PaymentService : BaseService, IPaymentService
    {
        /// <summary>
        /// Supplies a payment API client per request priority; every call after card creation uses
        /// it.
        /// </summary>
        private readonly IApiManager<IPaymentApi> _apiManager;
        private readonly IRuntimeEnvironment _runtime;
        private readonly IStripeService _stripeService;

        public PaymentService(IApiManager<IPaymentApi> apiManager, IStripeService stripeService, IRuntimeEnvironment runtime, ILogger logger) : base(logger)
        {
            _apiManager = apiManager;
            _runtime = runtime;
            _stripeService = stripeService;
        }

        /// <summary>
        /// Any gateway value other than AssemblyPayments falls through to Stripe, so a new gateway
        /// enum member would go to Stripe unless a branch is added here.
        /// </summary>
        public Task<CardAccountsDTO> CreateAccountAsync(PaymentGateway paymentGetway, string publishableKey, bool isLiveEnv, string token, CreditCardDTO creditCard)
        {
            if(paymentGetway == PaymentGateway.AssemblyPayments)
            {
                return CreateAssemblyAccountAsync(isLiveEnv, token, creditCard);
            }
            else
            {
                return CreateStripeAccountAsync(publishableKey, token, creditCard);
            }
        }

        private async Task<CardAccountsDTO> CreateAssemblyAccountAsync(bool isLiveEnv, string token, CreditCardDTO creditCard)
        {
            // The live flag alone picks the endpoint (unless the setting PROMISEPAY_BASE_URL names
            // one); the same card token sent to the wrong environment would not match an account there.
            var restApiUrl = AppEnvVariables.PromisePayBaseURL ?? (isLiveEnv ? "https://secure.api.promisepay.com" : "https://test.api.promisepay.com");

            // A single invalid result serves the null-card, null-response and exception paths, so
            // callers check IsValid instead of catching.
            var invalidAccount = new CardAccountsDTO { IsValid = false };

            if (creditCard is null)
                return invalidAccount;

            try
            {
                // The client is built fresh on each call because the base URL depends on the live
                // flag. Nulls are left out of bodies, and dates are sent as local time without an
                // offset.
                var api = Refit.RestService.For<ICreditCardApi>(restApiUrl, new Refit.RefitSettings
                {
                    TransportExceptionFactory = RefitHelpers.TransportException,
                    ContentSerializer = new Refit.NewtonsoftJsonContentSerializer(new Newtonsoft.Json.JsonSerializerSettings
                    {
                        NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                        DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Local,
                        DateFormatString = "yyyy-MM-ddTHH:mm:ss"
                    })
                });
                // The card token goes in its own dictionary, separate from the card details passed
                // next to it.
                var tokenParam = new Dictionary<string, string>
                {
                    { "card_token", token }
                };

                // Three retries sit inside the timeout policy.
                var policy = ApiPolicyHelper.GetTimeoutPolicy<CreateAccountResponse>(DEFAULT_TIMEOUT_DURATION).WrapAsync(ApiPolicyHelper.GetWaitAndRetryPolicy<CreateAccountResponse>(3));
                var response = await HandleTaskWithPolicyAsync(() => api.CreateAccounts(tokenParam, creditCard), policy, "CreateAssemblyAccountAsync").ConfigureAwait(false);

                // A null response skips to the invalid result. If the response has no Account, the
                // assignment below throws, and the catch also ends in the invalid result.
                if (response != null)
                {
                    var account = response.Account;

                    // Validity is inferred only from the gateway returning a non-empty account id,
                    // whatever else the response holds.
                    account.IsValid = !string.IsNullOrEmpty(account.PromisePayId);

                    return account;
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed here, so the caller only sees IsValid = false.
                _logger.TrackError(e, "PaymentService", "CreateAccountAsync");
            }
            return invalidAccount;
        }

        /// <summary>
        /// The token is passed as the setup-intent confirmation input, with the publishable key, to
        /// the Stripe service.
        /// </summary>
        private Task<CardAccountsDTO> CreateStripeAccountAsync(string publishableKey, string token, CreditCardDTO creditCard)
        {
            return _stripeService.ConfirmSetupIntentAsync(publishableKey, token, creditCard);
        }

        /// <summary>
        /// This overload sends no duration, and it uses a shorter timeout (25000) with three
        /// retries.
        /// </summary>
        public Task<PayStartResponse> PayStartAsync(long zoneId, long vehicleId, long creditCardId, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {

            // Ids are sent as invariant-free ToString() text. The runtime passed to the dictionary
            // is the same shared instance the other calls use.
            var request = new RequestDictionary(_runtime)
            {
                { "zoneId", zoneId.ToString() },
                { "vehicleId", vehicleId.ToString() },
                { "userCardAccountId", creditCardId.ToString() }
            };

            var api = _apiManager.GetApiByPriority(priority);

           
            var policy = ApiPolicyHelper.GetTimeoutPolicy<PayStartResponse>(25000).WrapAsync(ApiPolicyHelper.GetWaitAndRetryPolicy<PayStartResponse>(3));

            // The lambda is deferred so that the policy can invoke it again on each retry. The
            // same cancellation token is reused for every attempt.
            return HandleTaskWithPolicyAndFallbackAsync(() => api.PayStart(request, cancellationToken), policy, "PayStartAsync");

        }

        /// <summary>
        /// Adds "mins" to the start request and allows a longer timeout (40000) with five retries,
        /// compared with the overload above.
        /// </summary>
        public Task<PayStartResponse> PayStartAsync(long zoneId, long vehicleId, long creditCardId, long mins, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {

            var request = new RequestDictionary( _runtime)
            {
                { "zoneId", zoneId.ToString() },
                { "vehicleId", vehicleId.ToString() },
                { "userCardAccountId", creditCardId.ToString() },
                { "mins", mins.ToString() },
            };

            Console.WriteLine("PayStartAsync1:"+ Util.Dump(_runtime));
            Console.WriteLine("PayStartAsync2:"+Util.Dump(request));

            var api = _apiManager.GetApiByPriority(priority);


            // Start, stop and extend share this 40000 / five-retry setting. Status uses the
            // default timeout with ten retries instead.
            var policy = ApiPolicyHelper.GetTimeoutPolicy<PayStartResponse>(40000).WrapAsync(ApiPolicyHelper.GetWaitAndRetryPolicy<PayStartResponse>(5));

            return HandleTaskWithPolicyAndFallbackAsync(() => api.PayStart(request, cancellationToken), policy, "PayStartAsync");

        }

        /// <summary>
        /// The pay id sent here is the one a start call returns for the session, under the key
        /// "userPayID".
        /// </summary>
        public Task<PayStopResponse> PayStopAsync(long payId, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {
           
            var request = new RequestDictionary( _runtime)
            {
                { "userPayID", payId.ToString()}
            };

            var api = _apiManager.GetApiByPriority(priority);


            var policy = ApiPolicyHelper.GetTimeoutPolicy<PayStopResponse>(40000).WrapAsync(ApiPolicyHelper.GetWaitAndRetryPolicy<PayStopResponse>(5));

            return HandleTaskWithPolicyAndFallbackAsync(() => api.PayStop(request, cancellationToken), policy, "PayStopAsync");

        }

        /// <summary>
        /// Extending needs the same card account key as starting, plus the extra minutes, for the
        /// existing pay id.
        /// </summary>
        public Task<PayExtendResponse> PayExtendAsync(long payId, long  creditCardId,long mins, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {

            var request = new RequestDictionary( _runtime){
                { "userPayID", payId.ToString()},
                { "userCardAccountId", creditCardId.ToString()},
                { "mins", mins.ToString()},
            };

            var api = _apiManager.GetApiByPriority(priority);

            var policy = ApiPolicyHelper.GetTimeoutPolicy<PayExtendResponse>(40000).WrapAsync(ApiPolicyHelper.GetWaitAndRetryPolicy<PayExtendResponse>(5));

            return HandleTaskWithPolicyAndFallbackAsync(() => api.PayExtend(request, cancellationToken), policy, "PayExtendAsync");

        }
        /// <summary>
        /// The request carries only runtime data, with no extra keys.
        /// </summary>
        public Task<PayStatusResponse> PayStatusAsync(CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {

            var request = new BaseApiRequest(_runtime);

            var api = _apiManager.GetApiByPriority(priority);

            // Ten retries spaced 1.5 seconds apart give this call far more attempts than the
            // others.
            var policy = ApiPolicyHelper.GetTimeoutPolicy<PayStatusResponse>(DEFAULT_TIMEOUT_DURATION).WrapAsync(ApiPolicyHelper.GetWaitAndRetryPolicy<PayStatusResponse>(10, TimeSpan.FromSeconds(1.5)));

            return HandleTaskWithPolicyAndFallbackAsync(() => api.PayStatus(request, cancellationToken), policy, "PayStatusAsync");
        }

        /// <summary>
        /// It builds the same status request but passes no policy and goes through a separate base
        /// helper, so it makes a single attempt.
        /// </summary>
        public Task<PayStatusResponse> PayStatusAsyncNoRepeat(CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {

            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);
            return HandleTaskWithFallbackAsyncNoRepeat(() => api.PayStatus(request, cancellationToken),null, "PayStatusAsyncNoRepeat");
        }

      
        /// <summary>
        /// A null policy means zone lookup, search and cost get no timeout or retry wrapper here.
        /// </summary>
        public Task<PayInitResponse> ZoneInitAsync(long zoneId, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {
            var request = new RequestDictionary( _runtime)
            {
                { "zoneId", zoneId.ToString() },
            };

            var api = _apiManager.GetApiByPriority(priority);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.ZoneInit(request, cancellationToken),null,"ZoneInitAsync");
        }
        /// <summary>
        /// The request has no explicit keys, so the location reaches the server only through the
        /// runtime object.
        /// </summary>
        public Task<PayInitResponse> ZoneInitAsync(LatLngDTO location, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {
            // These coordinates are written into the shared runtime before the request is built
            // from it, and they stay there, so later requests built from _runtime see them too.
            _runtime.CurrentLatitude = location.Latitude;
            _runtime.CurrentLongitude = location.Longitude;
            var request = new RequestDictionary(_runtime);

            var api = _apiManager.GetApiByPriority(priority);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.ZoneInit(request, cancellationToken),null, "ZoneInitAsync");
        }
        /// <summary>
        /// The zone name is passed as given, with no null or empty check.
        /// </summary>
        public Task<PaySearchResponse> ZoneSearchAsync(string zoneName, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {

            var request = new RequestDictionary(_runtime)
            {
                { "zoneName", zoneName}
            };

            var api = _apiManager.GetApiByPriority(priority);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.ZoneSearch(request, cancellationToken),null,"ZoneSearchAsync");
        }

      
        /// <summary>
        /// The cost request gives a minute range from fromMins to toMins for a zone.
        /// </summary>
        public Task<PayCostResponse> PayCostAsync(long zoneId, long fromMins, long toMins, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {
            var request = new RequestDictionary( _runtime)
            {
                { "zoneId", zoneId.ToString()},
                { "fromMins", fromMins.ToString()},
                { "toMins", toMins.ToString() }
            };

            Console.WriteLine("PayCostAsync:"+Util.Dump(request));
            var api = _apiManager.GetApiByPriority(priority);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.PayCost(request, cancellationToken),null,"PayCostAsync");
        }

    }
}
