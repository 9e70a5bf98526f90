/*
 * Each public call builds a query string from its arguments and hands it, with a service path, to
 * GetJsonAsync. GetJsonAsync adds the base address and key, fetches with the shared HttpClient and
 * parses the reply as a JObject. Callers map that JObject to a result type with Json.NET, and a
 * null passes straight through. GetDirections also runs each step's encoded polyline through
 * DecodePolyline, which reads values with NextPolylineValue and fills in bearings and distances
 * with PositionExtensions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrareVia.Core.Constants;
using BrareVia.Core.Helpers;
using BrareVia.Core.Models;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.GoogleMap
{
    /// <summary>
    /// Calls the Google Maps web services (place autocomplete and details, distance matrix,
    /// directions) at the base address of the setting GOOGLE_MAPS_BASE_URL, with the key of
    /// GOOGLE_MAPS_API_KEY when one is set. A failed call is logged and gives null.
    /// </summary>
    public class GoogleMapService : IGoogleMapService
    {
        /// <summary>
        /// Static, so all instances share one client and its connections. A reply slower than 10
        /// seconds throws, is caught in GetJsonAsync and gives null.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        private readonly IRuntimeEnvironment _runtime;
        private readonly ILogger _logger;

        public GoogleMapService(IRuntimeEnvironment runtime, ILogger logger)
        {
            _runtime = runtime;
            _logger = logger;
        }

        /// <summary>
        /// Autocomplete predictions for the text, limited to the home country when it is known.
        /// Empty text gives null.
        /// </summary>
        public async Task<GooglePlaceAutoCompleteResult> GetPlaces(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;

            var query = "input=" + Uri.EscapeDataString(text);
            // A null runtime or an empty country code adds no country filter; the code is appended
            // unescaped.
            if (!string.IsNullOrEmpty(_runtime?.HomeCountryCode))
                query += "&components=country:" + _runtime.HomeCountryCode;

            var json = await GetJsonAsync("place/autocomplete/json", query).ConfigureAwait(false);
            return json?.ToObject<GooglePlaceAutoCompleteResult>();
        }

        public async Task<GooglePlace> GetPlaceDetails(string placeId)
        {
            // A null placeId is sent as an empty placeid value rather than being skipped.
            var json = await GetJsonAsync("place/details/json", "placeid=" + Uri.EscapeDataString(placeId ?? string.Empty)).ConfigureAwait(false);
            // A failed call (null) and a reply without a result both give null.
            if (json?["result"] == null)
                return null;

            return new GooglePlace(json) { PlaceId = placeId };
        }

        public Task<DistanceMatrix> GetDistanceMatrix(VallaraPosition origin, List<StationDTO> stations, string language, string travelMode = "driving")
        {
            // stations must not be null: Select would throw here, outside GetJsonAsync's catch.
            var destinations = stations.Select(x => new VallaraPosition(x.Latitude, x.Longitude)).ToList();
            return GetDistanceMatrix(origin, destinations, language, travelMode);
        }

        public Task<DistanceMatrix> GetDistanceMatrix(VallaraPosition origin, VallaraPosition destination, string language, string travelMode = "driving")
        {
            return GetDistanceMatrix(origin, new List<VallaraPosition> { destination }, language, travelMode);
        }

        private async Task<DistanceMatrix> GetDistanceMatrix(VallaraPosition origin, List<VallaraPosition> destinations, string language, string travelMode)
        {
            // Destinations are joined with | and escaped as one value, so the pipe goes out as
            // %7C. Origin, mode and language go unescaped. Example: origin -33.9, 151.2 gives
            // origins=-33.9,151.2.
            var query = "origins=" + ToParameter(origin)
                        + "&destinations=" + Uri.EscapeDataString(string.Join("|", destinations.Select(ToParameter)))
                        + "&mode=" + travelMode;
            if (!string.IsNullOrEmpty(language))
                query += "&language=" + language;

            var json = await GetJsonAsync("distancematrix/json", query).ConfigureAwait(false);
            return json?.ToObject<DistanceMatrix>();
        }

        /// <summary>
        /// Driving directions; each step also gets its decoded PolylinePoints, which route checks
        /// follow.
        /// </summary>
        public async Task<DirectionsResult> GetDirections(VallaraPosition source, VallaraPosition destination)
        {
            var json = await GetJsonAsync("directions/json", "origin=" + ToParameter(source) + "&destination=" + ToParameter(destination)).ConfigureAwait(false);
            var result = json?.ToObject<DirectionsResult>();

            // Null Routes, Legs or Steps count as empty, so after a failed call the loop does
            // nothing and null is returned.
            foreach (var step in result?.Routes?.SelectMany(x => x.Legs ?? new List<DirectionsLeg>()).SelectMany(x => x.Steps ?? new List<DirectionsStep>()) ?? Enumerable.Empty<DirectionsStep>())
            {
                // A step without a polyline gets an empty list, not null.
                step.PolylinePoints = DecodePolyline(step.Polyline?.Points).ToList();
            }

            return result;
        }

        /// <summary>
        /// Decodes Google's encoded polyline format (each value a zig-zag signed delta in 1e-5
        /// degrees, written in 5-bit chunks plus 63). Every position but the last gets the bearing
        /// and distance to the next.
        /// </summary>
        public IEnumerable<VallaraPosition> DecodePolyline(string encodedPoints)
        {
            var positions = new List<VallaraPosition>();
            if (string.IsNullOrEmpty(encodedPoints))
                return positions;

            // latitude and longitude are running totals in units of 1e-5 degrees, because each
            // encoded value is a delta from the previous point. Example: a total of 3850000
            // becomes 38.5 degrees.
            int index = 0, latitude = 0, longitude = 0;
            while (index < encodedPoints.Length)
            {
                latitude += NextPolylineValue(encodedPoints, ref index);
                longitude += NextPolylineValue(encodedPoints, ref index);
                positions.Add(new VallaraPosition(latitude / 1e5, longitude / 1e5));
            }

            // The last position keeps its default Bearing and DistanceToNextPosition, since it has
            // no next point.
            for (int i = 0; i < positions.Count - 1; i++)
            {
                positions[i].Bearing = positions[i].BearingTo(positions[i + 1]);
                positions[i].DistanceToNextPosition = positions[i].DistanceTo(positions[i + 1]);
            }

            return positions;
        }

        private static int NextPolylineValue(string encoded, ref int index)
        {
            int result = 0, shift = 0, chunk;
            // The loop also stops at the end of the string, so a truncated value returns what was
            // read instead of indexing past the end.
            do
            {
                // Subtracting 63 gives a 6-bit chunk. Its low 5 bits are data, filled in from the
                // least significant end, and 0x20 means another chunk follows.
                chunk = encoded[index++] - 63;
                result |= (chunk & 0x1f) << shift;
                shift += 5;
            } while (chunk >= 0x20 && index < encoded.Length);

            // Zig-zag decoding: an odd result is negative. Example: 3 gives ~1 = -2, and 4 gives
            // 2.
            return (result & 1) != 0 ? ~(result >> 1) : result >> 1;
        }

        private static string ToParameter(VallaraPosition position)
        {
            // Invariant culture keeps the decimal point a dot whatever the device's culture,
            // because the comma already separates latitude from longitude.
            return position.Latitude.ToString(CultureInfo.InvariantCulture) + "," + position.Longitude.ToString(CultureInfo.InvariantCulture);
        }

        private async Task<JObject> GetJsonAsync(string service, string query)
        {
            try
            {
                // TrimEnd leaves a single slash before maps/api. An unset base address makes
                // TrimEnd throw here, and the catch turns that into a logged null.
                var url = AppEnvVariables.GoogleMapsBaseURL.TrimEnd('/') + "/maps/api/" + service + "?" + query;
                var key = Environment.GetEnvironmentVariable("GOOGLE_MAPS_API_KEY");
                // The key is appended with & because every caller passes a non-empty query.
                if (!string.IsNullOrEmpty(key))
                    url += "&key=" + Uri.EscapeDataString(key);

                var response = await _httpClient.GetStringAsync(url).ConfigureAwait(false);
                // A reply that is not a JSON object makes Parse throw, which is also caught.
                return JObject.Parse(response);
            }
            catch (Exception ex)
            {
                // The service path is logged in place of a method name; with no logger the error
                // is dropped silently.
                _logger?.TrackError(ex, nameof(GoogleMapService), service);
                return null;
            }
        }
    }
}
