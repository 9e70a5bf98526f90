using Newtonsoft.Json;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Asks for a bay in one car park. When ReserveId is null, no particular bay is requested.
    /// </summary>
    public class ReserveBayRequest : BaseApiRequest
    {
        /// <summary>
        /// CarParkId defaults to 0 and must be set by the caller.
        /// </summary>
        public ReserveBayRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {

        }

        /// <summary>
        /// The current car park
        /// </summary>
        [JsonProperty(PropertyName = "carParkId")]
        public int CarParkId { get; set; }

        /// <summary>
        /// Optional reserved bay id
        /// </summary>
        [JsonProperty(PropertyName = "reserveBayId")]
        public int? ReserveId { get; set; }
    }
}
