/*
 * Maps the top level of a Google Directions JSON response: its routes, status and error message.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Models
{
    // https://developers.google.com/maps/documentation/directions/intro
    public class DirectionsResult
    {
        [JsonProperty("routes")]
        public List<DirectionsRoute> Routes { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("error_message")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// True only when the status is exactly "OK". It is never written to or read from JSON.
        /// </summary>
        [JsonIgnore]
        public bool HasValidRoute => Status == "OK";
    }
}
