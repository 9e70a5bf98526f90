/*
 * Describes one parking payment session as returned by the server: its times, cost, vehicle, zone
 * and rates, and whether it may be extended or stopped. All times and the active-seconds count
 * arrive as strings and are not parsed here, so any arithmetic on them needs a conversion by the
 * caller.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
	public class PayStatusDTO
	{
        [JsonProperty(PropertyName = "userPayId")]
        public int  UserPayId { get; set; }

        /// <summary>
        /// Start and stop times each come twice, once plain and once as a UTC variant, and both are
        /// kept as raw text.
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "startTimeUTC")]
        public string StartTimeUTC { get; set; }

        [JsonProperty(PropertyName = "stopTime")]
        public string StopTime { get; set; }

        [JsonProperty(PropertyName = "stopTimeUTC")]
        public string StopTimeUTC { get; set; }

        [JsonProperty(PropertyName = "expiryTime")]
        public string ExpiryTime { get; set; }

        [JsonProperty(PropertyName = "serverTime")]
        public string ServerTime { get; set; }

        [JsonProperty(PropertyName = "secondsActive")]
        public string SecondsActive { get; set; }

        /// <summary>
        /// Amount is null when the JSON omits it; AmountString carries separate text from the
        /// server.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

        [JsonProperty(PropertyName = "amountString")]
        public string AmountString { get; set; }

        [JsonProperty(PropertyName = "vehicleId")]
        public string VehicleID { get; set; }

        [JsonProperty(PropertyName = "vehicleLicensePlate")]
        public string VehicleLicensePlate { get; set; }

        [JsonProperty(PropertyName = "vehicleDescription")]
        public string VehicleDescription { get; set; }

        [JsonProperty(PropertyName = "vehicleStateId")]
        public string VehicleStateID { get; set; }

        /// <summary>
        /// Unlike its neighbours, this key starts with an upper-case letter and is written exactly
        /// so. On reading, Json.NET also matches other casings.
        /// </summary>
        [JsonProperty(PropertyName = "VehicleStateName")]
        public string VehicleStateName { get; set; }

        [JsonProperty(PropertyName = "zoneId")]
        public int ZoneId { get; set; }

        [JsonProperty(PropertyName = "zoneName")]
        public string ZoneName { get; set; }

        [JsonProperty(PropertyName = "zoneDescription")]
        public string ZoneDescription { get; set; }

        [JsonProperty(PropertyName = "ratePerHour")]
        public string RatePerHour { get; set; }

        [JsonProperty(PropertyName = "rateDuration")]
        public string RateDuration { get; set; }

        [JsonProperty(PropertyName = "rates")]
        public List<RateDTO> Rates { get; set; }

        [JsonProperty(PropertyName = "canExtend")]
        public bool CanExtend { get; set; }

        [JsonProperty(PropertyName = "canStop")]
        public bool CanStop { get; set; }

        /// <summary>
        /// Holds a whole number of seconds, unlike SecondsActive, which is a string, and is 0 when
        /// the key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "reamingSecs")]
        public long ReamingSecs { get; set; }
	}
}
