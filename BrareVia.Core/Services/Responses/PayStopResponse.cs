/*
 * Stop reply holding one PayStatusDTO, read from the payStatusData key.
 */
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class PayStopResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "payStatusData")]
        public PayStatusDTO Status { get; set; }
    }
}
