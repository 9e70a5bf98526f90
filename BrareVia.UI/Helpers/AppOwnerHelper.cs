using BrareVia.Core;

namespace BrareVia.UI.Helpers
{
    public static class AppOwnerHelper
    {
        /// <summary>
        /// The id of the beacon job: one per app build, so scheduling it again replaces the pending one.
        /// </summary>
        public static int GetBlueCatsJobId() => App.AppOwner == AppOwner.WelneriaAirport ? 1002 : 1001;
    }
}
