/*
 * Holds one transaction record: when it happened, the action, the car park and lane, and an amount
 * that may be missing.
 */
using System;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class TransactionDTO
    {
        /// <summary>
        /// The JSON name is capitalised "Id", unlike the camel-case names in the other DTOs.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "eventDateTime")]
        public DateTime TransactionTime { get; set; }

        [JsonProperty(PropertyName = "action")]
        public string Action { get; set; }

        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        [JsonProperty(PropertyName = "carParkLane")]
        public string CarParkLane { get; set; }

        /// <summary>
        /// Nullable, so entries without an amount read as null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

    }
}
