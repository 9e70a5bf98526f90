/*
 * Maps a Google Places Autocomplete response. GooglePlaceAutoCompleteResult holds the status and
 * the predictions list. Each prediction gives its full description, its identifiers and a
 * StructuredFormatting that splits the text into main and secondary parts.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class GooglePlaceAutoCompletePrediction
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("place_id")]
        public string PlaceId { get; set; }

        [JsonProperty("reference")]
        public string Reference { get; set; }

        [JsonProperty("structured_formatting")]
        public StructuredFormatting StructuredFormatting { get; set; }
    }

    /// <summary>
    /// Either part stays null when its key is missing from the prediction.
    /// </summary>
    public class StructuredFormatting
    {
        [JsonProperty("main_text")]
        public string MainText { get; set; }

        [JsonProperty("secondary_text")]
        public string SecondaryText { get; set; }
    }

    public class GooglePlaceAutoCompleteResult
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("predictions")]
        public List<GooglePlaceAutoCompletePrediction> AutoCompletePlaces { get; set; }
    }
}
