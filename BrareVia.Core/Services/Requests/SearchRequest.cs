using Newtonsoft.Json;
using System;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Station search by position, map bounds and time window. Location, Bounds and Filter stay
    /// null unless assigned.
    /// </summary>
    public class SearchRequest : BaseApiRequest
    {
        /// <summary>
        /// ArrivalTime and DepartureTime default to DateTime.MinValue if left unset, and they are
        /// serialized in Newtonsoft's usual DateTime form, not in a fixed pattern.
        /// </summary>
        public SearchRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {

        }

        /// <summary>
        /// Current location of user
        /// </summary>
        [JsonProperty(PropertyName = "location")]
        public LatLngDTO Location { get; set; }

        /// <summary>
        /// The map bounds for searching station(s)
        /// </summary>
        [JsonProperty(PropertyName = "bounds")]
        public BoundsDTO Bounds { get; set; }

        /// <summary>
        /// arrive time of station
        /// </summary>
        [JsonProperty(PropertyName = "arrivalDateTime")]
        public DateTime ArrivalTime { get; set; }

        /// <summary>
        /// departure time of station
        /// </summary>
        [JsonProperty(PropertyName = "departureDateTime")]
        public DateTime DepartureTime { get; set; }

        /// <summary>
        /// Query filter, KEYWORD-SEARCH
        /// </summary>
        [JsonProperty(PropertyName = "filter")]
        public FilterDTO Filter { get; set; }

        /// <summary>
        /// Maximum number of results
        /// </summary>
        [JsonProperty(PropertyName = "maxResults")]
        public int? MaxResults { get; set; }
    }
}
