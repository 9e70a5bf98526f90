/*
 * Reply listing active sessions, each as a PayStatusDTO, over the shared result fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class PayStatusResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "activeSessions")]
        public List<PayStatusDTO> ActiveSessions { get; set; }
    }
}
