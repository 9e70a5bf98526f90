/*
 * Holds the access status handed to it at construction, readable but not settable from outside.
 */
using BrareVia.UI.Views;

namespace BravaZa.Droid.CarAppService
{
    public class AccessUserInfo
    {
        public AccessUserInfo(AccessStatus accessStatus)
        {
            AccessStatus = accessStatus;
        }

        public AccessStatus AccessStatus { get; private set; }
    }

}
