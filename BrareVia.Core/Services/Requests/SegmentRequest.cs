using Newtonsoft.Json;
using System;
using System.Globalization;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Segment query whose times are sent as fixed-format strings instead of Newtonsoft's default
    /// DateTime format.
    /// </summary>
    public class SegmentRequest : BaseApiRequest
    {
        /// <summary>
        /// Only SegmentId and the two string properties reach the JSON; the DateTime properties are
        /// ignored.
        /// </summary>
        public SegmentRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {

        }

        /// <summary>
        /// The segment id
        /// </summary>
        [JsonProperty(PropertyName = "segmentId")]
        public int SegmentId { get; set; }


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
            // The invariant culture keeps the digits and separators fixed. With no offset or Z, a
            // time of 9:05 on 1 March 2024 goes out as "2024-03-01T09:05:00", whatever its Kind.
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
            // Same format as the arrival time. Sub-second parts are dropped, and an unset value
            // gives "0001-01-01T00:00:00".
            get { return DepartureTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
        }

    }
}
