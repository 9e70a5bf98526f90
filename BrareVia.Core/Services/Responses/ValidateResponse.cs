/*
 * Adds Message and MessageText strings to the shared fields, read from the message and messagetext
 * keys.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class ValidateResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "messagetext")]
        public string MessageText { get; set; }
    }
}
