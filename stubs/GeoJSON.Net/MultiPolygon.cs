// A replacement of the unserved package GeoJSON.Net, written from its callers in BrareVia.Core:
// the type of a segment's GeoJSON MultiPolygon, which the core reads with Newtonsoft.Json. Nothing
// reads a polygon's coordinates, so it keeps none.
namespace GeoJSON.Net.Geometry
{
    public class MultiPolygon { }
}
