// A stand-in for the BrareVia REST backend (and Google's Maps web API), written from the app's callers.
// The four Google Maps web calls GoogleMapService makes (GET, JSON): place autocomplete and details
// from the places of backend-data.json; distance matrix and directions computed from the coordinates
// (great-circle distances, a fixed speed per travel mode; a route goes along the meridian, then along
// the parallel, with Google's encoded polylines).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BrareVia.Core.Helpers;
using BrareVia.Core.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BrareViaApi
{
    sealed partial class Endpoints
    {
        static readonly Dictionary<string, double> MetresPerSecond = new Dictionary<string, double>
        {
            { "driving", 40 / 3.6 }, { "walking", 5 / 3.6 }, { "bicycling", 15 / 3.6 }, { "transit", 25 / 3.6 }
        };

        void MapGoogle(WebApplication app)
        {
            // Google's place services need an API key and answer REQUEST_DENIED without one, but
            // this stub takes no key. It also filters by just the country given in components, and
            // it matches a place only when every word of the input occurs in the place's name or
            // address.
            app.MapGet("/maps/api/place/autocomplete/json", (string input, string components) =>
            {
                var country = components?.StartsWith("country:") == true ? components.Substring(8) : null;
                var words = (input ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var found = S.Places.Where(p => country == null || string.Equals(p.Country, country, StringComparison.OrdinalIgnoreCase))
                    .Where(p => words.All(w => $"{p.Name} {p.Address}".Contains(w, StringComparison.OrdinalIgnoreCase)))
                    .Select(p => new
                    {
                        description = $"{p.Name}, {p.Address}", id = p.Id, place_id = p.Id, reference = p.Id,
                        structured_formatting = new { main_text = p.Name, secondary_text = p.Address }
                    }).ToList();
                return Answer(new { status = found.Count > 0 ? "OK" : "ZERO_RESULTS", predictions = found });
            });
            app.MapGet("/maps/api/place/details/json", (string placeid) => S.Places.FirstOrDefault(p => p.Id == placeid) is PlaceData p
                ? Answer(new
                {
                    status = "OK",
                    result = new { place_id = p.Id, name = p.Name, formatted_address = p.Address, geometry = new { location = new { lat = p.Latitude, lng = p.Longitude } } }
                })
                : Answer(new { status = "NOT_FOUND" }));
            // Google accepts several origins separated by "|", as well as addresses and place IDs,
            // and gives one row per origin. Here the origin must be a single "lat,lng" pair and so
            // must each destination, or the whole request gives INVALID_REQUEST.
            app.MapGet("/maps/api/distancematrix/json", (string origins, string destinations, string mode) =>
            {
                var from = Position(origins);
                var to = (destinations ?? "").Split('|').Select(Position).ToList();
                if (from == null || to.Contains(null)) return Answer(new { status = "INVALID_REQUEST" });
                var speed = MetresPerSecond.TryGetValue(mode ?? "driving", out var v) ? v : MetresPerSecond["driving"];
                return Answer(new
                {
                    status = "OK",
                    origin_addresses = new[] { Address(from) },
                    destination_addresses = to.Select(Address),
                    rows = new[] { new { elements = to.Select(d => Element(from.DistanceTo(d), speed)) } }
                });
            });
            // The stub ignores the mode parameter, so every route is timed and labelled as
            // driving, while Google's directions service plans for the travel mode requested.
            // Origin and destination must also be "lat,lng" pairs rather than addresses or place
            // IDs.
            app.MapGet("/maps/api/directions/json", (string origin, string destination) =>
            {
                var from = Position(origin);
                var to = Position(destination);
                if (from == null || to == null) return Answer(new { status = "INVALID_REQUEST", routes = new object[0] });
                var corner = new VallaraPosition(to.Latitude, from.Longitude);
                var legs = new[] { (from, corner), (corner, to) }.Where(x => x.Item1.DistanceTo(x.Item2) >= 5).ToList();
                if (legs.Count == 0) return Answer(new { status = "ZERO_RESULTS", routes = new object[0] });
                var speed = MetresPerSecond["driving"];
                var steps = legs.Select((leg, i) =>
                {
                    var metres = leg.Item1.DistanceTo(leg.Item2);
                    var heading = Heading(leg.Item1.BearingTo(leg.Item2));
                    var turn = i == 0 ? null : Turn(legs[i - 1].Item1.BearingTo(legs[i - 1].Item2), leg.Item1.BearingTo(leg.Item2));
                    return new
                    {
                        distance = new { text = Km(metres), value = Math.Round(metres) },
                        duration = new { text = Mins(metres / speed), value = (int)Math.Round(metres / speed) },
                        start_location = Point(leg.Item1), end_location = Point(leg.Item2),
                        html_instructions = turn == null ? $"Head <b>{heading}</b>" : $"Turn <b>{turn}</b> and head <b>{heading}</b>",
                        polyline = new { points = Encode(Line(leg.Item1, leg.Item2)) },
                        travel_mode = "DRIVING", maneuver = turn == null ? null : "turn-" + turn
                    };
                }).ToList();
                var total = legs.Sum(l => l.Item1.DistanceTo(l.Item2));
                var all = legs.SelectMany((l, i) => Line(l.Item1, l.Item2).Skip(i == 0 ? 0 : 1)).ToList();
                return Answer(new
                {
                    status = "OK",
                    routes = new[]
                    {
                        new
                        {
                            summary = "Straight-line route", warnings = new string[0], overview_polyline = new { points = Encode(all) },
                            legs = new[]
                            {
                                new
                                {
                                    distance = new { text = Km(total), value = Math.Round(total) },
                                    duration = new { text = Mins(total / speed), value = (int)Math.Round(total / speed) },
                                    start_address = Address(from), end_address = Address(to), start_location = Point(from), end_location = Point(to), steps
                                }
                            }
                        }
                    }
                });
            });
        }

        IResult Answer(object value) => Results.Text(Newtonsoft.Json.JsonConvert.SerializeObject(value, Json), "application/json");

        VallaraPosition Position(string text)
        {
            var parts = (text ?? "").Split(',');
            return parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lng) ? new VallaraPosition(lat, lng) : null;
        }

        /// <summary>The nearest known place within 300 m names a position; else its coordinates do.</summary>
        string Address(VallaraPosition p)
        {
            if (p == null) return "";
            var place = S.Places.OrderBy(x => p.DistanceTo(new VallaraPosition(x.Latitude, x.Longitude))).FirstOrDefault();
            return place != null && p.DistanceTo(new VallaraPosition(place.Latitude, place.Longitude)) <= 300
                ? place.Address : string.Format(CultureInfo.InvariantCulture, "{0:0.#####},{1:0.#####}", p.Latitude, p.Longitude);
        }

        object Element(double metres, double speed) => new
        {
            status = "OK",
            distance = new { text = Km(metres), value = (long)Math.Round(metres) },
            duration = new { text = Mins(metres / speed), value = (long)Math.Round(metres / speed) }
        };

        object Point(VallaraPosition p) => new { lat = p.Latitude, lng = p.Longitude };

        string Km(double metres) => metres < 1000 ? $"{Math.Round(metres)} m" : (metres / 1000).ToString("0.0", CultureInfo.InvariantCulture) + " km";

        string Mins(double seconds) => BackendState.DurationText(TimeSpan.FromSeconds(seconds));

        string Heading(double bearing) => new[] { "north", "east", "south", "west" }[(int)Math.Round(bearing / 90) % 4];

        string Turn(double before, double after) => ((after - before + 540) % 360 - 180) > 0 ? "right" : "left";

        /// <summary>Points every 100 m or so from a to b, both ends included.</summary>
        List<VallaraPosition> Line(VallaraPosition a, VallaraPosition b)
        {
            var metres = a.DistanceTo(b);
            var count = Math.Max(1, (int)Math.Ceiling(metres / 100));
            var bearing = a.BearingTo(b);
            return Enumerable.Range(0, count).Select(i => a.GetSecondPositionByBearingAndDistance(bearing, metres * i / count)).Append(b).ToList();
        }

        /// <summary>Google's encoded polyline: each value the signed delta in 1e-5 degrees, zig-zag, in 5-bit chunks plus 63.</summary>
        string Encode(IEnumerable<VallaraPosition> points)
        {
            var text = new StringBuilder();
            long lastLat = 0, lastLng = 0;
            void Put(long delta)
            {
                var value = delta < 0 ? ~(delta << 1) : delta << 1;
                while (value >= 0x20) { text.Append((char)((0x20 | (value & 0x1f)) + 63)); value >>= 5; }
                text.Append((char)(value + 63));
            }
            foreach (var p in points)
            {
                long lat = (long)Math.Round(p.Latitude * 1e5), lng = (long)Math.Round(p.Longitude * 1e5);
                Put(lat - lastLat);
                Put(lng - lastLng);
                (lastLat, lastLng) = (lat, lng);
            }
            return text.ToString();
        }
    }
}
