/*
 * Refit contract for the car park endpoints. Refit generates the client, which posts each method's
 * body as JSON to its path and reads back the typed response. ICarParkService declares the same
 * operations with plain arguments in place of bodies, plus a request priority.
 */
using System.Threading;
using System.Threading.Tasks;
using Refit;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.CarPark
{
    /// <summary>
    /// Every car park call is a JSON POST; the signatures are those of ICarParkApi.rest.g.cs.
    /// </summary>
    [Headers("Content-Type: application/json")]
    public interface ICarParkApi
    {
        /// <summary>
        /// Most calls take a RequestDictionary, a loose key and value body; only the beacon payload
        /// and notifications calls take typed requests.
        /// </summary>
        [Post("/carpark/detail")]
        Task<CarParkDetailResponse> Detail([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/carpark/beaconpayload")]
        Task<BaseApiResponse> BeaconPayload([Body] BeaconPayloadRequest request, CancellationToken cancellationToken);

        [Post("/carpark/enter")]
        Task<AccessEnterResponse> Enter([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/carpark/exit")]
        Task<AccessExitResponse> Exit([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/carpark/accesslist")]
        Task<AccessListResponse> AccessList([Body] RequestDictionary request, CancellationToken cancellationToken);

        /// <summary>
        /// The token is handed to Refit, so cancelling it abandons the HTTP call.
        /// </summary>
        [Post("/carpark/notifications")]
        Task<NoticeResponse> GetNotifications([Body] NoticeRequest request, CancellationToken cancellationToken);

        [Post("/carpark/bays")]
        Task<CarParkBaysResponse> Bays([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/carpark/baystatus")]
        Task<CarParkBayStatusResponse> BayStatus([Body] RequestDictionary request, CancellationToken cancellationToken);
    }
}
