/*
 * Data for starting a payment: the user's vehicles, card accounts and zones, each read as its own
 * list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class PayInitResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "vehicles")]
        public List<VehicleDTO> Vehicles { get; set; }

        [JsonProperty(PropertyName = "cardAccounts")]
        public List<UserCardAccountDTO> CardAccounts { get; set; }

        [JsonProperty(PropertyName = "zones")]
        public List<ZoneDTO> Zones { get; set; }
    }
}
