/*
 * Compares doubles within an absolute tolerance, which is 0.0001 unless the caller gives another.
 */
using System;

namespace BrareVia.Core.Helpers
{
    public static class DoubleExtensions
    {
        public static bool IsApproximatelyEqualTo(this double initialValue, double value) =>
            IsApproximatelyEqualTo(initialValue, value, 0.0001);

        public static bool IsApproximatelyEqualTo(this double initialValue, double value, double maximumDifferenceAllowed)
        {
            // The comparison is strict, so 1.0 and 1.00005 are equal but a gap exactly equal to
            // the tolerance is not.
            return Math.Abs(initialValue - value) < maximumDifferenceAllowed;
        }
    }
}
