/*
 * Holds one parking restriction as display text: a symbol, a type, day and time labels and a
 * colour, all kept as strings.
 */
using System;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
	public class RestrictionDTO
	{
        /// <summary>
        /// The property Symble maps to the JSON key symbol.
        /// </summary>
        [JsonProperty(PropertyName="symbol")]
        public string Symble { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "daysLabel")]
        public string DaysLabel { get; set; }

        [JsonProperty(PropertyName = "timesLabel")]
        public string TimesLabel { get; set; }

        [JsonProperty(PropertyName = "colour")]
        public string Colour { get; set; }
	}
}
