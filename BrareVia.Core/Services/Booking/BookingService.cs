/*
 * Sends booking requests to the booking API. Each method builds a request from the runtime
 * environment and takes the API instance for the requested Fusillade priority from the API
 * manager. It then passes the call as a lambda to the base service's policy-and-fallback handler,
 * together with its own method name.
 */
using System.Threading.Tasks;
using System.Threading;
using Fusillade;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.Booking
{
    public class BookingService : BaseService, IBookingService
    {
        private readonly IApiManager<IBookingApi> _apiManager;
        private readonly IRuntimeEnvironment _runtime;
        private readonly MonkeyCache.IBarrel _barrel;

        public BookingService(IApiManager<IBookingApi> apiManager, IRuntimeEnvironment runtime, MonkeyCache.IBarrel barrel, ILogger logger) : base(logger)
        {
            this._apiManager = apiManager;
            this._runtime = runtime;
            this._barrel = barrel;
        }


        /// <summary>
        /// The booking id is sent under the key userPermitId, and every value is sent as a string.
        /// Priority defaults to UserInitiated.
        /// </summary>
        public Task<BaseApiResponse> ChangeBookingNumberPlateAsync(int bookingId, string numberPlate, int stateId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            var request = new RequestDictionary(_runtime)
            {
                {"userPermitId", bookingId.ToString()},
                {"stateId", stateId.ToString()},
                {"licensePlate", numberPlate}
            };

            var api = _apiManager.GetApiByPriority(priority);
            // Passing a lambda instead of an already started task lets the base handler decide
            // when to invoke the call.
            return this.HandleTaskWithPolicyAndFallbackAsync(() => api.ChangeBookingNumberplate(request, cancellationToken), callerMethod: nameof(ChangeBookingNumberPlateAsync));
        }

        public Task<BookingsResponse> GetBookingsAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated)
        {
            // The request carries only what BaseApiRequest builds from the runtime; no other
            // parameters are added.
            var request = new BaseApiRequest(_runtime);
            var api = _apiManager.GetApiByPriority(priority);
            return HandleTaskWithPolicyAndFallbackAsync(() => api.GetBookings(request, cancellationToken), callerMethod: nameof(GetBookingsAsync)); ;
        }

    }
}
