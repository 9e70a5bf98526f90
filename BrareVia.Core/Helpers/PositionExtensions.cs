using System;
using System.Collections.Generic;
using BrareVia.Core.Models;

namespace BrareVia.Core.Helpers
{
    /// <summary>
    /// Geodesy on a sphere of the earth's mean radius; distances in metres, bearings in degrees
    /// clockwise from north.
    /// </summary>
    public static class PositionExtensions
    {
        private const double EarthRadiusInMeters = 6371008.8;

        /// <summary>
        /// Great-circle distance (haversine formula).
        /// </summary>
        public static double DistanceTo(this VallaraPosition from, VallaraPosition to)
        {
            var lat1 = ToRadians(from.Latitude);
            var lat2 = ToRadians(to.Latitude);
            var sinHalfLat = Math.Sin((lat2 - lat1) / 2);
            var sinHalfLon = Math.Sin(ToRadians(to.Longitude - from.Longitude) / 2);
            var a = sinHalfLat * sinHalfLat + Math.Cos(lat1) * Math.Cos(lat2) * sinHalfLon * sinHalfLon;
            return 2 * EarthRadiusInMeters * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        /// <summary>
        /// Initial bearing of the great circle from one position to another, in [0, 360).
        /// </summary>
        public static double BearingTo(this VallaraPosition from, VallaraPosition to)
        {
            var lat1 = ToRadians(from.Latitude);
            var lat2 = ToRadians(to.Latitude);
            var dLon = ToRadians(to.Longitude - from.Longitude);
            var y = Math.Sin(dLon) * Math.Cos(lat2);
            var x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);
            return (ToDegrees(Math.Atan2(y, x)) + 360) % 360;
        }

        /// <summary>
        /// The position reached by going the given metres along the great circle that starts at
        /// the given bearing (destination-point formula).
        /// </summary>
        public static VallaraPosition GetSecondPositionByBearingAndDistance(this VallaraPosition from, double bearing, double distanceInMeters)
        {
            var angle = distanceInMeters / EarthRadiusInMeters;
            var theta = ToRadians(bearing);
            var lat1 = ToRadians(from.Latitude);
            var lon1 = ToRadians(from.Longitude);
            var lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(angle) + Math.Cos(lat1) * Math.Sin(angle) * Math.Cos(theta));
            var lon2 = lon1 + Math.Atan2(Math.Sin(theta) * Math.Sin(angle) * Math.Cos(lat1), Math.Cos(angle) - Math.Sin(lat1) * Math.Sin(lat2));
            return new VallaraPosition(ToDegrees(lat2), (ToDegrees(lon2) + 540) % 360 - 180);
        }

        /// <summary>
        /// Length of the path through the positions in order; 0 for fewer than two.
        /// </summary>
        public static double TotalDistance(this List<VallaraPosition> positions)
        {
            double total = 0;
            for (int i = 1; i < positions.Count; i++)
            {
                total += positions[i - 1].DistanceTo(positions[i]);
            }
            return total;
        }

        private static double ToRadians(double degrees) => degrees * Math.PI / 180;

        private static double ToDegrees(double radians) => radians * 180 / Math.PI;
    }
}
