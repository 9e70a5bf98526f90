/*
 * Turns JSON into a single LatLngDTO or a List<LatLngDTO>, accepting the property names
 * lat/latitude and lng/longitude in any letter case. ReadJson picks its path from the requested
 * type. A single point is loaded as a JObject. A list may arrive either as a real JSON array or as
 * a string that holds array JSON, which is parsed first. Every point goes through CreateLatLngBy,
 * and points that fail to convert are left out of the list. WriteJson serialises the value as
 * usual and, only for JSON objects, puts a "Keys" property first that lists the object's property
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrareVia.Core.Services.DTO
{
    public class LocationConverter : JsonConverter
    {
        /// <summary>
        /// Returns true for every type, so the converter takes whatever it is attached to. ReadJson
        /// only builds values for LatLngDTO and List&lt;LatLngDTO&gt; and gives null for any other
        /// type.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;

            // An empty string token such as "" is read as no location rather than as an error.
            if (reader.Value != null && string.IsNullOrEmpty(reader.Value.ToString()))
                return null;

            object targetLocation = null;

            if (objectType == typeof(LatLngDTO))
            {
                var jObj = JObject.Load(reader);
                targetLocation = CreateLatLngBy(jObj);
            }
            else if (objectType == typeof(List<LatLngDTO>))
            {
                JArray jArrObj = null;
                if (reader.TokenType == JsonToken.String)
                {
                    // String form: the token's text, for example [{"lat":1,"lng":2}], is read as a
                    // string and then parsed into an array.
                    var geoString = serializer.Deserialize<string>(reader);
                    jArrObj = JArray.Parse(geoString);
                }
                else if (reader.TokenType == JsonToken.StartArray)
                {
                    jArrObj = JArray.Load(reader);
                }

                // Any other token type, such as a number, gives null.
                if (jArrObj == null)
                    return targetLocation;

                var listLocation = new List<LatLngDTO>();
                // Each element is cast to JObject, so the array must hold only objects; any other
                // element makes the cast throw.
                foreach (JObject jPoint in jArrObj)
                {
                    var latLng = CreateLatLngBy(jPoint);
                    if (latLng != null)
                        listLocation.Add(latLng);
                }

                targetLocation = listLocation;
            }

            return targetLocation;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var jObj = JToken.FromObject(value);
            if (jObj.Type != JTokenType.Object)
            {
                jObj.WriteTo(writer);
                return;
            }

            var jObject = (JObject) jObj;

            // The names are collected before "Keys" is added, so the list never names itself. For
            // example, {"a":1,"b":2} is written as {"Keys":["a","b"],"a":1,"b":2}.
            IList<string> keys = jObject.Properties().Select(p => p.Name).ToList();

            jObject.AddFirst(new JProperty("Keys", new JArray(keys)));

            jObject.WriteTo(writer);
        }

        /// <summary>
        /// Gives null when the object is null or when a coordinate value can't be converted to
        /// double. Other properties are ignored, and a missing coordinate keeps the value the new
        /// LatLngDTO started with. If both "lat" and "latitude" appear, the later one wins.
        /// </summary>
        private LatLngDTO CreateLatLngBy(JObject jObj)
        {
            LatLngDTO latLng = null;
            if (jObj == null)
                return latLng;

            try
            {
                latLng = new LatLngDTO();

                foreach (var prop in jObj.Properties())
                {
                    if (string.Equals(prop.Name, "lat", StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(prop.Name, "latitude", StringComparison.OrdinalIgnoreCase))
                    {
                        latLng.Latitude = prop.Value.ToObject<double>();
                    }
                    else if (string.Equals(prop.Name, "lng", StringComparison.OrdinalIgnoreCase) ||
                             string.Equals(prop.Name, "longitude", StringComparison.OrdinalIgnoreCase))
                    {
                        latLng.Longitude = prop.Value.ToObject<double>();
                    }
                }
            }
            catch (Exception)
            {
                latLng = null;
            }

            return latLng;
        }
    }
}
