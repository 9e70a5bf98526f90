// A replacement of the unserved package GeoJSON.Net, written from its callers in BrareVia.Core:
// a GeoJSON MultiPolygon read with Newtonsoft.Json, its coordinates kept as
// polygons > rings > positions > [longitude, latitude].
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GeoJSON.Net.Geometry
{
    public class MultiPolygon
    {
        [JsonProperty("coordinates")]
        public List<List<List<double[]>>> Coordinates { get; set; } = new List<List<List<double[]>>>();
    }
}
