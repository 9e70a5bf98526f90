/*
 * Holds the map filter choices sent as JSON: six on/off flags and an optional height limit.
 */
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
	public class FilterDTO
	{
        [JsonProperty(PropertyName="offStreet")]
        public bool EnableOffStreetParking { get; set; }

        [JsonProperty(PropertyName = "onStreet")]
        public bool EnableOnStreetParking { get; set; }

        /// <summary>
        /// The C# name differs from the JSON key, and serialization goes by the key, vallaraPay.
        /// </summary>
        [JsonProperty(PropertyName = "vallaraPay")]
        public bool UbipayAvailable { get; set; }

        [JsonProperty(PropertyName = "electricCarCharging")]
        public bool ChargingAvailable { get; set; }

        [JsonProperty(PropertyName = "valet")]
        public bool ValetAvailable { get; set; }

        [JsonProperty(PropertyName = "disabledSpaces")]
        public bool DisabledSpaceAvailable { get; set; }

        /// <summary>
        /// Null means no height was given, while the flags default to false when their keys are
        /// absent.
        /// </summary>
        [JsonProperty(PropertyName="height")]
		public double? MaxClearance { get; set; }
	}
}
