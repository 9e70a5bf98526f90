/*
 * Maps a Google Distance Matrix response: the top object holds the overall status, the resolved
 * origin and destination addresses, and a list of rows. Each row holds a list of element results.
 * Each element has its own status, plus a duration and a distance, each given as a whole-number
 * value paired with display text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class DistanceMatrix
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("origin_addresses")]
        public List<string> OriginAddresses { get; set; }

        [JsonProperty("destination_addresses")]
        public List<string> DestinationAddresses { get; set; }

        [JsonProperty("rows")]
        public List<DistanceRow> DistanceRows { get; set; }
    }

    public class DistanceRow
    {
        [JsonProperty("elements")]
        public List<DistanceResult> DistanceResults { get; set; }
    }

    /// <summary>
    /// Status is kept per element, so one pair can fail while the overall Status succeeds. When the
    /// JSON for an element lacks duration or distance, that property stays null.
    /// </summary>
    public class DistanceResult
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("duration")]
        public Duration Duration { get; set; }

        [JsonProperty("distance")]
        public Distance Distance { get; set; }
    }

    public class Duration
    {
        [JsonProperty("value")]
        public long DurationInSecs { get; set; }

        [JsonProperty("text")]
        public string DurationDesc { get; set; }
    }

    public class Distance
    {
        [JsonProperty("value")]
        public long DistanceInMeters { get; set; }

        [JsonProperty("text")]
        public string DistanceDesc { get; set; }
    }
}
