/*
 * Bay reservation reply: reservation and bay ids, a car-park-full flag, an external reference,
 * marker text, coordinates and two UTC times.
 */
using System;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class ReserveBayResponse : BaseApiResponse
    {
        /// <summary>
        /// The key is ReserveBayId with a capital R, unlike the camelCase keys around it.
        /// </summary>
        [JsonProperty(PropertyName = "ReserveBayId")]
        public int ReserveId { get; set; }

        [JsonProperty(PropertyName = "bayId")]
        public int BayId { get; set; }

        [JsonProperty(PropertyName = "carParkFull")]
        public bool IsCarParkFull { get; set; }

        [JsonProperty(PropertyName = "externalRef")]
        public string ExternalRef { get; set; }

        [JsonProperty(PropertyName = "marker")]
        public string Marker { get; set; }

        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }

        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }

        /// <summary>
        /// Both times are sent by the server in UTC, so their difference, such as 10:05 minus 10:00
        /// giving five minutes, does not depend on the device clock.
        /// </summary>
        [JsonProperty(PropertyName = "serverTimeUTC")]
        public DateTime ServerTimeUTC { get; set; }

        [JsonProperty(PropertyName = "reservedDateTimeUTC")]
        public DateTime ReservedTimeUTC { get; set; }
    }
}
