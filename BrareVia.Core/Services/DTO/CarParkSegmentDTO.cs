/*
 * Carries one car park segment to and from JSON. Its outline comes either as a GeoJSON
 * MultiPolygon, which PolygonConverter reads from a nested object or from an embedded JSON string,
 * or as a list of points. A list of per-bay details comes with it.
 */
using System.Collections.Generic;

using GeoJSON.Net.Geometry;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class CarParkSegmentDTO
    {
        [JsonProperty(PropertyName = "segmentId")]
        public int SegmentId { get; set; }
        [JsonProperty(PropertyName = "externalRef")]
        public string ExternalRef { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "polygon")]
        [JsonConverter(typeof(PolygonConverter))]
        public MultiPolygon Polygon { get; set; }

        [JsonProperty(PropertyName = "polyline")]
        [JsonConverter(typeof(LocationConverter))]
        public List<LatLngDTO> Polyline { get; set; }

        [JsonProperty(PropertyName = "bayDetails")]
        public List<BayDetailsDTO> BayDetails { get; set; }
    }
}
