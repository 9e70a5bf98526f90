using Newtonsoft.Json;
using System;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Sends a sign photo, encoded as base64, with where and when it was taken, for matching.
    /// </summary>
    public class SignMatchingRequest : BaseApiRequest
    {
        /// <summary>
        /// LocalTime is the device's local clock, not UTC. Direction is free text, so only the
        /// documented words should be sent.
        /// </summary>
        public SignMatchingRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {
        }

        /// <summary>
        /// client device local time
        /// </summary>
        [JsonProperty(PropertyName = "localTime")]
        public DateTime LocalTime { get; set; }

        /// <summary>
        /// the sign image in base64
        /// </summary>
        [JsonProperty(PropertyName = "imageBase64String")]
        public string ImageBase64String { get; set; }

        /// <summary>
        /// car park latitude
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }

        /// <summary>
        /// car park longitude
        /// </summary>
        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }

        /// <summary>
        /// "NORTH, SOUTH, EAST, or WEST" direction
        /// </summary>
        [JsonProperty(PropertyName = "direction")]
        public string Direction { get; set; }
    }
}
