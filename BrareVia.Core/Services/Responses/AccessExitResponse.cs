/*
 * Exit reply giving the entry time, the whole seconds spent in the car park and an amount.
 */
using System;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class AccessExitResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "entryTime")]
        public DateTime EntryTime { get; set; }

        [JsonProperty(PropertyName = "secondsInCarPark")]
        public int SecondsInCarPark { get; set; }

        /// <summary>
        /// Nullable, so it stays null when the reply carries no amount.
        /// </summary>
        [JsonProperty(PropertyName = "Amount")]
        public double? Amount { get; set; }
    }
}
