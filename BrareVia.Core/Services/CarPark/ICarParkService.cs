/*
 * Car park operations as the app calls them: plain ids and requests go in, typed responses come
 * out. Every method ends with an optional CancellationToken and a Fusillade Priority that defaults
 * to UserInitiated. Fusillade is the library that lets user-driven requests go ahead of background
 * ones, and IApiManager hands out a client per priority.
 */
using System.Threading;
using System.Threading.Tasks;
using Fusillade;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.CarPark
{
    /// <summary>
    /// Car park access: detail by beacon, beacon payloads, lanes opened on entry and exit,
    /// accessible car parks, notices and bays.
    /// </summary>
    public interface ICarParkService
    {
        /// <summary>
        /// carParkId is nullable, so a caller holding only a heard beacon's id can pass null for
        /// it.
        /// </summary>
        Task<CarParkDetailResponse> GetCarParkDetailAsync(int? carParkId, string beaconId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false);
        Task<BaseApiResponse> SendBeaconPayloadAsync(BeaconPayloadRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        /// <summary>
        /// Entry and exit each take a lane id, not a car park id, and each answers with its own
        /// response type.
        /// </summary>
        Task<AccessEnterResponse> EnterAsync(int laneId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<AccessExitResponse> ExitAsync(int laneId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<AccessListResponse> GetAccessCarParksAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<NoticeResponse> GetNotificationsAsync(NoticeRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        /// <summary>
        /// The Async1 and Async methods for bays share one signature; only their names tell them
        /// apart.
        /// </summary>
        Task<CarParkBaysResponse> GetCarParkBaysAsync1(int carParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false);
        Task<CarParkBaysResponse> GetCarParkBaysAsync(int carParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false);
        /// <summary>
        /// Unlike GetCarPayBayStatusAsync below it, this variant takes no forceRefresh flag.
        /// </summary>
        Task<CarParkBayStatusResponse> GetCarPayBayStatusAsync1(int carParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<CarParkBayStatusResponse> GetCarPayBayStatusAsync(int carParkId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false);
    }
}
