using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    /// <summary>
    /// Car park status for the current device. Entry time, seconds in the car park, lanes, car park
    /// and amount are nullable or may be absent, so callers should test for null before use even
    /// when InCarpark is true.
    /// </summary>
    public class UserParkingStatusResponse : BaseApiResponse
    {
        #region base statuses
        /// <summary>
        /// if current device is in car park
        /// </summary>
        [JsonProperty(PropertyName = "inCarPark")]
        public bool InCarpark { get; set; }

        /// <summary>
        /// if current device is nested
        /// </summary>
        [JsonProperty(PropertyName = "isNested")]
        public bool IsNested { get; set; }

        /// <summary>
        /// if current device is in car park, indicates the car driving into the car park (not nested) time
        /// </summary>
        [JsonProperty(PropertyName = "entryTime")]
        public DateTime? EntryTime { get; set; }

        /// <summary>
        /// if current device is in car park, indicates the car driving into the car park (not nested) time in UTC
        /// </summary>
        [JsonProperty(PropertyName = "entryTimeUTC")]
        public DateTime? EntryTimeUTC { get; set; }

        /// <summary>
        /// Server time in UTC timezone
        /// </summary>
        [JsonProperty(PropertyName = "serverTime")]
        public DateTime ServerTimeUTC { get; set; }

        /// <summary>
        /// if current device is in car park, seconds in car park
        /// </summary>
        [JsonProperty(PropertyName = "secondsInCarPark")]
        public int? SecondsInCarPark { get; set; }

        /// <summary>
        /// ALLOW-Specific fields
        /// </summary>
        // Lanes
        [JsonProperty(PropertyName = "Lanes")]
        public List<LaneDTO> Lanes { get; set; }
        #endregion

        // carpark id
        [JsonProperty(PropertyName = "carParkId")]
        public int? CarParkId { get; set; }

        // carpark name
        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        /// <summary>
        /// Balance in the worker's account
        /// </summary>
        [JsonProperty(PropertyName = "Amount")]
        public double? Amount { get; set; }
    }
}
