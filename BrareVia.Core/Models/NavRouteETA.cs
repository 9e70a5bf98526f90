/*
 * Carries a route's estimated travel time and distance as integers.
 */
namespace BrareVia.Core.Models
{
    public class NavRouteETA
    {
        public int DurationInSecs { get; set; }
        public int DistanceInMeters { get; set; }
    }
}
