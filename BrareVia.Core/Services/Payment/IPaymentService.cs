/*
 * Declares the payment endpoints and the service that fronts them. ICreditCardApi and IPaymentApi
 * are Refit interfaces whose calls are HTTP POSTs. IPaymentService turns ids, locations and minute
 * counts into those requests and adds a cancellation token and a Fusillade Priority that defaults
 * to UserInitiated. CreateAccountAsync is the exception and takes neither.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Refit;
using Fusillade;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Dependencies;

namespace BrareVia.Core.Services.Payment
{
    /// <summary>
    /// Differs from IPaymentApi by sending an Accept header instead of Content-Type, and its call
    /// takes no cancellation token.
    /// </summary>
    [Headers("Accept: application/json")]
    public interface ICreditCardApi
    {
        /// <summary>
        /// The dictionary is sent as query string parameters, while the card details go as the JSON
        /// body.
        /// </summary>
        [Post("/card_accounts")]
        Task<CreateAccountResponse> CreateAccounts([Query] IDictionary<string, string> tokenParam, [Body] CreditCardDTO creditCard);
    }

    [Headers("Content-Type: application/json")]
    public interface IPaymentApi
    {
        [Post("/pay/init")]
        Task<PayInitResponse> ZoneInit([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/pay/search")]
        Task<PaySearchResponse> ZoneSearch([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/pay/start")]
        Task<PayStartResponse> PayStart([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/pay/stop")]
        Task<PayStopResponse> PayStop([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/pay/extend")]
        Task<PayExtendResponse> PayExtend([Body] RequestDictionary request, CancellationToken cancellationToken);

        /// <summary>
        /// Requests.BaseApiRequest is qualified because the Requests namespace is not imported
        /// here; it resolves relative to BrareVia.Core.Services. Every other call in this interface
        /// sends a RequestDictionary.
        /// </summary>
        [Post("/pay/status")]
        Task<PayStatusResponse> PayStatus([Body] Requests.BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/pay/cost")]
        Task<PayCostResponse> PayCost([Body] RequestDictionary request, CancellationToken cancellationToken);

    }

    public interface IPaymentService
    {
        /// <summary>
        /// Zone initialization is keyed either by a zone id or by a location.
        /// </summary>
        Task<PayInitResponse> ZoneInitAsync(long zoneId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<PayInitResponse> ZoneInitAsync(LatLngDTO location, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<PaySearchResponse> ZoneSearchAsync(string zoneName, CancellationToken cancellation = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<PayStartResponse> PayStartAsync(long zoneId, long vehicleId, long creditCardId, CancellationToken cancellation = default(CancellationToken), Priority priority = Priority.UserInitiated);
        /// <summary>
        /// The second overload adds a duration in minutes; the first omits it.
        /// </summary>
        Task<PayStartResponse> PayStartAsync(long zoneId, long vehicleId, long creditCardId, long mins, CancellationToken cancellation = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<PayStopResponse> PayStopAsync(long payId, CancellationToken cancellation = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<PayExtendResponse> PayExtendAsync(long payId, long creditCardId, long mins, CancellationToken cancellation = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<PayStatusResponse> PayStatusAsync(CancellationToken cancellation = default(CancellationToken), Priority priority = Priority.UserInitiated);

        /// <summary>
        /// Its signature matches PayStatusAsync; only the name sets the two apart.
        /// </summary>
        Task<PayStatusResponse> PayStatusAsyncNoRepeat(CancellationToken cancellation = default(CancellationToken), Priority priority = Priority.UserInitiated);

        /// <summary>
        /// Asks for the cost in a zone over a span given as from and to minute counts.
        /// </summary>
        Task<PayCostResponse> PayCostAsync(long zoneId, long fromMins, long toMins, CancellationToken cancellation = default(CancellationToken), Priority priority = Priority.UserInitiated);

		/// <summary>
		/// Takes a gateway, publishable key, environment flag and token along with the card, and
		/// returns the same CardAccountsDTO type as the IStripeService setup-intent confirmation.
		/// </summary>
		Task<CardAccountsDTO> CreateAccountAsync(PaymentGateway paymentGateway, string publishableKey, bool isLiveEnv, string token, CreditCardDTO creditCard);
    }
}
