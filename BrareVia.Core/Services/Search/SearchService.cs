/*
 * Wraps the search API calls for search, station detail, segment detail, geofences and sign
 * matching. Each method gets an ISearchApi instance for the Fusillade priority it is given
 * (UserInitiated by default). It then runs the call through the base class's
 * HandleTaskWithPolicyAndFallbackAsync, passing null as the second argument and its own name as
 * the third. Station detail is cached in the MonkeyCache barrel per station id for 30 days. Sign
 * matching failures are logged with the request's position and time, and the other calls return
 * the API result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fusillade;
using MonkeyCache;
using BrareVia.Core.Constants;
using BrareVia.Core.Helpers;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.Search
{
    public class SearchService : BaseService, ISearchService
    {
        private readonly IApiManager<ISearchApi> _apiManager;
        /// <summary>
        /// Cache used only by GetStationDetailAsync, with keys of the form Station-{id}.
        /// </summary>
        private readonly IBarrel _barrel;

        public SearchService(IApiManager<ISearchApi> apiManager, IBarrel barrel, ILogger logger)
            : base(logger)
        {
            _apiManager = apiManager;
            _barrel = barrel;
        }

        public Task<SearchResponse> SearchAsync(SearchRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            // The api instance is chosen before the call, from the priority passed in.
            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync(
                async () =>
                {
                    return await api.Search(request, cancellationToken);
                },
                null,
                nameof(SearchAsync));
        }

        public async Task<StationDetailResponse> GetStationDetailAsync(
            StationDetailRequest request,
            CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated,
            bool forceRefresh = false)
        {
            // For example, StationId 42 gives the key Station-42, so each station has its own
            // cache entry.
            var cacheKey = $"Station-{request.StationId}";

            // forceRefresh skips the cache altogether. Otherwise a cached entry is returned only
            // while it is unexpired and only if the lookup reports success; in every other case
            // the code goes on to the API call.
            if (!forceRefresh &&
                !_barrel.IsExpired(cacheKey))
            {
                var cachedResult = _barrel.TryGet<StationDetailResponse>(cacheKey);

                if (cachedResult.IsSucess)
                {
                    return cachedResult.Payload;
                }
            }

            var api = _apiManager.GetApiByPriority(priority);

            var result = await HandleTaskWithPolicyAndFallbackAsync(
                async () =>
                {
                    return await api.GetStationDetail(request, cancellationToken);
                },
                null,
                nameof(GetStationDetailAsync));

            // Only successful replies are stored, so a failed reply is never cached by this method
            // and the next call tries the API again.
            if (result.Result == Status.Success)
            {
                // The entry expires 30 days after this write.
                _barrel.TryAdd(cacheKey, result, TimeSpan.FromDays(30));

            }
            return result;
        }

        public Task<SegmentResponse> GetSegmentDetailAsync(SegmentRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync(
                async () =>
                {

                    return await api.GetSegmentDetail(request, cancellationToken);
                },
                null,
                nameof(GetSegmentDetailAsync));
        }

        public Task<GeoFenceResponse> GetGeoFencesAsync(GeoRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var api = _apiManager.GetApiByPriority(priority);

            return HandleTaskWithPolicyAndFallbackAsync(
                async () =>
                {
                    return await api.GetGeoFences(request, cancellationToken);
                },
                null,
                nameof(GetGeoFencesAsync));
        }

        public async Task<SignMatchingResponse> SignMatchingAsync(SignMatchingRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var api = _apiManager.GetApiByPriority(priority);

            var result = await HandleTaskWithPolicyAndFallbackAsync(
                async () =>
                {
                    return await api.SignMatching(request, cancellationToken);
                },
                null,
                nameof(SignMatchingAsync));

            // Failures are logged but still returned, so callers must check Result themselves.
            if (result.Result == Status.Failure)
            {
                // Coordinates are rounded to 6 decimal places in the log message; for example,
                // 51.50735089 becomes 51.507351.
                var msg = $"Sign matching failed: {result.ErrMsg} for request {Math.Round(request.Latitude, 6)},{Math.Round(request.Longitude, 6)} at {request.LocalTime}";
                _logger.TrackError(new Exception(msg));
            }

            return result;
        }
    }
}
