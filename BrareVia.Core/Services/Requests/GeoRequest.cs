using Newtonsoft.Json;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Request built around a single coordinate pair, apart from the inherited current location.
    /// </summary>
    public class GeoRequest : BaseApiRequest
    {
        /// <summary>
        /// The latitude and longitude here are separate from CurrentLatitude and CurrentLongitude
        /// and default to 0.
        /// </summary>
        public GeoRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {

        }

        /// <summary>
        /// Latitude for which the payload was generated
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }

        /// <summary>
        /// Longitude for which the payload was generated
        /// </summary>
        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }

    }
}
