/*
 * Json.NET shape of the four corners of a map view, named by their position relative to the
 * camera.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    /// <summary>
    /// Corners of the visible map, as in VallaraBounds.
    /// </summary>
    public class BoundsDTO
    {
        /// <summary>
        /// Each corner is a LatLngDTO; a property absent from the JSON leaves its corner null.
        /// </summary>
        [JsonProperty(PropertyName = "farLeft")]
        public LatLngDTO FarLeft { get; set; }

        [JsonProperty(PropertyName = "farRight")]
        public LatLngDTO FarRight { get; set; }

        [JsonProperty(PropertyName = "nearLeft")]
        public LatLngDTO NearLeft { get; set; }

        [JsonProperty(PropertyName = "nearRight")]
        public LatLngDTO NearRight { get; set; }
    }
}
