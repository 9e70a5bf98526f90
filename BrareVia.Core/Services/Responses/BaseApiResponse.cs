/*
 * Result and message fields that every reply type here inherits, except CreateAccountResponse.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BrareVia.Core.Services.Responses
{
    public class BaseApiResponse
    {
        /// <summary>
        /// Read and written as the enum member's name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = "result")]
        public Status Result { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string ErrMsg { get; set; }
    }
}
