/*
 * Detail for one car park: its id, name, free space count, lanes and a homeCarPark flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class CarParkDetailResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "carParkId")]
        public int CarParkID { get; set; }

        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        /// <summary>
        /// Starts at -1, so a reply without availableSpaces keeps -1 and is not read as 0 free
        /// spaces.
        /// </summary>
        [JsonProperty(PropertyName = "availableSpaces")]
        public int AvailableSpaces { get; set; } = -1;

        [JsonProperty(PropertyName = "lanes")]
        public List<LaneDTO> Lanes { get; set; }

        [JsonProperty(PropertyName = "homeCarPark")]
        public bool HomeCarPark { get; set; }
    }
}
