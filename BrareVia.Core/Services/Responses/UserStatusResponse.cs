using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    /// <summary>
    /// Status reply that merges the account fields of UserAccountStatusResponse with the car park
    /// fields of UserParkingStatusResponse. The JSON names match those two types, so one payload
    /// can fill any of them.
    /// </summary>
    public class UserStatusResponse : BaseApiResponse
    {
        #region base statuses
        /// <summary>
        /// Register account type, including ANONYMOUS, ALPR, KNOWN, and FACEBOOK
        /// </summary>
        [JsonProperty(PropertyName = "accountType")]
        public string AccountType { get; set; }

        /// <summary>
        /// Email confirmed
        /// </summary>
        [JsonProperty(PropertyName = "emailConfirmed")]
        public bool EmailConfirmed { get; set; }

        /// <summary>
        /// ALLOW, DENIED, and ASKFORREGISTRATION
        /// </summary>
        [JsonProperty(PropertyName = "accessStatus")]
        public string AccessType { get; set; }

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
        /// if current device is in car park, indicates the car driving into the car park (not nested) time in local timezone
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
        #endregion

        #region Account Type: ANONYMOUS
        /// <summary>
        /// The Home Car Park ID
        /// </summary>
        [JsonProperty(PropertyName = "homeCarParkId")]
        public int? HomeCarParkId { get; set; }

        /// <summary>
        /// The Home Car Park Name
        /// </summary>
        [JsonProperty(PropertyName = "homeCarParkName")]
        public string HomeCarParkName { get; set; }

        /// <summary>
        /// If has RFID card
        /// </summary>
        [JsonProperty(PropertyName = "hasCard")]
        public bool HasCard { get; set; }

        /// <summary>
        /// If casual access
        /// </summary>
        [JsonProperty(PropertyName = "casualAccess")]
        public bool CasualAccess { get; set; }

        /// <summary>
        /// carpark id
        /// </summary>
        [JsonProperty(PropertyName = "carParkId")]
        public int? CarParkId { get; set; }

        /// <summary>
        /// carpark name
        /// </summary>
        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        /// <summary>
        /// Balance in the worker's account
        /// </summary>
        [JsonProperty(PropertyName = "Amount")]
        public double? Amount { get; set; }
        #endregion

        #region When user's parking status is ALLOW, the following fields will be extracted out from UserParkingStatusResponse
        // Lanes
        [JsonProperty(PropertyName = "Lanes")]
        public List<LaneDTO> Lanes { get; set; }
        #endregion
    }
}
