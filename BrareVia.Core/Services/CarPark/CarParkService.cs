/*
 * Wraps the car park API: each method builds its request, asks the API manager for a client
 * matching the Fusillade priority, and runs the call through BaseService helpers that apply Polly
 * policies and a fallback. Car park detail is the only call that uses the MonkeyCache barrel,
 * reading it unless a refresh is forced and storing successful responses for two days. Entry,
 * exit, beacon payload and the non-suffixed bay methods build their own timeout-plus-retry wraps
 * with per-call counts, while the others use the helper's default policy.
 */
using Fusillade;
using MonkeyCache;
using BrareVia.Core.Helpers;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;
using Polly;
using Polly.Wrap;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BrareVia.Core.Services.CarPark
{
    public class CarParkService : BaseService, ICarParkService
    {
        /// <summary>
        /// Hands out an API client per priority, so every call picks its client at call time rather
        /// than holding one.
        /// </summary>
        private readonly IApiManager<ICarParkApi> _apiManager;
        /// <summary>
        /// Passed to each RequestDictionary, which builds the request from the runtime environment.
        /// </summary>
        private readonly IRuntimeEnvironment _runtime;
        /// <summary>
        /// Cache used only by GetCarParkDetailAsync; no other method reads or writes it.
        /// </summary>
        private readonly IBarrel _barrel;

        public CarParkService(IApiManager<ICarParkApi> apiManager, IRuntimeEnvironment runtime, ILogger logger, IBarrel barrel) : base(logger)
        {
            _apiManager = apiManager;
            _runtime = runtime;
            _barrel = barrel;
        }

        public async Task<CarParkDetailResponse> GetCarParkDetailAsync(int? carParkId, string beaconId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            // A null car park id becomes 0, so a null id and an id of 0 share a key: beacon "B1"
            // gives "Beacon0-B1" in both cases.
            var cacheKey = $"Beacon{carParkId ?? 0}-{beaconId}";

            // Expiry is checked before reading, so stale entries are never returned; forceRefresh
            // skips the read but a successful result is still written back below.
            if (forceRefresh == false && _barrel.IsExpired(cacheKey) == false)
            {
                var cacheResult = _barrel.TryGet<CarParkDetailResponse>(cacheKey);
                // A failed cache read falls through to the network call instead of returning an
                // empty payload.
                if (cacheResult.IsSucess)
                {
                    return cacheResult.Payload;
                }
            }

            var request = new RequestDictionary(_runtime);
            request.Add("beaconId", beaconId);
            // The id is only sent when present, so the request can omit carParkId even though the
            // cache key uses 0.
            if (carParkId.HasValue)
            {
                request.Add("carParkId", carParkId.Value.ToString());
            }

            var carparkapi = this._apiManager.GetApiByPriority(priority);
            var carParkResponse = await base.HandleTaskWithPolicyAndFallbackAsync(() => carparkapi.Detail(request, cancellationToken), callerMethod: nameof(this.GetCarParkDetailAsync)).ConfigureAwait(false);

            // Only successful responses are cached, so a failure is returned to the caller and the
            // next call goes to the network again.
            if (carParkResponse.Result == Status.Success)
            {
                _barrel.TryAdd(cacheKey, carParkResponse, TimeSpan.FromDays(2));
            }

            return carParkResponse;
        }

        /// <summary>
        /// Sends a beacon payload with no caching, retrying up to 10 times at 1.5 second intervals
        /// inside a timeout that uses the base default duration.
        /// </summary>
        public Task<BaseApiResponse> SendBeaconPayloadAsync(BeaconPayloadRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var carparkapi = this._apiManager.GetApiByPriority(priority);
            // The timeout is the first policy in the wrap, which makes it the outer one, so it
            // bounds the whole retry sequence rather than each attempt.
            var policyWrap = Policy.WrapAsync(
                    ApiPolicyHelper.GetTimeoutPolicy<BaseApiResponse>(DEFAULT_TIMEOUT_DURATION),
                    ApiPolicyHelper.GetWaitAndRetryPolicy<BaseApiResponse>(10, retryInterval: TimeSpan.FromSeconds(1.5)));
            return base.HandleTaskWithPolicyAndFallbackAsyncAndtimeout(() => carparkapi.BeaconPayload(request, cancellationToken), policyWrap, callerMethod: nameof(this.SendBeaconPayloadAsync));
        }

        /// <summary>
        /// Requests entry through the given lane, using a longer retry budget of 15 attempts spaced
        /// 2 seconds apart.
        /// </summary>
        public Task<AccessEnterResponse> EnterAsync(int laneId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var request = new RequestDictionary(_runtime);
            request.Add("laneId", laneId.ToString());
            var carparkapi = this._apiManager.GetApiByPriority(priority);

            var policyWrap = Policy.WrapAsync(
                    ApiPolicyHelper.GetTimeoutPolicy<AccessEnterResponse>(30 * 1000),
                    ApiPolicyHelper.GetWaitAndRetryPolicy<AccessEnterResponse>(15, retryInterval: TimeSpan.FromSeconds(2)));
            // Uses the helper variant that takes the caller's policy wrap rather than the default
            // one.
            return base.HandleTaskWithPolicyAndFallbackAsyncAndtimeout(() => carparkapi.Enter(request, cancellationToken), policyWrap, callerMethod: nameof(this.EnterAsync));
        }

        /// <summary>
        /// Same shape as EnterAsync, with identical timeout and retry settings, but calls the Exit
        /// endpoint.
        /// </summary>
        public Task<AccessExitResponse> ExitAsync(int laneId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var request = new RequestDictionary(_runtime);
            request.Add("laneId", laneId.ToString());
            var carparkapi = this._apiManager.GetApiByPriority(priority);

            var policyWrap = Policy.WrapAsync(
                    ApiPolicyHelper.GetTimeoutPolicy<AccessExitResponse>(30 * 1000),
                    ApiPolicyHelper.GetWaitAndRetryPolicy<AccessExitResponse>(15, retryInterval: TimeSpan.FromSeconds(2)));
            return base.HandleTaskWithPolicyAndFallbackAsyncAndtimeout(() => carparkapi.Exit(request, cancellationToken), policyWrap, callerMethod: nameof(this.ExitAsync));
        }


        /// <summary>
        /// The request carries only what RequestDictionary adds from the runtime, with no extra
        /// parameters, and runs under the default policy.
        /// </summary>
        public Task<AccessListResponse> GetAccessCarParksAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var request = new RequestDictionary(_runtime);
            var carparkapi = this._apiManager.GetApiByPriority(priority);
            return base.HandleTaskWithPolicyAndFallbackAsync(() => carparkapi.AccessList(request, cancellationToken), callerMethod: nameof(this.GetAccessCarParksAsync));
        }

        /// <summary>
        /// The caller supplies the request object directly instead of a RequestDictionary built
        /// here.
        /// </summary>
        public Task<NoticeResponse> GetNotificationsAsync(NoticeRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var carparkapi = this._apiManager.GetApiByPriority(priority);
            return base.HandleTaskWithPolicyAndFallbackAsync(() => carparkapi.GetNotifications(request, cancellationToken), callerMethod: nameof(this.GetNotificationsAsync));
        }

        /// <summary>
        /// Fetches bays under the helper's default policy and awaits the result, unlike
        /// GetCarParkBaysAsync, which passes its own wrap.
        /// </summary>
        public async Task<CarParkBaysResponse> GetCarParkBaysAsync1(int carParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            var request = new RequestDictionary(_runtime);
            request.Add("carParkId", carParkId.ToString());
            var carparkapi = this._apiManager.GetApiByPriority(priority);
            return await base.HandleTaskWithPolicyAndFallbackAsync(() => carparkapi.Bays(request, cancellationToken), callerMethod: nameof(this.GetCarParkBaysAsync1));
        }

        public Task<CarParkBaysResponse> GetCarParkBaysAsync(int carParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            var request = new RequestDictionary(_runtime);
            request.Add("carParkId", carParkId.ToString());
            var carparkapi = this._apiManager.GetApiByPriority(priority);

            // Three retries at the helper's default interval, inside a timeout given as 10 * 1000,
            // which is shorter than the 30 * 1000 used for entry and exit.
            var policyWrap = Policy.WrapAsync(
                    ApiPolicyHelper.GetTimeoutPolicy<CarParkBaysResponse>(10 * 1000),
                    ApiPolicyHelper.GetWaitAndRetryPolicy<CarParkBaysResponse>(3));
            return base.HandleTaskWithPolicyAndFallbackAsync(() => carparkapi.Bays(request, cancellationToken), policyWrap, callerMethod: nameof(this.GetCarParkBaysAsync));
        }

        /// <summary>
        /// Bay status under the default policy; the variant without the suffix applies its own
        /// timeout and retry wrap.
        /// </summary>
        public Task<CarParkBayStatusResponse> GetCarPayBayStatusAsync1(int carParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var request = new RequestDictionary(_runtime);
            request.Add("carParkId", carParkId.ToString());
            var carparkapi = this._apiManager.GetApiByPriority(priority);
            return base.HandleTaskWithPolicyAndFallbackAsync(() => carparkapi.BayStatus(request, cancellationToken), callerMethod: nameof(this.GetCarPayBayStatusAsync1));
        }

        public Task<CarParkBayStatusResponse> GetCarPayBayStatusAsync(int carParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            var request = new RequestDictionary(_runtime);
            request.Add("carParkId", carParkId.ToString());
            var carparkapi = this._apiManager.GetApiByPriority(priority);

            // Same timeout and retry settings as GetCarParkBaysAsync, applied to the BayStatus
            // endpoint.
            var policyWrap = Policy.WrapAsync(
                    ApiPolicyHelper.GetTimeoutPolicy<CarParkBayStatusResponse>(10 * 1000),
                    ApiPolicyHelper.GetWaitAndRetryPolicy<CarParkBayStatusResponse>(3));
            return base.HandleTaskWithPolicyAndFallbackAsync(() => carparkapi.BayStatus(request, cancellationToken), policyWrap, callerMethod: nameof(this.GetCarPayBayStatusAsync));
        }
    }
}
