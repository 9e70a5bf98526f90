/*
 * Request body that adds a list of beacon entries, serialized under "beacons", to the app, device,
 * location and user fields copied in by the base constructor.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Requests
{
    public class NoticeRequest : BaseApiRequest
    {
        public NoticeRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {

        }
        
        /// <summary>
        /// List of beacons
        /// </summary>
        [JsonProperty(PropertyName = "beacons")]
        public List<NoticeBeaconInfoDTO> Beacons { get; set; }
    }    
}
