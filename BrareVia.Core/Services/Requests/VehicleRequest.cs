using Newtonsoft.Json;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Vehicle details to add or update. The id, country, state and type ids default to 0 when not
    /// set, and 0 is sent as a real value.
    /// </summary>
    public class VehicleRequest : BaseApiRequest
    {
        /// <summary>
        /// The JSON key "active" is bound to IsActive, which marks the user's default vehicle.
        /// Renaming the property does not change that key.
        /// </summary>
        public VehicleRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {

        }

        /// <summary>
        /// vehicle id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int VehicleId { get; set; }

        /// <summary>
        /// country id
        /// </summary>
        [JsonProperty(PropertyName = "countryId")]
        public int CountryId { get; set; }

        /// <summary>
        /// country name
        /// </summary>
        [JsonProperty(PropertyName = "countryName")]
        public string CountryName { get; set; }

        /// <summary>
        /// state id
        /// </summary>
        [JsonProperty(PropertyName = "stateId")]
        public int StateId { get; set; }

        /// <summary>
        /// state name
        /// </summary>
        [JsonProperty(PropertyName = "stateName")]
        public string StateName { get; set; }

        /// <summary>
        /// license plate number
        /// </summary>
        [JsonProperty(PropertyName = "licensePlate")]
        public string LicensePlate { get; set; }

        /// <summary>
        /// is default vehicle
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public bool IsActive { get; set; }

        /// <summary>
        /// description
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Desc { get; set; }

        /// <summary>
        /// vehicle type
        /// </summary>
        [JsonProperty(PropertyName = "vehicleTypeId")]
        public int VehicleTypeId { get; set; }

        /// <summary>
        /// vehicle type
        /// </summary>
        [JsonProperty(PropertyName = "vehicleTypeName")]
        public string VehicleTypeName { get; set; }
    }
}
