/*
 * Fetches assets and the lists of countries and states, and sends audit events, through an API
 * picked by request priority. Each call is wrapped in the base service's policy helpers. Countries
 * and states are kept in the barrel for 180 days and are served from there until they expire,
 * unless forceRefresh is set. Only successful responses are stored. GetAssetAsync swallows every
 * exception and returns null, while the other methods return whatever the fallback helper gives
 * back.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Fusillade;
using MonkeyCache;
using Polly;
using BrareVia.Core.Helpers;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Data
{
    public class DataService : BaseService, IDataService
    {
        private readonly IApiManager<IDataApi> _apiManager;

        private readonly IRuntimeEnvironment _runtime;

        private readonly IBarrel _barrel;

        public DataService(IApiManager<IDataApi> apiManager,
            IRuntimeEnvironment runtime,
            IBarrel barrel,
            ILogger logger) : base(logger)
        {
            _apiManager = apiManager;
            _runtime = runtime;
            _barrel = barrel;
        }

        /// <summary>
        /// Returns null instead of throwing when the request fails for any reason, which includes
        /// cancellation.
        /// </summary>
        public async Task<Stream> GetAssetAsync(int assetId, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {
            var request = new Requests.BaseApiRequest(_runtime);

            var api = _apiManager.GetApiByPriority(priority);

            Stream res;
            try
            {
                res = await HandleTaskWithPolicyAsync(() => api.GetAsset(assetId, request, cancellationToken), asyncPolicy: null, "GetAssetAsync").ConfigureAwait(false);
            }
            catch (Exception)
            {
                res = null;
            }

            return res;
        }

        public async Task<Responses.StateResponse> GetStatesAsync(int countryId, string appId = null, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            // The key includes countryId, so each country's states are cached apart, for example
            // "States-13" for countryId 13.
            var cacheKey = $"States-{countryId}";
            if (!forceRefresh &&
                !_barrel.IsExpired(cacheKey))
            {
                var cachedRes = _barrel.TryGet<Responses.StateResponse>(cacheKey);
                // If the cached entry can't be read, the method goes on to a network request.
                if (cachedRes.IsSucess)
                    return cachedRes.Payload;
            }

            var request = new Common.RequestDictionary(_runtime)
            {
                {"countryId",countryId.ToString()}
            };
            // appID is sent only when a non-empty value is given.
            if (!string.IsNullOrEmpty(appId))
                request.Add("appID", appId);

            var api = _apiManager.GetApiByPriority(priority);

            var res = await HandleTaskWithPolicyAndFallbackAsync(() => api.GetStates(request, cancellationToken), asyncPolicy: null, "GetStatesAsync");
            // Only a Success result is cached, so a failure is retried on the next call rather
            // than being served for 180 days.
            if (res.Result == Status.Success)
            {
                _barrel.TryAdd(cacheKey, res, TimeSpan.FromDays(180));
            }
            return res;
        }

        public async Task<Responses.CountryResponse> GetCountriesAsync(CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            // There is one fixed key, so a single countries list is shared by all callers.
            var cacheKey = $"Countries";
            if (!forceRefresh &&
                !_barrel.IsExpired(cacheKey))
            {
                var cachedRes = _barrel.TryGet<Responses.CountryResponse>(cacheKey);
                if (cachedRes.IsSucess)
                    return cachedRes.Payload;
            }


            var request = new Requests.BaseApiRequest(_runtime);

            var api = _apiManager.GetApiByPriority(priority);

            var res = await HandleTaskWithPolicyAndFallbackAsync(() => api.GetCountries(request, cancellationToken), asyncPolicy: null, "GetCountriesAsync");
            if (res.Result == Status.Success)
            {
                _barrel.TryAdd(cacheKey, res, TimeSpan.FromDays(180));
            }
            return res;
        }

        /// <summary>
        /// Nothing is cached here, and the helper's task is returned directly without awaiting.
        /// </summary>
        public Task<Responses.BaseApiResponse> LogAuditEventAsync(Requests.AuditEventRequest request, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated)
        {
            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync(() => api.LogAuditEvent(request, cancellationToken), asyncPolicy: null, "LogAuditEventAsync");
        }

    }
}
