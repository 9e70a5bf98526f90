/*
 * Declares the user account endpoints and the service contracts over them. IUserApi is a Refit
 * interface whose calls are all HTTP POSTs with a JSON body. Some send a bare BaseApiRequest, some
 * a free-form RequestDictionary of named fields, and a few a typed request. IUserService exposes
 * the account flows with plain arguments; each method takes a cancellation token and a Fusillade
 * Priority that defaults to UserInitiated. ICustomUserService is a narrower contract that offers
 * only the status lookup, without a priority.
 */
using System.Threading;
using System.Threading.Tasks;
using Refit;
using Fusillade;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.Requests;
using System;
using MonkeyCache;
using BrareVia.Core.Services.Dependencies;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.User
{
    [Headers("Content-Type: application/json")]
    public partial interface IUserApi
    {
        /// <summary>
        /// Sends only a BaseApiRequest, so no call-specific field goes with it; ResendAsync
        /// likewise takes no arguments beyond cancellation and priority.
        /// </summary>
        [Post("/user/resend")]
        Task<BaseApiResponse> Resend([Body] BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/user/verifyemail")]
        Task<BaseApiResponse> VerifyEmail([Body] RequestDictionary request, CancellationToken cancellationToken);

        /// <summary>
        /// Password login sends its fields in a RequestDictionary; the Facebook and Apple service
        /// logins return the same LoginResponse.
        /// </summary>
        [Post("/user/login")]
        Task<LoginResponse> Login([Body] RequestDictionary request, CancellationToken cancellationToken);

        /// <summary>
        /// UserDetail pairs with GetUserDetailAsync, whose forceRefresh flag is the only refresh
        /// option among the user calls.
        /// </summary>
        [Post("/user/detail")]
        Task<UserDetailResponse> UserDetail([Body] BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/user/create")]
        Task<CreateUserResponse> Create([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/user/forgotpassword")]
        Task<BaseApiResponse> ForgotPassword([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/user/changepassword")]
        Task<BaseApiResponse> ChangePassword([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/user/changecarpark")]
        Task<BaseApiResponse> ChangeCarPark([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/user/transactions")]
        Task<TransactionResponse> GetTransactions([Body] BaseApiRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// GenerateCardToken returns a CardTokenResponse, while AddCard sends a dictionary;
        /// AddCardAsync takes a card token string and a PaymentGateway.
        /// </summary>
        [Post("/user/generatecardtoken")]
        Task<CardTokenResponse> GenerateCardToken([Body] BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/user/addcard")]
        Task<BaseApiResponse> AddCard([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/user/getcard")]
		Task<CreditCardResponse> GetCard([Body] BaseApiRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// DeleteCard carries no card id and DeleteCardAsync takes none, so the call cannot name a
        /// particular card.
        /// </summary>
        [Post("/user/deletecard")]
        Task<BaseApiResponse> DeleteCard([Body] BaseApiRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Update takes a RequestDictionary, while UpdateAsync accepts a whole UserDTO.
        /// </summary>
        [Post("/user/update")]
        Task<BaseApiResponse> Update([Body] RequestDictionary request, CancellationToken cancellationToken);

		/// <summary>
		/// Status is exposed three ways: GetUserStatusAsync, GetUserStatusAsyncNoRepeat with an
		/// identical signature, and the ICustomUserService version without a priority.
		/// </summary>
		[Post("/user/status")]
        Task<UserStatusResponse> GetStatus([Body] BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/user/parkingquery")]
        Task<ParkingQueryResponse> GetLastParkingSession([Body] BaseApiRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// ReserveBay uses a typed ReserveBayRequest; ReserveBayAsync takes a car park id and a
        /// nullable reserveId in place of the request object.
        /// </summary>
        [Post("/user/reservebay")]
        Task<ReserveBayResponse> ReserveBay([Body] ReserveBayRequest request, CancellationToken cancellationToken);

        [Post("/user/verifyuser")]
        Task<BaseApiResponse> VerifyUser([Body] BaseApiRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Validate also takes a typed request. Its service counterpart, Validate, takes a code
        /// string and, unlike every other service method here, has no Async in its name.
        /// </summary>
        [Post("/user/validate")]
        Task<ValidateResponse> Validate([Body] ValidateRequest request, CancellationToken cancellationToken);
    }

    public interface IUserService
    {
        Task<BaseApiResponse> ResendAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<BaseApiResponse> VerifyEmailAsync(string emailAddress, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<LoginResponse> LoginAsync(string emailAddress, string password, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<LoginResponse> LoginWithFacebookAsync(string facebookToken, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<LoginResponse> LoginWithAppleAsync(string appleIdToken, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<UserDetailResponse> GetUserDetailAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false);

        Task<CreateUserResponse> CreateAsync(string email, string password, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        /// <summary>
        /// RegisterAsync takes a typed RegisterRequest and returns RegisterResponse, unlike
        /// CreateAsync, which takes an email and password.
        /// </summary>
        Task<RegisterResponse> RegisterAsync(RegisterRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<BaseApiResponse> ForgotPassswordAsync(string email, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<BaseApiResponse> ChangePassswordAsync(string currentPassword, string newPassword, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        /// <summary>
        /// Car park ids are int throughout this contract, as in ReserveBayAsync, whereas payment
        /// zone ids are long.
        /// </summary>
        Task<BaseApiResponse> ChangeCarParkAsync(int homeCarParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<TransactionResponse> GetTransactionsAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<CardTokenResponse> GenerateCardTokenAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<BaseApiResponse> AddCardAsync(string cardToken, PaymentGateway paymentGetway, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

		Task<CreditCardResponse> GetCardAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<BaseApiResponse> DeleteCardAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<BaseApiResponse> UpdateAsync(UserDTO user, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<UserStatusResponse> GetUserStatusAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<UserStatusResponse> GetUserStatusAsyncNoRepeat(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<ParkingQueryResponse> GetLastParkingSessionAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<ReserveBayResponse> ReserveBayAsync(int carParkId, int? reserveId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<BaseApiResponse> VerifyUserAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        Task<ValidateResponse> Validate(string code, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
    }

    /// <summary>
    /// Status-only user contract whose single method lacks the Priority parameter that every
    /// IUserService method takes.
    /// </summary>
    public interface ICustomUserService
    {
        Task<UserStatusResponse> GetUserStatusAsync(CancellationToken cancellationToken = default(CancellationToken));
    }
}
