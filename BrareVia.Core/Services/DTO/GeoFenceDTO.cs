/*
 * Describes a car park's geofence as a list of lane groups, each a circle set by a centre latitude
 * and longitude and a whole-number radius. The outer object ties those circles to one car park id
 * and name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
	public class GeoFenceDTO
	{
        [JsonProperty(PropertyName="carparkId")]
        public long CarParkId { get; set; }

        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        [JsonProperty(PropertyName = "laneGroups")]
        public List<GeoFenceLaneGroupDTO> LaneGroups { get; set; }
	}


    public class GeoFenceLaneGroupDTO
    {
        [JsonProperty(PropertyName = "laneGroupId")]
        public long LaneGroupId { get; set; }

        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }

        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }

        [JsonProperty(PropertyName = "radius")]
        public long Radius { get; set; }
    }
}
