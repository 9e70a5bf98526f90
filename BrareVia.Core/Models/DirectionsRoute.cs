/*
 * Maps the nested parts of a Google Directions route from JSON: each route has legs, each leg has
 * steps, and both routes and steps carry encoded polylines. Distances are in meters and durations
 * in seconds, each alongside its display text. NearEndCheckDistance and PolylinePoints are marked
 * JsonIgnore, so they are never filled from the response and stay null until other code sets them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Models
{
    public class DirectionsRoute
    {
        [JsonProperty("legs")]
        public List<DirectionsLeg> Legs { get; set; }

        /// <summary>
        /// Reads the overview_polyline key, which is the encoded path of the whole route rather
        /// than of a single step.
        /// </summary>
        [JsonProperty("overview_polyline")]
        public DirectionsPolyline Polyline { get; set; }

        [JsonProperty("summary")]
        public string Summary { get; set; }

        [JsonProperty("warnings")]
        public List<string> Warnings { get; set; }
    }

    public class DirectionsLeg
    {
        [JsonProperty("distance")]
        public DirectionDistance TotalDistance { get; set; }

        [JsonProperty("duration")]
        public DirectionDuration TotalDuration { get; set; }

        [JsonProperty("end_address")]
        public string EndAddress { get; set; }

        [JsonProperty("end_location")]
        public DirectionPoint EndLocation { get; set; }

        [JsonProperty("start_address")]
        public string StartAddress { get; set; }

        [JsonProperty("start_location")]
        public DirectionPoint StartLocation { get; set; }

        [JsonProperty("steps")]
        public List<DirectionsStep> Steps { get; set; }

        [JsonIgnore]
        public double? NearEndCheckDistance { get; set; }
    }

    public class DirectionDistance
    {
        [JsonProperty("text")]
        public string ValueInText { get; set; }

        [JsonProperty("value")]
        public double ValueInMeters { get; set; }
    }

    public class DirectionDuration
    {
        [JsonProperty("text")]
        public string ValueInText { get; set; }

        [JsonProperty("value")]
        public int ValueInSecs { get; set; }
    }

    public class DirectionPoint
    {
        [JsonProperty("lat")]
        public double Latitude { get; set; }

        [JsonProperty("lng")]
        public double Longitude { get; set; }
    }

    public class DirectionsStep
    {
        [JsonProperty("distance")]
        public DirectionDistance DistanceToNextStep { get; set; }

        [JsonProperty("duration")]
        public DirectionDuration DurationToNextStep { get; set; }

        [JsonProperty("end_location")]
        public DirectionPoint EndLocation { get; set; }

        [JsonProperty("html_instructions")]
        public string HtmlInstructions { get; set; }

        [JsonProperty("polyline")]
        public DirectionsPolyline Polyline { get; set; }

        [JsonProperty("start_location")]
        public DirectionPoint StartLocation { get; set; }

        [JsonProperty("travel_mode")]
        public string TravelMode { get; set; }

        [JsonProperty("maneuver")]
        public string Maneuver { get; set; }

        /// <summary>
        /// Derives a speed from this step's own distance and duration. It returns 0 when either is
        /// missing or the duration is zero seconds, which avoids an infinite or undefined result.
        /// Example: 1500 m over 90 s gives 1.5 km / 0.025 h = 60 km/h.
        /// </summary>
        public double AverageSpeedInKMPH()
        {
            if (DistanceToNextStep == null || DurationToNextStep == null)
                return 0;

            if (DurationToNextStep.ValueInSecs == 0)
                return 0;

            var km = DistanceToNextStep.ValueInMeters / 1000d;
            var hrs = DurationToNextStep.ValueInSecs / (60d * 60);

            return km / hrs;
        }

        [JsonIgnore]
        public List<VallaraPosition> PolylinePoints { get; set; }
    }

    public class DirectionsPolyline
    {
        /// <summary>
        /// Holds the encoded polyline string exactly as it came in the response; nothing here
        /// decodes it.
        /// </summary>
        [JsonProperty("points")]
        public string Points { get; set; }
    }
}
