/*
 * Holds a place's id, name and coordinates, together with the raw JSON they were read from.
 */
using Newtonsoft.Json.Linq;

namespace BrareVia.Core.Models
{
    public class GooglePlace
    {
        public string PlaceId { get; set; }

        public string Name { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string Raw { get; set; }

        public GooglePlace()
        {
        }

        /// <summary>
        /// Reads the name and location from under the "result" node and keeps the full JSON text in
        /// Raw. PlaceId is left unset, and the constructor throws if result, geometry or location
        /// is missing.
        /// </summary>
        public GooglePlace(JObject jsonObject)
        {
            this.Name = (string)jsonObject["result"]["name"];
            this.Latitude = (double)jsonObject["result"]["geometry"]["location"]["lat"];
            this.Longitude = (double)jsonObject["result"]["geometry"]["location"]["lng"];
            this.Raw = jsonObject.ToString();
        }
    }
}
