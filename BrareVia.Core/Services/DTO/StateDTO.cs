/*
 * Holds a state as sent by the service: its numeric id, its name and its code, all mapped from
 * camel-case JSON names.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class StateDTO
    {
        [JsonProperty(PropertyName = "stateId")]
        public int StateId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }
    }
}
