/*
 * Matches GPS fixes against a route flattened into one list of polyline points, snapping on-route
 * fixes onto the matching segment. RouteCheck keeps a cursor that only moves forward and scans at
 * most ten segments from it on each call, so fixes must arrive in travel order. Once the cursor
 * reaches the last point, every result reports off route. Closeness comes from
 * VariationInTwoPoints, a degree distance to a segment's bounding box, backed by metre checks on
 * the detour through the fix and on the snapped point. ShouldStartRoute separately reports, only
 * once, when the user first nears the start of the first step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrareVia.Core.Helpers;
using BrareVia.Core.Models;
namespace BrareVia.Core.Services.Navigation
{
    public class RouteCheckService
    {
        private List<DirectionsStep> _steps;
        private List<VallaraPosition> _directionsPoints;
        private int _lastSmoothCheckStartPoint;
        private int _totalPoints;
        /// <summary>
        /// Largest bounding-box distance, in degrees, for a segment to count as an on-route
        /// candidate; 0.0002° of latitude is about 22 m.
        /// </summary>
        private const double ROUTE_FOLLOWING_DEGREE_THRESHOLD = 0.0002;
        /// <summary>
        /// Set by the first true result of ShouldStartRoute so it never returns true again.
        /// </summary>
        private bool _shouldStartRoute;        
        public RouteCheckService(List<DirectionsStep> steps)
        {
            if (steps.IsNullOrEmpty()) throw new ArgumentException("Invalid steps to initiate route check service!");            
            _steps = steps;            
            // Points from all steps are joined, so cursor indexes run across step boundaries.
            _directionsPoints = _steps.SelectMany(x => x.PolylinePoints).ToList();
            _totalPoints = _directionsPoints.Count;
        }
        public RouteCheckResult RouteCheck(VallaraPosition originalGpsPosition)
        {
            // Default result is the raw fix with its own bearing, flagged off route; only a
            // matching path overwrites these fields.
            RouteCheckResult result = new RouteCheckResult() { ErrorReducedPosition = originalGpsPosition, Bearing = originalGpsPosition.Bearing, IsOffRoute = true };
            if (_lastSmoothCheckStartPoint >= _totalPoints - 1)
                return result;

            // currentMinimum starts at the threshold, so only segments under it become candidates,
            // while absoluteMinimum tracks the nearest segment for the fallback below.
            double currentMinimum = ROUTE_FOLLOWING_DEGREE_THRESHOLD;
            double absoluteMinimum = 1.0;
            int minimumIndex = _lastSmoothCheckStartPoint;
            bool lastPositionIsOnRoute = false;
            const int CHECK_NEXT_POINTS_COUNT = 10;

            for (int i = 0; i < CHECK_NEXT_POINTS_COUNT; i++)
            {
                // Near the end of the route the window shrinks, because each segment needs a point
                // after its start.
                if (_lastSmoothCheckStartPoint + i + 1 > _totalPoints - 1) break;

                var startPoint = _directionsPoints[_lastSmoothCheckStartPoint + i];
                var endPoint = _directionsPoints[_lastSmoothCheckStartPoint + i + 1];
                double variation = VariationInTwoPoints(startPoint, endPoint, originalGpsPosition);                
                // A variation of 0 means the fix lies inside this segment's latitude/longitude
                // box; the first such segment settles the result without looking further.
                if (variation == 0)
                {
                    //Here we need to check whether positon (long, lat) is insde a coordinate rectangle (any value between startpoint and endpoint) 
                    //when it's not in the y-direction, the Position is OffRoute
                    if (PointInCoordinateRectangleOffRoute(startPoint, endPoint, originalGpsPosition))
                    {
                        result.IsOffRoute = true;
                        return result;
                    }
                    _lastSmoothCheckStartPoint += i;
                    result.Bearing = startPoint.Bearing;
                    result.ErrorReducedPosition = GetErrorReducedPointInsideSegment(startPoint, endPoint, originalGpsPosition);
                    result.IsOffRoute = false;
                    return result;
                }

                // Strict less-than keeps the earliest segment on ties.
                if (variation < currentMinimum)
                {
                    lastPositionIsOnRoute = true;
                    currentMinimum = variation;
                    minimumIndex = _lastSmoothCheckStartPoint + i;
                }

                if (variation < absoluteMinimum)
                    absoluteMinimum = variation;
            }
            // The cursor moves to the nearest candidate even when the snap is rejected, and the
            // snapped point is used only if it lies within 15 m of the raw fix.
            if (lastPositionIsOnRoute)
            {
                _lastSmoothCheckStartPoint = minimumIndex;
                var startPoint = _directionsPoints[minimumIndex];
                var endPoint = _directionsPoints[minimumIndex + 1];
                var errorReducedPoint = GetErrorReducedPointInsideSegment(startPoint, endPoint, originalGpsPosition);
                if (originalGpsPosition.DistanceTo(errorReducedPoint) <= 15)
                {
                    result.Bearing = startPoint.Bearing;
                    result.ErrorReducedPosition = errorReducedPoint;
                    result.IsOffRoute = false;
                }
                else
                    result.IsOffRoute = true;
                return result;
            }
            // With no candidate, the cursor skips the whole window of ten. The fix still counts as
            // on route, though unsnapped, when its nearest box distance is under 0.0005°; for
            // example, 0.0003 gives IsOffRoute false with the raw position.
            _lastSmoothCheckStartPoint += CHECK_NEXT_POINTS_COUNT;
            result.IsOffRoute = absoluteMinimum >= 0.0005;
            return result;
        }
        /// <summary>
        /// Returns true only for segments of at least 100 m whose bearing is more than 20° from
        /// every compass axis, and only when the detour through the fix exceeds the segment length
        /// by over 40 m. For diagonal segments the box is wide, so lying inside it says little
        /// about nearness to the line.
        /// </summary>
        private bool PointInCoordinateRectangleOffRoute(VallaraPosition startPoint, VallaraPosition endPoint, VallaraPosition originalGpsPosition)
        {
            if (startPoint.Bearing == null || startPoint.DistanceToNextPosition < 100)
                return false;
            var bearing = startPoint.Bearing.Value;
            var range = 20;
            if ((bearing >= 0 && bearing < range) || (bearing > 90 - range && bearing < 90 + range) ||
                (bearing > 180 - range && bearing < 180 + range) || (bearing > 270 - range && bearing < 270 + range) ||
                (bearing > 360 - range && bearing <= 360))
                return false;

            var distToStart = startPoint.DistanceTo(originalGpsPosition);
            var distToEnd = endPoint.DistanceTo(originalGpsPosition);
            // Example: a 200 m segment with the fix 120 m from its start and 130 m from its end
            // gives 250 − 200 = 50 > 40, so off route.
            return (distToStart + distToEnd - startPoint.DistanceToNextPosition) > 40;
        }
        /// <summary>
        /// The route should start once the user comes within 20 meters of one of the first segments of the route.
        /// </summary>
        /// <param name="gpsPosition">Current gps position</param>
        /// <returns>Returns true the first time the user is close enough to the start of the route</returns>
        public bool ShouldStartRoute(VallaraPosition gpsPosition)
        {
            if (_shouldStartRoute) return false;            
            var firstStepPoints = _steps[0].PolylinePoints;
            // Only the first three segments of the first step are tested.
            int numberOfPointsToSkip = 3;
            for (int i = 0; i < numberOfPointsToSkip; i++)
            {
                if (i > firstStepPoints.Count - 1) return false;
                var startPoint = firstStepPoints[i];
                VallaraPosition endPoint;
                // The step's last point has no successor in the list, so the step's EndLocation
                // closes that segment.
                if (i == firstStepPoints.Count - 1)
                    endPoint = new VallaraPosition(_steps[0].EndLocation.Latitude, _steps[0].EndLocation.Longitude);
                else
                    endPoint = firstStepPoints[i + 1];
                var distToStart = startPoint.DistanceTo(gpsPosition);
                var distToEnd = endPoint.DistanceTo(gpsPosition);
                // Example: a 50 m segment with the fix 30 m and 35 m from its ends gives 65 − 50 =
                // 15 < 20, so the route starts.
                if ((distToStart + distToEnd - startPoint.DistanceToNextPosition) < 20)
                {
                    _shouldStartRoute = true;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Get another position inside a segment according to bearing
        /// </summary>
        /// <returns>The reduced error point</returns>
        private VallaraPosition GetErrorReducedPointInsideSegment(VallaraPosition segmentStart, VallaraPosition segmentEnd, VallaraPosition originalPoint)
        {
            var distanceToStart = segmentStart.DistanceTo(originalPoint);
            if (segmentStart.Bearing != null)
            {
                var newPosition = segmentStart.GetSecondPositionByBearingAndDistance(segmentStart.Bearing.Value, distanceToStart);
                newPosition.SpeedMeterPerSec = originalPoint.SpeedMeterPerSec;
                return newPosition;
            }
            var distanceToEnd = segmentEnd.DistanceTo(originalPoint);
            var div = distanceToStart / (distanceToStart + distanceToEnd);
            var latDis = segmentEnd.Latitude - segmentStart.Latitude;
            var lonDis = segmentEnd.Longitude - segmentStart.Longitude;
            var newGpsPosition = new VallaraPosition(segmentStart.Latitude + div * latDis, segmentStart.Longitude + div * lonDis);
            newGpsPosition.SpeedMeterPerSec = originalPoint.SpeedMeterPerSec;
            return newGpsPosition;
        }
        /// <summary>
        /// Returns the larger of the latitude gap and the longitude gap from the point to the
        /// segment's bounding box, and 0 when it lies inside. The longitude gap is scaled by
        /// cos(latitude) to match ground distance, so at 60° a gap of 0.0004 counts as 0.0002.
        /// </summary>
        private double VariationInTwoPoints(VallaraPosition startPoint, VallaraPosition endPoint, VallaraPosition checkingPoint)
        {
            var smallerLatitude = Math.Min(startPoint.Latitude, endPoint.Latitude);
            var greaterLatitude = Math.Max(startPoint.Latitude, endPoint.Latitude);
            var smallerLongitude = Math.Min(startPoint.Longitude, endPoint.Longitude);
            var greaterLongitude = Math.Max(startPoint.Longitude, endPoint.Longitude);
            double diffLatitude, diffLongitude;

            if (smallerLatitude <= checkingPoint.Latitude && checkingPoint.Latitude <= greaterLatitude)
                diffLatitude = 0;
            else if (checkingPoint.Latitude < smallerLatitude)
                diffLatitude = smallerLatitude - checkingPoint.Latitude;
            else
                diffLatitude = checkingPoint.Latitude - greaterLatitude;

            if (smallerLongitude <= checkingPoint.Longitude && checkingPoint.Longitude <= greaterLongitude)
                diffLongitude = 0;
            else if (checkingPoint.Longitude < smallerLongitude)
                diffLongitude = smallerLongitude - checkingPoint.Longitude;
            else
                diffLongitude = checkingPoint.Longitude - greaterLongitude;

            diffLongitude = diffLongitude * Math.Cos(checkingPoint.Latitude / 180 * Math.PI);
            return Math.Max(diffLatitude, diffLongitude);
        }
    }
}
