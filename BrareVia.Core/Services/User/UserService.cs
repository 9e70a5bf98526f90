/*
 * Wraps the user-facing server calls in async methods that return response objects. Each call to
 * the server first builds a request from the shared runtime environment. It then takes the API
 * client for the requested Fusillade priority from the API manager. Finally it hands a lambda that
 * issues the call, with the caller's name, to a base class helper, sometimes together with a
 * timeout-and-retry policy. The barrel holds user details under a key built from the current user
 * id: GetUserDetailAsync fills it on success, and UpdateAsync and ChangeCarParkAsync empty it on
 * success so the next read goes back to the server. Several methods reject empty arguments up
 * front with a Failure response and never reach the network.
 */
using MonkeyCache;
using Polly;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrareVia.Core.Helpers;
using BrareVia.Core.Resources;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.User
{
    /// <summary>
    /// Service class that wraps user API
    /// </summary>
    public class UserService : BaseService, IUserService
    {
        #region Fields

        /// <summary>
        /// Supplies the API client each method calls, through GetApiByPriority and the Fusillade
        /// priority argument.
        /// </summary>
        private readonly IApiManager<IUserApi> _apiManager;
        /// <summary>
        /// Runtime environment that every request object and RequestDictionary is built from; its
        /// UserId also forms the user-detail cache key.
        /// </summary>
        private readonly IRuntimeEnvironment _runtime;
        /// <summary>
        /// MonkeyCache barrel for the user-detail response; GetUserDetailAsync is the only writer,
        /// and UpdateAsync and ChangeCarParkAsync empty it.
        /// </summary>
        private readonly IBarrel _barrel;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructor/
        /// </summary>
        public UserService(IApiManager<IUserApi> apiManager,
            IRuntimeEnvironment runtime,
            IBarrel barrel,
            ILogger logger) : base(logger)
        {
            _apiManager = apiManager;
            _runtime = runtime;
            _barrel = barrel;
        }

        #endregion Constructor

        #region User Methods

        /// <summary>
        /// Method to request a new email be sent as the original one 'expired'
        /// </summary>
        public Task<BaseApiResponse> ResendAsync(CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // The request carries only what BaseApiRequest takes from the runtime environment. It
            // is built once and captured by the lambda, so any repeated invocation of the lambda
            // sends the same object.
            var request = new BaseApiRequest(_runtime);
            // The priority, UserInitiated by default, decides which API client instance sends the
            // call; every method in this class picks its client the same way.
            var api = _apiManager.GetApiByPriority(priority);

            // Wrap the post request.
            return HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.Resend(request, cancellationToken), callerMethod: nameof(ResendAsync));
        }

        /// <summary>
        /// Method to ask the server to verify an email address
        /// </summary>
        public Task<BaseApiResponse> VerifyEmailAsync(string emailAddress, CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            var api = _apiManager.GetApiByPriority(priority);

            // The collection initializer calls Add with the address as given; unlike
            // ForgotPassswordAsync, no empty check runs first, so an empty or null address is
            // passed on to the server.
            var requestData = new RequestDictionary(_runtime) { { "email", emailAddress } };

            // Return the API's VerifyEmail method wrapped by the Policy Async Wrapper.
            return HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.VerifyEmail(requestData, cancellationToken),
                callerMethod: nameof(VerifyEmailAsync));
        }

        /// <summary>
        /// Method to login user to the server so that the rest of the API calls can proceed
        /// </summary>
        public Task<LoginResponse> LoginAsync(string emailAddress, string password,
            CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            var api = _apiManager.GetApiByPriority(priority);
            // Starts from the runtime-based dictionary; the credentials are added below only when
            // present.
            var requestData = new RequestDictionary(_runtime);

            // An empty or null email is left out of the request rather than sent blank, and no
            // early Failure is returned. For example, an email with an empty password sends only
            // the email key, and the server decides how to answer.
            if (!string.IsNullOrEmpty(emailAddress))
                requestData.Add("email", emailAddress);

            if (!string.IsNullOrEmpty(password))
                requestData.Add("password", password);

            // Return the API's Login method wrapped by the Policy Async Wrapper.
            return HandleTaskWithPolicyAndFallbackAsync<LoginResponse>(() => api.Login(requestData, cancellationToken), callerMethod: nameof(LoginAsync));
        }

        /// <summary>
        /// Method to login to the server using your facebook token instead of normal login
        /// </summary>
        public Task<LoginResponse> LoginWithFacebookAsync(string facebookToken,
            CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // An empty token returns a Failure with MessageResources.EmptyToken without calling
            // the server; Task.FromResult is needed because the method is not async.
            if (string.IsNullOrEmpty(facebookToken))
            {
                // Return failure response.
                return Task.FromResult(new LoginResponse { Result = Status.Failure, ErrMsg = MessageResources.EmptyToken });
            }

            var api = _apiManager.GetApiByPriority(priority);
            var requestData = new RequestDictionary(_runtime);
            // This goes to the same api.Login as LoginAsync; the two differ only in the keys sent,
            // here a single facebookAccessToken entry instead of email and password.
            requestData.Add("facebookAccessToken", facebookToken);

            return HandleTaskWithPolicyAndFallbackAsync<LoginResponse>(() => api.Login(requestData, cancellationToken),
                callerMethod: nameof(LoginWithFacebookAsync));
        }

        /// <summary>
        /// Method to login to the server using your appleid token instead of normal login
        /// </summary>
        public Task<LoginResponse> LoginWithAppleAsync(string appleIdToken,
            CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // Same early Failure and EmptyToken message as LoginWithFacebookAsync.
            if (string.IsNullOrEmpty(appleIdToken))
            {
                // Return failure response.
                return Task.FromResult(new LoginResponse { Result = Status.Failure, ErrMsg = MessageResources.EmptyToken });
            }

            var api = _apiManager.GetApiByPriority(priority);
            var requestData = new RequestDictionary(_runtime);
            // Also sent to api.Login, told apart from the other logins only by the
            // appleIdAccessToken key.
            requestData.Add("appleIdAccessToken", appleIdToken);

            return HandleTaskWithPolicyAndFallbackAsync<LoginResponse>(() => api.Login(requestData, cancellationToken),
                callerMethod: nameof(LoginWithAppleAsync));
        }

        /// <summary>
        /// Get User details, from the cache when still valid
        /// </summary>
        public async Task<UserDetailResponse> GetUserDetailAsync(
            CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated,
            bool forceRefresh = false)
        {
            // The key includes the current user id, so each signed-in user gets a separate entry;
            // for example, user id 42 gives User-42. UpdateAsync and ChangeCarParkAsync rebuild
            // this exact string to empty the entry, so the format must stay the same in all three
            // places.
            var cacheKey = $"User-{_runtime.UserId}";

            // forceRefresh skips the cache entirely; otherwise an expired entry is ignored and the
            // server is asked again.
            if (forceRefresh == false && _barrel.IsExpired(cacheKey) == false)
            {
                // TryGet reports success apart from its payload; when the read fails, control
                // falls through to the network call below instead of returning nothing.
                var cacheResult = _barrel.TryGet<UserDetailResponse>(cacheKey);

                if (cacheResult.IsSucess == true)
                {
                    // A cache hit returns without touching the API manager, so the priority
                    // argument has no effect in that case.
                    return cacheResult.Payload;
                }
            }

            var api = _apiManager.GetApiByPriority(priority);
            var requestData = new BaseApiRequest(_runtime);

            // Awaited here, unlike most methods in this class, because the result must be checked
            // before caching.
            var result = await HandleTaskWithPolicyAndFallbackAsync<UserDetailResponse>(() => api.UserDetail(requestData, cancellationToken), callerMethod: nameof(GetUserDetailAsync));

            // Only successful responses are stored, for seven days (the TimeSpan arguments are
            // days, hours, minutes, seconds). A failure is returned but never cached, so the next
            // call tries the server again.
            if (result.Result == Status.Success) _barrel.TryAdd(cacheKey, result, new TimeSpan(7, 00, 00, 00));

            return result;
        }

        /// <summary>
        /// Method to create a new user in the ElbeZa database
        /// </summary>
        public Task<CreateUserResponse> CreateAsync(string email, string password, CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // Both email and password must be non-empty; otherwise a Failure with EmptyEmailOrPwd
            // returns at once and no request is built.
            if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
            {
                // Return failure response.
                return Task.FromResult(new CreateUserResponse { Result = Status.Failure, ErrMsg = MessageResources.EmptyEmailOrPwd });
            }

            var api = _apiManager.GetApiByPriority(priority);
            var requestData = new RequestDictionary(_runtime);
            requestData.Add("email", email);
            requestData.Add("password", password);

            // No policy is passed, so the base helper's own handling applies; RegisterAsync
            // reaches the same api.Create with an explicit timeout-and-retry policy instead.
            return HandleTaskWithPolicyAndFallbackAsync<CreateUserResponse>(() => api.Create(requestData, cancellationToken), callerMethod: nameof(CreateAsync));
        }

        /// <summary>
        /// Method to register user within the server
        /// </summary>
        public async Task<RegisterResponse> RegisterAsync(RegisterRequest registerData, CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            var api = _apiManager.GetApiByPriority(priority);
            var request = new RequestDictionary(_runtime);

            // Exactly one sign-up method is sent, chosen in this order: FacebookToken wins even if
            // AppleIdAccessToken is also set, then AppleIdAccessToken, otherwise email and
            // password. The first branch sends no names, the second sends names but no email, and
            // the last sends all four fields.
            if (!string.IsNullOrEmpty(registerData.FacebookToken))
            {
                request.Add("facebookAccessToken", registerData.FacebookToken);
            }
            else if (!string.IsNullOrEmpty(registerData.AppleIdAccessToken))
            {
                request.Add("appleIdAccessToken", registerData.AppleIdAccessToken);
                request.Add("firstname", registerData.FirstName);
                request.Add("lastname", registerData.LastName);
            }
            else
            {
                request.Add("email", registerData.UserEmail);
                request.Add("firstname", registerData.FirstName);
                request.Add("lastname", registerData.LastName);
                request.Add("password", registerData.Password);
            }

            // The phone number is added whichever branch ran above.
            request.Add("phoneNo", registerData.PhoneNum);

            // A value of -1 is treated as no home car park and the key is left out; any other
            // value, for example 12, is sent as the string "12".
            if (registerData.HomeCarParkId != -1)
                request.Add("homeCarParkID", registerData.HomeCarParkId.ToString());

            // Wrap the post request
            var policy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<CreateUserResponse>(DEFAULT_TIMEOUT_DURATION),
             ApiPolicyHelper.GetWaitAndRetryPolicy<CreateUserResponse>(3));

            // Polly's WrapAsync puts its first argument outermost, so the timeout policy encloses
            // the retry policy (given 3) and covers every attempt inside it. Registration uses
            // api.Create, the same endpoint as CreateAsync, so both policies are typed to
            // CreateUserResponse.
            var createResult = await HandleTaskWithPolicyAndFallbackAsync(() => api.Create(request, cancellationToken), policy, callerMethod: nameof(RegisterAsync));

            // Result and ErrMsg are copied whether or not the call succeeded, so a failed
            // registration still reports the server's message; User stays unset on failure.
            var response = new RegisterResponse
            {
                Result = createResult.Result,
                ErrMsg = createResult.ErrMsg,
            };

            if (createResult.Result == Status.Success)
            {
                // Only UserId and Token come from the server; every other field echoes what the
                // caller entered, not a fresh read of the server's copy.
                response.User = new UserDTO()
                {
                    UserId = createResult.UserId,
                    Token = createResult.Token,
                    FirstName = registerData.FirstName,
                    LastName = registerData.LastName,
                    UserEmail = registerData.UserEmail,
                    PhoneNum = registerData.PhoneNum,
                    HomeCarParkId = registerData.HomeCarParkId,
                    HomeCarParkName = registerData.HomeCarParkName,
                    FacebookToken = registerData.FacebookToken
                };
            }

            return response;
        }

        /// <summary>
        /// Method to send email with a token to enable user to set new password
        /// </summary>
        public Task<BaseApiResponse> ForgotPassswordAsync(string email, CancellationToken cancellationToken = default(CancellationToken),
             Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // An empty email returns a Failure with EmptyEmail immediately, and no request is
            // built.
            if (string.IsNullOrEmpty(email))
            {
                // Return failure response.
                return Task.FromResult(new BaseApiResponse { Result = Status.Failure, ErrMsg = MessageResources.EmptyEmail });
            }

            var request = new RequestDictionary(_runtime) { { "email", email } };

            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.ForgotPassword(request, cancellationToken), callerMethod: nameof(ForgotPassswordAsync));
        }

        /// <summary>
        /// Method to get the user to enter the current password and the new one
        /// </summary>
        public Task<BaseApiResponse> ChangePassswordAsync(string currentPassword, string newPassword,
            CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // Both passwords are added as given, with no empty check, so any rejection comes back
            // in the server's response.
            var request = new RequestDictionary(_runtime) {
                { "currentPassword", currentPassword },
                { "newPassword", newPassword }
            };
            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.ChangePassword(request, cancellationToken), callerMethod: nameof(ChangePassswordAsync));
        }

        /// <summary>
        /// Method to send server the new carpark information
        /// </summary>
        public async Task<BaseApiResponse> ChangeCarParkAsync(int homeCarParkId, CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // The id is sent as its decimal string; for example, 7 becomes "7".
            var request = new RequestDictionary(_runtime) {
                {"homeCarParkId", homeCarParkId.ToString()}
            };
            var api = _apiManager.GetApiByPriority(priority);

            // Awaited so the cache is cleared only after a confirmed success; a failed change
            // leaves the cached details in place. The key string must match the one
            // GetUserDetailAsync builds.
            var result = await HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.ChangeCarPark(request, cancellationToken), callerMethod: nameof(ChangeCarParkAsync));
            // The home car park is part of the cached details, as after UpdateAsync.
            if (result.Result == Status.Success) _barrel.TryEmpty($"User-{_runtime.UserId}");
            return result;
        }

        /// <summary>
        /// Method to get card transactions for this user from the server
        /// </summary>
        public Task<TransactionResponse> GetTransactionsAsync(CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);

            // No policy argument, so the base helper's default handling applies, as for
            // GetCardAsync and DeleteCardAsync.
            return HandleTaskWithPolicyAndFallbackAsync<TransactionResponse>(() => api.GetTransactions(request, cancellationToken), callerMethod: nameof(GetTransactionsAsync));
        }

        /// <summary>
        /// Requests a card token from the server; unlike GetCardAsync and DeleteCardAsync, it
        /// passes its own timeout-and-retry policy.
        /// </summary>
        public Task<CardTokenResponse> GenerateCardTokenAsync(CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // Create the requests.
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);

            // Timeout outermost and retry inside, as in RegisterAsync; both are typed to
            // CardTokenResponse so they combine with this call's result type.
            var policy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<CardTokenResponse>(DEFAULT_TIMEOUT_DURATION),
                ApiPolicyHelper.GetWaitAndRetryPolicy <CardTokenResponse>(3));

            return HandleTaskWithPolicyAndFallbackAsync<CardTokenResponse>(() => api.GenerateCardToken(request, cancellationToken), policy,
                callerMethod: nameof(GenerateCardTokenAsync));
        }

        /// <summary>
        /// Registers a card by its token and payment gateway.
        /// </summary>
        public Task<BaseApiResponse> AddCardAsync(string cardToken, PaymentGateway paymentGetway,
            CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // An empty token returns a Failure with the generic error message rather than a
            // token-specific one, and nothing is sent.
            if (string.IsNullOrEmpty(cardToken))
            {
                // Return failure response.
                return Task.FromResult(new BaseApiResponse { Result = Status.Failure, ErrMsg = MessageResources.GeneralErrorMessage });
            }

            // The enum is cast to int before ToString, so the server gets a number such as "2"
            // rather than the member name; renumbering PaymentGateway members changes what is
            // sent.
            var request = new RequestDictionary(_runtime) {
                {"promisePayCardName", cardToken},
                {"paymentGatewayID", ((int) paymentGetway).ToString()}
            };
            var api = _apiManager.GetApiByPriority(priority);

            // Same timeout-outer, retry-inner wrapping as GenerateCardTokenAsync, typed to
            // BaseApiResponse.
            var policy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<BaseApiResponse>(DEFAULT_TIMEOUT_DURATION),
                ApiPolicyHelper.GetWaitAndRetryPolicy<BaseApiResponse>(3));

            return HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.AddCard(request, cancellationToken),
                policy,
                callerMethod: nameof(AddCardAsync));
        }

        /// <summary>
        /// Fetches the stored card details using the helper's default handling.
        /// </summary>
        public Task<CreditCardResponse> GetCardAsync(CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // Create the requests.
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync<CreditCardResponse>(() => api.GetCard(request, cancellationToken), callerMethod: nameof(GetCardAsync));
        }

        /// <summary>
        /// Takes no card id; the request carries only runtime-derived data.
        /// </summary>
        public Task<BaseApiResponse> DeleteCardAsync(CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // Create the requests.
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.DeleteCard(request, cancellationToken), callerMethod: nameof(DeleteCardAsync));
        }

        /// <summary>
        /// Method to update user profile by sending an update request to server
        /// </summary>
        public async Task<BaseApiResponse> UpdateAsync(UserDTO user, CancellationToken cancellationToken = default(CancellationToken),
           Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // A null user gives a Failure with the generic message; because the method is async,
            // the response is returned directly rather than through Task.FromResult.
            if (user == null)
            {
                // Return failure response.
                return new BaseApiResponse { Result = Status.Failure, ErrMsg = MessageResources.GeneralErrorMessage };
            }

            // Names and phone number are always added, even when null or empty.
            var request = new RequestDictionary(_runtime) {
                { "firstname", user.FirstName },
                { "lastname", user.LastName },
                { "phoneNo", user.PhoneNum }
            };

            //if home carpark was changed
            if (user.HomeCarParkId.HasValue)
            {
                // Both checks must pass before the key is sent: null and -1 each leave it out,
                // while for example 5 is sent as "5".
                if (user.HomeCarParkId.Value != -1)
                {
                    request.Add("homeCarParkId", user.HomeCarParkId.Value.ToString());
                }
            }

            var api = _apiManager.GetApiByPriority(priority);

            var result = await HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.Update(request, cancellationToken), callerMethod: nameof(UpdateAsync));

            // The cache is emptied only on success; after a failure, the old cached details remain
            // and GetUserDetailAsync keeps serving them until they expire.
            if (result.Result == Status.Success)
            {
                // The key GetUserDetailAsync stored the details under, so the next
                // GetUserDetailAsync fetches fresh data.
                var cacheKey = $"User-{_runtime.UserId}";
                _barrel.TryEmpty(cacheKey);
            }

            return result;
        }

        /// <summary>
        /// Method to get the user status from the server, retrying on failure
        /// </summary>
        public Task<UserStatusResponse> GetUserStatusAsync(CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);

            // Wrap the post request.
            var policy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<UserStatusResponse>(DEFAULT_TIMEOUT_DURATION),
                ApiPolicyHelper.GetWaitAndRetryPolicy<UserStatusResponse>(10, TimeSpan.FromSeconds(1.5)));

            // The retry helper here is given 10 and TimeSpan.FromSeconds(1.5) rather than the 3
            // used elsewhere, still inside the outer DEFAULT_TIMEOUT_DURATION timeout.
            // GetUserStatusAsyncNoRepeat calls the same api.GetStatus without this policy.
            return HandleTaskWithPolicyAndFallbackAsync<UserStatusResponse>(() => api.GetStatus(request, cancellationToken), policy, callerMethod: nameof(GetUserStatusAsync));
        }

        /// <summary>
        /// Method to get the user status from the server without retrying
        /// </summary>
        public Task<UserStatusResponse> GetUserStatusAsyncNoRepeat(CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);

            // Goes through HandleTaskWithFallbackAsyncNoRepeat instead of the policy helper and
            // passes no policy.
            return HandleTaskWithFallbackAsyncNoRepeat<UserStatusResponse>(() => api.GetStatus(request, cancellationToken), callerMethod: nameof(GetUserStatusAsyncNoRepeat));
        }

        /// <summary>
        /// Method to get the last parking deatils for this user
        /// </summary>
        public Task<ParkingQueryResponse> GetLastParkingSessionAsync(CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);

            // Runtime-only request with the helper's default handling.
            return HandleTaskWithPolicyAndFallbackAsync<ParkingQueryResponse>(() => api.GetLastParkingSession(request, cancellationToken), callerMethod: nameof(GetLastParkingSessionAsync));
        }

        /// <summary>
        /// Method to reserve a parking bay for this user
        /// </summary>
        public Task<ReserveBayResponse> ReserveBayAsync(int carParkId, int? reserveId, CancellationToken cancellationToken = default(CancellationToken),
            Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // CarParkId and ReserveId go into a typed ReserveBayRequest rather than a dictionary;
            // ReserveId may be null and is passed on unchanged.
            var request = new ReserveBayRequest(_runtime)
            {
                CarParkId = carParkId,
                ReserveId = reserveId
            };

            var api = _apiManager.GetApiByPriority(priority);

            // The timeout helper gets the literal 3000 here instead of DEFAULT_TIMEOUT_DURATION,
            // so changing the default does not affect this call.
            var policy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<ReserveBayResponse>(3000),
              ApiPolicyHelper.GetWaitAndRetryPolicy<ReserveBayResponse>(3));

            return HandleTaskWithPolicyAndFallbackAsync<ReserveBayResponse>(() => api.ReserveBay(request, cancellationToken), policy, callerMethod: nameof(ReserveBayAsync));
        }

        /// <summary>
        /// Sends a runtime-only request to api.VerifyUser with the helper's default handling.
        /// </summary>
        public Task<BaseApiResponse> VerifyUserAsync(CancellationToken cancellationToken = default(CancellationToken),
           Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync<BaseApiResponse>(() => api.VerifyUser(request, cancellationToken), callerMethod: nameof(VerifyUserAsync));
        }

        /// <summary>
        /// Method to call a code on server (coupon/voucher code)
        /// </summary>
        public Task<ValidateResponse> Validate(string code, CancellationToken cancellationToken = default(CancellationToken),
          Fusillade.Priority priority = Fusillade.Priority.UserInitiated)
        {
            // The code is set as given; no empty check runs before the call.
            var request = new ValidateRequest(_runtime) { Code = code };
            var api = _apiManager.GetApiByPriority(priority);

            // Like ReserveBayAsync, this uses the literal 3000 for the timeout helper, wrapped
            // around a retry helper given 3.
            var policy = Policy.WrapAsync(ApiPolicyHelper.GetTimeoutPolicy<ValidateResponse>(3000),
             ApiPolicyHelper.GetWaitAndRetryPolicy<ValidateResponse>(3));

            return HandleTaskWithPolicyAndFallbackAsync<ValidateResponse>(() => api.Validate(request, cancellationToken), policy, callerMethod: nameof(Validate));
        }

        #endregion User Methods
    }
}
