/*
 * Stores a distance in meters and derives a walking-time Duration from it each time the value is
 * set.
 */
using System;

namespace BrareVia.Core.Models
{
    public class Distance
    {
        public Distance(double distance)
        {
            this.DistanceValue = distance;
        }

        double mDistance;
        public double DistanceValue
        {
            get { return mDistance; }
            set
            {
                // A negative input is stored as its magnitude. The Duration is recomputed on every
                // set, including the set done by the constructor.
                mDistance = Math.Abs(value);
                this.CalculateWalkingTime(mDistance);
            }
        }

        public string DistanceText
        {
            get
            {
                // Converts meters to km with up to two decimals: 1234 gives "1.23 km" and 1000
                // gives "1 km".
                return String.Format("{0} km", (mDistance / 1000).ToString("0.##"));
            }
        }

        public Duration Duration { get; private set; }

        /// <summary>
        /// Assumes a walking speed of 4000 m per hour. Example: 1000 m gives 0.25 h, which is 900 s
        /// after truncation to whole seconds.
        /// </summary>
        protected void CalculateWalkingTime(double distance)
        {
            var walkingMetersPerHour = 4000;
            var walkingTimeInHour = distance / walkingMetersPerHour;

            var walkingTimeinSec = (long)(walkingTimeInHour * 60 * 60); //walkingTimeInHour * 60(min) * 60(sec)

            this.Duration = new Duration(walkingTimeinSec);
        }
    }
}
