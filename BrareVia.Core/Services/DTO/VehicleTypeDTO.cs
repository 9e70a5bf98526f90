/*
 * Holds a vehicle type: its id, read from "vehicleTypeId", and its display name.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class VehicleTypeDTO
    {
        [JsonProperty(PropertyName = "vehicleTypeId")]
        public int TypeId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }
}
