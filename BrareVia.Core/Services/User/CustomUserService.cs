/*
 * Fetches the signed-in user's status from the user API. It builds a request from the runtime
 * environment and routes the call through the base class's policy-and-fallback wrapper, passing
 * null as the second argument.
 */
using System.Threading;
using System.Threading.Tasks;

using Fusillade;
using MonkeyCache;

using BrareVia.Core.Helpers;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.User
{
    public class CustomUserService : CustomBaseService, ICustomUserService
    {
        private readonly ICustomApiManager<IUserApi> _apiManager;
        private readonly IRuntimeEnvironment _runtime;
        private readonly IBarrel _barrel;

        public CustomUserService(ICustomApiManager<IUserApi> apiManager, IRuntimeEnvironment runtime, IBarrel barrel, ILogger logger)
            : base(logger)
        {
            _apiManager = apiManager;
            _runtime = runtime;
            _barrel = barrel;
        }

        /// <summary>
        /// The API instance comes from GetApi rather than a priority-based lookup. The token is
        /// captured by the lambda handed to the wrapper, so cancelling it reaches the Refit call.
        /// </summary>
        public Task<UserStatusResponse> GetUserStatusAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApi();
            // No cache for user status
            return HandleTaskWithPolicyAndFallbackAsync(() => api.GetStatus(request, cancellationToken), null);
        }

    }
}
