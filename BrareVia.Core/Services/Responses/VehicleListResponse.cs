/*
 * Two response shapes for vehicle data: one reads a "vehicles" array into VehicleDTO items, the
 * other reads a "vehicleTypes" array into VehicleTypeDTO items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class VehicleListResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "vehicles")]
        public List<VehicleDTO> Vehicles { get; set; }
    }

    public class VehicleTypeResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "vehicleTypes")]
        public List<VehicleTypeDTO> Types { get; set; }
    }
}
