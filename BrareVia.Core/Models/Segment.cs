/*
 * Describes a street parking segment with its location, GeoJSON.Net MultiPolygon shape, polyline
 * points, cost, vacancy, payment types and restrictions. Only ColorCode is a ReactiveUI property
 * that raises change notifications, so a colour change can refresh a bound view while edits to
 * other properties cannot.
 */
using System.Collections.Generic;
using GeoJSON.Net.Geometry;
using ReactiveUI;
using ReactiveUI.SourceGenerators;

namespace BrareVia.Core.Models
{
    public partial class Segment: ReactiveObject
    {
        public int Id { get; set; }
        public string Desc { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        [Reactive] public partial string ColorCode { get; set; }
        public MultiPolygon Polygon { get; set; }
        public List<VallaraPosition> Polyline { get; set; }
        public string Status { get; set; }
        public decimal? Cost { get; set; }
        public long? ZoneId { get; set; }
        public string Rate { get; set; }
        public int Vacant { get; set; }
        public string NotesHTML { get; set; }
        public List<string> PaymentTypes { get; set; }
        public List<Restriction> Restrictions { get; set; }
    }
}
