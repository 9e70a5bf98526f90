/*
 * Reply listing car parks as CarParkDTO items alongside the shared result and message fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class AccessListResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName="carParks")]
        public List<CarParkDTO> CarParks { get; set; }
    }
}
