/*
 * Notice reply: a shouldPopup flag, one notice message object and a list of detail entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class NoticeResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "shouldPopup")]
        public bool ShouldPopup { get; set; }

        [JsonProperty(PropertyName = "noticeMessage")]
        public NoticeMessageDTO NoticeMessage { get; set; }

        [JsonProperty(PropertyName = "detail")]
        public List<NoticeDetailDTO> Detail { get; set; }
    }
}
