/*
 * Holds the four corner positions of a visible map region.
 */
using System;

namespace BrareVia.Core.Models
{
    public class VallaraBounds
    {
        public VallaraPosition FarRight { get; set; }
        public VallaraPosition FarLeft { get; set; }
        public VallaraPosition NearLeft { get; set; }
        public VallaraPosition NearRight { get; set; }

        /// <summary>
        /// Lists the corners in the order FarLeft, FarRight, NearRight, NearLeft, one per line. A
        /// null corner prints as an empty value after its label.
        /// </summary>
        public override string ToString()
        {
            return $"FarLeft: {FarLeft }{Environment.NewLine}" +
                   $"FarRight: { FarRight }{Environment.NewLine}" +
                   $"NearRight: { NearRight }{Environment.NewLine}" +
                   $"NearLeft: { NearLeft }";
        }
    }
}
