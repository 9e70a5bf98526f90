/*
 * Search results: stations and segments, an optional id, and the arrival and departure times.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Models;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class SearchResponse : BaseApiResponse
    {
        /// <summary>
        /// Ignored by the serializer, so it stays null until code assigns it.
        /// </summary>
        [JsonIgnore]
        public VallaraPosition SearchLocation { get; set; }

        [JsonProperty(PropertyName = "stations")]
        public List<StationDTO> Stations { get; set; }

        [JsonProperty(PropertyName = "segments")]
        public List<SegmentDTO> Segments { get; set; }

        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// TimeIn and TimeOut map to the arrivalDateTime and departureDateTime keys.
        /// </summary>
        [JsonProperty(PropertyName = "arrivalDateTime")]
        public DateTime TimeIn { get; set; }

        [JsonProperty(PropertyName = "departureDateTime")]
        public DateTime TimeOut { get; set; }
    }
}
