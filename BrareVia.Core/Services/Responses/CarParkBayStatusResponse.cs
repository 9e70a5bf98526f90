/*
 * Status of each bay in one car park, named by id and name, with the bay list read from the
 * bayDetails key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class CarParkBayStatusResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "carParkId")]
        public int CarParkID { get; set; }

        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        [JsonProperty(PropertyName = "bayDetails")]
        public List<BayStatusDTO> BayStatuses { get; set; }
    }
}
