/*
 * Details of one parking payment: the car park's name and address, the payment, entry and exit
 * times, the amount, the product, a duration already formatted as text, and a deposit reference.
 */
using System;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.Responses
{
    public class ParkingQueryResponse : BaseApiResponse
    {
        /// <summary>
        /// The id, times and amount are nullable, so keys missing from the reply stay null instead
        /// of becoming 0 or DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "userPaymentID")]
        public long? UserPaymentID { get; set; }

        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        [JsonProperty(PropertyName = "carParkAddress")]
        public string CarParkAddress { get; set; }

        [JsonProperty(PropertyName = "paymentDate")]
        public DateTime? PaymentDate { get; set; }

        [JsonProperty(PropertyName = "entryDateTime")]
        public DateTime? EntryDateTime { get; set; }

        [JsonProperty(PropertyName = "exitDateTime")]
        public DateTime? ExitDateTime { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// Arrives already formatted as text; nothing here works it out from the entry and exit
        /// times.
        /// </summary>
        [JsonProperty(PropertyName = "durationString")]
        public string DurationString { get; set; }

        [JsonProperty(PropertyName = "depositReference")]
        public string DepositReference { get; set; }
    }
}
