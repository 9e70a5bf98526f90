/*
 * Turns a number of seconds into hour and minute parts, each with a singular or plural label, for
 * display.
 */
using System;

namespace BrareVia.Core.Models
{
    public class Duration
    {
        public Duration(long value)
        {
            this.Value = Math.Abs(value);
            this.SetComponents();
        }

        /// <summary>
        /// Setting Value after construction does not recompute Hour or Min; only the constructor
        /// sets them.
        /// </summary>
        public long Value { get; set; }

        public int? Hour { get; private set; }
        public string HourText { get; private set; }

        public int Min { get; private set; }
        public string MinText { get; private set; }


        /// <summary>
        /// Uses the TimeSpan Hours and Minutes parts, so whole days and leftover seconds are
        /// dropped. Minutes below 1 become 1, so 0 s reads "1 min". Hour stays null when there are
        /// no hours. Example: 3725 s gives "1 hour 2 mins".
        /// </summary>
        private void SetComponents()
        {
            var ts = TimeSpan.FromSeconds(this.Value);

            var hour = ts.Hours;
            var min = ts.Minutes;

            if (min <= 0)
                min = 1;

            if (hour > 0)
            {
                this.Hour = hour;
                if (hour > 1)
                    this.HourText = "hours";
                else
                    this.HourText = "hour";
            }

            this.Min = min;

            if (min > 1)
                this.MinText = "mins";
            else
                this.MinText = "min";
        }

        public override string ToString()
        {
            if (this.Hour.HasValue)
            {
                return string.Format("{0} {1} {2} {3}", this.Hour.Value, this.HourText, this.Min, this.MinText);
            }

            return string.Format("{0} {1}", this.Min, this.MinText);
        }
    }
}
