/*
 * Holds one vehicle. It names the country, the state and the vehicle type both by id and by
 * display name, and also carries the plate, a description and an active flag.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class VehicleDTO
    {
        /// <summary>
        /// The JSON name is "id", mapped to VehicleId.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int VehicleId { get; set; }

        [JsonProperty(PropertyName = "countryId")]
        public int CountryId { get; set; }

        [JsonProperty(PropertyName = "countryName")]
        public string CountryName { get; set; }

        [JsonProperty(PropertyName = "stateId")]
        public int StateId { get; set; }

        [JsonProperty(PropertyName = "stateName")]
        public string StateName { get; set; }

        [JsonProperty(PropertyName = "licensePlate")]
        public string LicensePlate { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool IsActive { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Desc { get; set; }

        /// <summary>
        /// The JSON name vehicleTypeId is the same one that VehicleTypeDTO maps to TypeId.
        /// </summary>
        [JsonProperty(PropertyName = "vehicleTypeId")]
        public int VehicleTypeId { get; set; }

        [JsonProperty(PropertyName = "vehicleTypeName")]
        public string VehicleTypeName { get; set; }
    }
}
