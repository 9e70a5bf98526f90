using BrareVia.UI.Views;

namespace BrareVia.UI.Helpers
{
    public static class AccessHelper
    {
        /// <summary>
        /// Whether the access status may move from one step to another: a lane is chosen only when
        /// none is being used, it is granted only after it was chosen, and it ends (entered, exited,
        /// time or cost shown) only after it was granted. Proximity states follow the beacons, but not
        /// while a lane is being used.
        /// </summary>
        public static bool ShouldBeUpdatedByStatus(AccessStatus from, AccessStatus to)
        {
            if (from == to)
                return false;
            switch (to)
            {
                case AccessStatus.Processing:
                case AccessStatus.LaneSelected:
                    return !InUse(from);
                case AccessStatus.AccessGranted:
                case AccessStatus.LaneResponseAvailable:
                    return from == AccessStatus.Processing || from == AccessStatus.LaneSelected;
                case AccessStatus.EnterSuccess:
                case AccessStatus.ExitSuccess:
                case AccessStatus.LaneResponseShowTime:
                case AccessStatus.LaneResponseShowCost:
                    return from == AccessStatus.AccessGranted || from == AccessStatus.LaneResponseAvailable;
                default:
                    return !InUse(from);
            }
        }

        private static bool InUse(AccessStatus status)
            => status == AccessStatus.Processing || status == AccessStatus.LaneSelected
               || status == AccessStatus.AccessGranted || status == AccessStatus.LaneResponseAvailable;
    }
}
