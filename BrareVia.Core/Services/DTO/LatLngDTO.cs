/*
 * Holds one geographic point, which may also carry a country code.
 */
using Newtonsoft.Json;
namespace BrareVia.Core.Services.DTO
{
    public class LatLngDTO
    {
        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }

        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }

        [JsonProperty(PropertyName = "country_code")]
        public string CountryCode { get; set; }

        public LatLngDTO(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        /// <summary>
        /// Json.NET can build the point through this parameterless constructor, which starts at 0,0
        /// before the properties are set. CountryCode stays null unless assigned.
        /// </summary>
        public LatLngDTO() : this(0, 0)
        {
            
        }
    }
}
