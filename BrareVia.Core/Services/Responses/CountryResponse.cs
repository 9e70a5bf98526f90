/*
 * Reply listing countries as CountryDTO items alongside the shared result and message fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class CountryResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "countries")]
        public List<CountryDTO> Countries { get; set; }
    }
}
