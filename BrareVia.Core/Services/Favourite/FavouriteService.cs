/*
 * Adds, removes and lists a user's favourites over HTTP, using a Refit interface whose calls all
 * send JSON bodies. Each service method builds a request object from the runtime environment, asks
 * the API manager for the client that matches the given Fusillade priority, and then passes a
 * delegate for the call to the inherited HandleTaskWithPolicyAndFallbackAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using Refit;
using Fusillade;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.Requests;

namespace BrareVia.Core.Services.Favourite
{
    /// <summary>
    /// All three calls are POSTs with a JSON body; the favourite id goes in the body dictionary,
    /// not the URL.
    /// </summary>
    [Headers("Content-Type: application/json")]
    public interface IFavouriteApi
    {
        /// <summary>
        /// Add and Delete take a RequestDictionary built from the runtime environment, and the
        /// service adds the station id to it as a string entry.
        /// </summary>
        [Post("/favourite/add")]
        Task<BaseApiResponse> Add([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/favourite/delete")]
        Task<BaseApiResponse> Delete([Body] RequestDictionary request, CancellationToken cancellationToken);

        /// <summary>
        /// Listing needs no id, so it sends a plain BaseApiRequest and returns a FavouritesResponse
        /// rather than a BaseApiResponse.
        /// </summary>
        [Post("/favourite/list")]
        Task<FavouritesResponse> Get([Body] BaseApiRequest request, CancellationToken cancellationToken);
    }

    /// <summary>
    /// Favourites are keyed by station id, so the same id used for Add must be passed to Delete.
    /// </summary>
    public interface IFavouriteService
    {
        /// <summary>
        /// All three methods default to UserInitiated priority, so a caller that leaves it out gets
        /// the client the manager returns for that priority.
        /// </summary>
        Task<BaseApiResponse> AddAsync(int stationId, CancellationToken cancellationToken = default(CancellationToken),Priority priority = Priority.UserInitiated);
        Task<BaseApiResponse> DeleteAsync(int stationId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<FavouritesResponse> GetFavouritesAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
    }

    /// <summary>
    /// The user's favourite car parks, through an API client chosen by request priority.
    /// </summary>
    public class FavouriteService : BaseService, IFavouriteService
    {
        /// <summary>
        /// Supplies an IFavouriteApi client for each priority requested.
        /// </summary>
        private readonly IApiManager<IFavouriteApi> _apiManager;
        /// <summary>
        /// Passed into the constructor of every request this service builds.
        /// </summary>
        private readonly IRuntimeEnvironment _runtime;

        public FavouriteService(IApiManager<IFavouriteApi> apiManager, IRuntimeEnvironment runtime, ILogger logger) : base(logger)
        {
            _apiManager = apiManager;
            _runtime = runtime;
        }

        public Task<BaseApiResponse> AddAsync(int stationId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            // For example, station 42 goes into the body as the entry "stationId": "42".
            var request = new RequestDictionary(_runtime) { { "stationId", stationId.ToString() } };
            var api = _apiManager.GetApiByPriority(priority);
            // The request is not sent on this line; it is sent only when the handler invokes the
            // delegate.
            return HandleTaskWithPolicyAndFallbackAsync(() => api.Add(request, cancellationToken));
        }

        public Task<BaseApiResponse> DeleteAsync(int stationId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            // Uses the same key as AddAsync, so that a delete matches the favourite that was
            // added.
            var request = new RequestDictionary(_runtime) { { "stationId", stationId.ToString() } };
            var api = _apiManager.GetApiByPriority(priority);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.Delete(request, cancellationToken));
        }

        public Task<FavouritesResponse> GetFavouritesAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.Get(request, cancellationToken));
        }
    }
}
