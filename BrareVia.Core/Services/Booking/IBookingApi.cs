using System.Threading;
using System.Threading.Tasks;
using Refit;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.Booking
{
    /// <summary>
    /// Every booking call is a JSON POST; the signatures are those of IBookingApi.rest.g.cs.
    /// </summary>
    [Headers("Content-Type: application/json")]
    public interface IBookingApi
    {
        [Post("/booking/list")]
        Task<BookingsResponse> GetBookings([Body] BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/booking/changenumberplate")]
        Task<BaseApiResponse> ChangeBookingNumberplate([Body] RequestDictionary request, CancellationToken cancellationToken);
    }

    /// <summary>
    /// The user's bookings, and the number plate a booking is for.
    /// </summary>
    public interface IBookingService
    {
        Task<BaseApiResponse> ChangeBookingNumberPlateAsync(int bookingId, string numberPlate, int stateId, CancellationToken cancellationToken = default(CancellationToken), Fusillade.Priority priority = Fusillade.Priority.UserInitiated);
        Task<BookingsResponse> GetBookingsAsync(CancellationToken cancellationToken = default(CancellationToken), Fusillade.Priority priority = Fusillade.Priority.UserInitiated);
    }
}
