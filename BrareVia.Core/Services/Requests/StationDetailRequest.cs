using Newtonsoft.Json;
using System;
using System.Globalization;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Station detail query. Like SegmentRequest, it sends its times as fixed-format strings under
    /// the arrival and departure keys.
    /// </summary>
    public class StationDetailRequest : BaseApiRequest
    {
        /// <summary>
        /// StationId defaults to 0 and must be set by the caller.
        /// </summary>
        public StationDetailRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {

        }

        /// <summary>
        /// The station id
        /// </summary>
        [JsonProperty(PropertyName = "stationId")]
        public int StationId { get; set; }

        /// <summary>
        /// Arrive Time
        /// </summary>
        [JsonIgnore]
        public DateTime ArriveTime { get; set; }

        /// <summary>
        /// The json serialize name for Arrive Time ignored
        /// </summary>
        [JsonProperty(PropertyName = "arrivalDateTime")]
        public string ArriveTimeStr
        {
            // Seconds precision with no zone. The server reads the value as it stands, so the
            // caller chooses local time or UTC.
            get { return ArriveTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Departure Time
        /// </summary>
        [JsonIgnore]
        public DateTime DepartureTime { get; set; }

        /// <summary>
        /// The json serialize name for Departure Time ignored
        /// </summary>
        [JsonProperty(PropertyName = "departureDateTime")]
        public string DepartureTimeStr
        {
            // An unset DepartureTime goes out as "0001-01-01T00:00:00", not as a missing value.
            get { return DepartureTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
        }
    }
}
