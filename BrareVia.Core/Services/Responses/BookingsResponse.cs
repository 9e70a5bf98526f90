/*
 * Reply whose bookingData array is read into a list of UserBookingDTO entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class BookingsResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "bookingData")]
        public List<UserBookingDTO> Bookings { get; set; }
    }
}
