/*
 * Result of matching a parking sign: the sign type, the allowed duration in seconds, the until and
 * next start times, next parking info, a price, a special event flag, and signboard and request
 * ids.
 */
using System;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class SignMatchingResponse : BaseApiResponse
    {
        /// <summary>
        /// Unlike Result, no string converter is attached, so it is written out as a number when
        /// serialized.
        /// </summary>
        [JsonProperty(PropertyName = "signType")]
        public SignType SignType { get; set; }

        [JsonProperty(PropertyName = "durationInSeconds")]
        public long DurationInSeconds { get; set; }

        /// <summary>
        /// These nullable times stay null when the reply leaves them out.
        /// </summary>
        [JsonProperty(PropertyName = "parkingUntilTime")]
        public DateTime? ParkingUntilTime { get; set; }

        [JsonProperty(PropertyName = "nextParkingStartTime")]
        public DateTime? NextParkingStartTime { get; set; }

        [JsonProperty(PropertyName = "nextParkingInfo")]
        public string NextParkingInfo { get; set; }

        [JsonProperty(PropertyName = "parkingPrice")]
        public double ParkingPrice { get; set; }

        [JsonProperty(PropertyName = "hasSpecialEvent")]
        public bool HasSpecialEvent { get; set; }

        [JsonProperty(PropertyName = "signboard_id")]
        public long SignboardId { get; set; }

        [JsonProperty(PropertyName = "request_id")]
        public long RequestId { get; set; }
    }
}
