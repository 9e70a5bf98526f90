/*
 * Wraps the vehicle API with a MonkeyCache barrel. The user's vehicle list is cached per user for
 * 180 days, and the vehicle type list is cached under one shared key for 30 days; each is served
 * from cache unless the call is forced or the entry has expired. Add, update, delete and activate
 * map a DTO to a request, clear the user's list cache, then send the call. Every call picks an API
 * instance by Fusillade priority and goes through the base class's policy-and-fallback wrapper. A
 * null DTO yields a failure response without any call.
 */
using System.Threading;
using System.Threading.Tasks;

using Fusillade;
using MonkeyCache;

using BrareVia.Core.Helpers;
using BrareVia.Core.Resources;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Vehicle
{
    public class VehicleService : BaseService, IVehicleService
    {
        private readonly IApiManager<IVehicleApi> _apiManager;
        private readonly IRuntimeEnvironment _runtime;
        private readonly IBarrel _barrel;
        /// <summary>
        /// Built from the signed-in user's id on each call, so the list cache is per user.
        /// </summary>
        private string _cacheKey => string.Format("Vehicles-{0}", _runtime.UserId);

        public VehicleService(IApiManager<IVehicleApi> apiManager, IRuntimeEnvironment runtime, IBarrel barrel, ILogger logger)
            : base(logger)
        {
            _apiManager = apiManager;
            _runtime = runtime;
            _barrel = barrel;
        }

        public async Task<VehicleListResponse> GetVehiclesAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            VehicleListResponse result;

            // The cache is read only when the call is not forced and the entry has not expired; if
            // the read fails, the method falls through to the network. For user 42 the key is
            // "Vehicles-42", so another user's list is never returned.
            if (!forceRefresh && !_barrel.IsExpired(_cacheKey))
            {
                var cache = _barrel.TryGet<VehicleListResponse>(_cacheKey);
                if (cache.IsSucess)
                {
                    return cache.Payload;
                }
            }

            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);
            // The awaited result is read before caching, so it must not be null here. Only a
            // Status.Success response is stored; failures are returned uncached, so the next call
            // goes to the server again.
            result = await HandleTaskWithPolicyAndFallbackAsync(() => api.GetVehicles(request, cancellationToken), null);
            if (result.Result == Status.Success)
            {
                // The 180-day lifetime is long because the mutation methods clear this entry
                // rather than relying on expiry.
                _barrel.TryAdd(_cacheKey, result, System.TimeSpan.FromDays(180), null, null);
            }

            return result;
        }

        public Task<BaseApiResponse> AddAsync(VehicleDTO vehicle, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            // Null is rejected up front with the general error message, so no request is built and
            // the cache is left intact.
            if (vehicle == null)
            {
                return Task.FromResult(new BaseApiResponse {Result = Status.Failure, ErrMsg = MessageResources.GeneralErrorMessage});
            }
            var request = MapVehicleRequestFromDTO(vehicle);
            var api = _apiManager.GetApiByPriority(priority);
            // The list cache is emptied before the call is sent, whatever its outcome, so the next
            // GetVehiclesAsync goes to the server.
            _barrel.TryEmpty(_cacheKey);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.Add(request, cancellationToken), null);
        }

        public Task<BaseApiResponse> UpdateAsync(VehicleDTO vehicle, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            if (vehicle == null)
            {
                return Task.FromResult(new BaseApiResponse { Result = Status.Failure, ErrMsg = MessageResources.GeneralErrorMessage });
            }
            var request = MapVehicleRequestFromDTO(vehicle);
            var api = _apiManager.GetApiByPriority(priority);
            // Same order as AddAsync: the list cache is cleared first, then the update is sent.
            _barrel.TryEmpty(_cacheKey);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.Update(request, cancellationToken), null);
        }

        public Task<BaseApiResponse> DeleteAsync(VehicleDTO vehicle, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            if (vehicle == null)
            {
                return Task.FromResult(new BaseApiResponse { Result = Status.Failure, ErrMsg = MessageResources.GeneralErrorMessage });
            }
            var request = MapVehicleRequestFromDTO(vehicle);
            var api = _apiManager.GetApiByPriority(priority);
            _barrel.TryEmpty(_cacheKey);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.Delete(request, cancellationToken), null);
        }

        public Task<BaseApiResponse> ActivateAsync(VehicleDTO vehicle, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            if (vehicle == null)
            {
                return Task.FromResult(new BaseApiResponse { Result = Status.Failure, ErrMsg = MessageResources.GeneralErrorMessage });
            }
            var request = MapVehicleRequestFromDTO(vehicle);
            var api = _apiManager.GetApiByPriority(priority);
            _barrel.TryEmpty(_cacheKey);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.Activate(request, cancellationToken), null);
        }

        public async Task<VehicleTypeResponse> GetTypesAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            // This fixed key is shared by all users, unlike the per-user list key, and gets a
            // 30-day lifetime below.
            var cacheKey = "VehicleTypes";
            VehicleTypeResponse result;

            // Same cache-then-network flow as GetVehiclesAsync, including the fall back to the
            // server when the cached read fails.
            if (!forceRefresh && !_barrel.IsExpired(cacheKey))
            {
                var cache = _barrel.TryGet<VehicleTypeResponse>(cacheKey);
                if (cache.IsSucess)
                {
                    return cache.Payload;
                }
            }

            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);
            result = await HandleTaskWithPolicyAndFallbackAsync(() => api.GetTypes(request, cancellationToken), null);
            if (result.Result == Status.Success)
            {
                _barrel.TryAdd(cacheKey, result, System.TimeSpan.FromDays(30), null, null);
            }
            return result;
        }

        /// <summary>
        /// Copies each DTO field onto a request built with the runtime environment, as
        /// BaseApiRequest is. A null DTO maps to null, though the public methods already reject
        /// null before calling this.
        /// </summary>
        private VehicleRequest MapVehicleRequestFromDTO(VehicleDTO vehicle)
        {
            if (vehicle == null)
            {
                return null;
            }
            return new VehicleRequest(_runtime)
            {
                VehicleId = vehicle.VehicleId,
                CountryId = vehicle.CountryId,
                CountryName = vehicle.CountryName,
                StateId = vehicle.StateId,
                StateName = vehicle.StateName,
                LicensePlate = vehicle.LicensePlate,
                IsActive = vehicle.IsActive,
                Desc = vehicle.Desc,
                VehicleTypeId = vehicle.VehicleTypeId,
                VehicleTypeName = vehicle.VehicleTypeName
            };
        }

    }
}
