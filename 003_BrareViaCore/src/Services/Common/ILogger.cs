using System;
using System.Collections.Generic;

namespace BrareVia.Core.Services
{
    /// <summary>
    /// Analytics events and handled errors.
    /// </summary>
    public interface ILogger
    {
        void TrackEvent(string eventName, IDictionary<string, string> properties = null);
        void TrackError(Exception exception, IDictionary<string, string> properties = null, string UUID = "");
        void TrackError(Exception exception, string sourceClass, string method, string UUID = "");
        void SendReport(Exception exception, IDictionary<string, string> properties, string UUID = "");
    }
}
