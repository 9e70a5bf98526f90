/*
 * Defines a geographic position with speed and bearing, plus a result type for route checks.
 */
using System;

namespace BrareVia.Core.Models
{
    public class RouteCheckResult
    {
        public VallaraPosition ErrorReducedPosition { get; set; }
        public double? Bearing { get; set; }
        public bool IsOffRoute { get; set; }
    }
    
    public class VallaraPosition
    {
        public VallaraPosition(double latitude, double longitude)
        {
            // Clamping happens only here, not in the setters, so (95, -200) becomes (90, -180).
            Latitude = Math.Min(Math.Max(latitude, -90),90);
            Longitude = Math.Min(Math.Max(longitude, -180), 180);
        }

        public VallaraPosition(): this (0,0){}

        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double SpeedMeterPerSec { get; set; }
        /// <summary>
        /// For example, 10 m/s reads as 36 km/h.
        /// </summary>
        public double SpeedKMPerHour { get { return SpeedMeterPerSec * 3.6;} }
        public double? Bearing { get; set; }
        public double DistanceToNextPosition { get; set; }

        public override string ToString()
        {
            return $"{Latitude},{Longitude}";
        }

        /// <summary>
        /// Subtracts component-wise and passes the result through the clamping constructor, so
        /// longitudes 170 minus -170 give 180, not 340. Speed, bearing and distance are not carried
        /// over.
        /// </summary>
        public static VallaraPosition operator -(VallaraPosition left, VallaraPosition right)
        {
            return new VallaraPosition(left.Latitude - right.Latitude, left.Longitude - right.Longitude);
        }
    }
}
