/*
 * Bundles a navigation target, the current location, camera zoom, bearing and tilt, and an update
 * interval.
 */
using System;

namespace BrareVia.Core.Models
{
    public class VallaraNavigationTarget
    {
        public VallaraPosition Target {get;set;}
        public VallaraPosition CurrentLocation {get;set;}
        public double ZoomLevel { get; set; }
        public double Bearing { get; set; }
        public double Tilt { get; set; }

        public TimeSpan UpdateTimeSpan { get; set; }

    }
}
