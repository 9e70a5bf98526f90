/*
 * Represents a parking segment on the map as read from JSON: its location, outline, colour, status
 * texts, bay counts, cost, payment types and restrictions. The class is a ReactiveObject so that
 * ColorCode can raise change notifications; the other properties are plain. PolygonConverter turns
 * the polygon field into a GeoJSON MultiPolygon whether it arrives as a nested object or as a JSON
 * string, and adds a key list when writing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeoJSON.Net.Geometry;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReactiveUI;
using ReactiveUI.SourceGenerators;

namespace BrareVia.Core.Services.DTO
{
    public partial class SegmentDTO : ReactiveObject
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Desc { get; set; }

		[JsonProperty(PropertyName="latitude")]
		public double Latitude { get; set; }

		[JsonProperty(PropertyName="longitude")]
		public double Longitude { get; set; }
        /// <summary>
        /// Reactive through ReactiveUI's source generator ([Reactive] on a partial property), so
        /// setting it raises a change notification that redraws the shape.
        /// </summary>
        [Reactive,JsonProperty(PropertyName = "colour")] public partial string ColorCode { get; set; }

        /// <summary>
        /// StrokeColorCode, StrokeWidth and IsClickable are not in the JSON. They hold display
        /// settings, starting at a width of 2 and clickable unless code changes them.
        /// </summary>
        [JsonIgnore] public string StrokeColorCode { get; set; }
        [JsonIgnore] public float StrokeWidth { get; set; } = 2;
        [JsonIgnore] public bool IsClickable { get; set;} = true;

        [JsonProperty(PropertyName = "polygon")]
        [JsonConverter(typeof(PolygonConverter))]
        public MultiPolygon Polygon { get; set; }

        [JsonProperty(PropertyName = "polyline")]
        [JsonConverter(typeof(LocationConverter))]
        public List<LatLngDTO> Polyline { get; set; }

        /// <summary>
        /// Status, Vacant and Rate use upper-case keys, unlike most others. Json.NET still matches
        /// them on reading because its name lookup falls back to ignoring case.
        /// </summary>
        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "statusBackground")]
        public string StatusBkColour { get; set; }

        [JsonProperty(PropertyName = "statusForeground")]
        public string StatusFrColour { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public decimal? Cost { get; set; }

        /// <summary>
        /// False only when ColorCode equals exactly this string, compared case-sensitively; null or
        /// any other value gives true.
        /// </summary>
        [JsonIgnore]
        public bool HasVacantData => ColorCode != "#00477B";

        [JsonProperty(PropertyName = "websiteURL")]
        public string WebsiteURL { get; set; }

        [JsonProperty(PropertyName = "noBays")]
        public int NumberOfBays { get; set; }
        
        [JsonProperty(PropertyName = "Vacant")]
        public int Vacant { get; set; }

        [JsonProperty(PropertyName = "occupied")]
        public int Occupied { get; set; }

        [JsonProperty(PropertyName = "Rate")]
        public string Rate { get; set; }

        [JsonProperty(PropertyName = "paymentTypes")]
        public List<string> PaymentTypes { get; set; }

        [JsonProperty(PropertyName = "notesHTML")]
        public string NotesHTML { get; set; }

        [JsonProperty(PropertyName = "applicableRestrictions")]
        public List<RestrictionDTO> ApplicableRestrictions { get; set; }

        [JsonProperty(PropertyName = "restrictions")]
        public List<RestrictionDTO> Restrictions { get; set; }

        [JsonProperty(PropertyName = "zoneId")]
        public long? ZoneId { get; set; }

        [JsonProperty(PropertyName = "zoneName")]
        public string ZoneName { get; set; }

        [JsonIgnore]
        public int BayId { get; set; }
    }
    public class PolygonConverter : JsonConverter
    {
        /// <summary>
        /// Returns true for every type, so the type check in ReadJson decides what is actually
        /// converted.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        /// <summary>
        /// Handles three shapes. A JSON object is loaded and converted to a MultiPolygon directly,
        /// a string holding JSON is parsed a second time, and null or an empty string gives null.
        /// Any target type other than MultiPolygon also gives null.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (objectType != typeof(MultiPolygon))
                return null;

            if (reader.TokenType == JsonToken.StartObject)
                return JObject.Load(reader).ToObject<MultiPolygon>();

            if (reader.Value == null)
                return null;

            var str = reader.Value.ToString();

            if (string.IsNullOrEmpty(str))
                return null;

            return JsonConvert.DeserializeObject<MultiPolygon>(str);
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Anything that does not serialize to an object, such as an array, is written
            // unchanged.
            var jToken = JToken.FromObject(value);
            if (jToken.Type != JTokenType.Object)
            {
                jToken.WriteTo(writer);
                return;
            }

            var jObject = (JObject)jToken;
            var properties = jObject.Properties().Select(p => p.Name).ToList();
            // Prepends a Keys array naming the object's properties, so an object with properties a
            // and b is written as {"Keys":["a","b"],"a":…,"b":…}.
            jObject.AddFirst(new JProperty("Keys", new JArray(properties)));

            jObject.WriteTo(writer);
        }
    }
}
