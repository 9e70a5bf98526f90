/*
 * ZoneAmountDTO pairs a duration in minutes with its amount, both as a number and as text. ZoneDTO
 * describes a paid parking zone with its rate text, its rate groups and its payment settings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class ZoneAmountDTO
    {
        [JsonProperty(PropertyName = "mins")]
        public int Mins { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public double Amount { get; set; }

        [JsonProperty(PropertyName = "amountString")]
        public string AmountString { get; set; }
    }

    public class ZoneDTO
    {
        [JsonProperty(PropertyName = "zoneId")]
        public long ZoneId { get; set; }

        [JsonProperty(PropertyName = "zoneName")]
        public string ZoneName { get; set; }

        [JsonProperty(PropertyName = "zoneDescription")]
        public string Desc { get; set; }

        /// <summary>
        /// RatePerHour and RateDuration arrive as display strings, not numbers.
        /// </summary>
        [JsonProperty(PropertyName = "ratePerHour")]
        public string RatePerHour { get; set; }

        [JsonProperty(PropertyName = "rateDuration")]
        public string RateDuration { get; set; }

        [JsonProperty(PropertyName = "rates")]
        public List<RateDTO> Rates { get; set; }

        /// <summary>
        /// StationId and SegmentId are strings here, while StationDTO maps its id to an int.
        /// </summary>
        [JsonProperty(PropertyName = "stationId")]
        public string StationId { get; set; }

        [JsonProperty(PropertyName = "segmentId")]
        public string SegmentId { get; set; }

        /// <summary>
        /// PaymentMethod and PreAuthAmount use capitalised JSON names.
        /// </summary>
        [JsonProperty(PropertyName = "PaymentMethod")]
        public int PaymentMethod { get; set; }

        [JsonProperty(PropertyName = "PreAuthAmount")]
        public double PreAuthAmount { get; set; }
    }

}
