/*
 * Reply listing states as StateDTO items alongside the shared result and message fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class StateResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "states")]
        public List<StateDTO> States { get; set; }
    }
}
