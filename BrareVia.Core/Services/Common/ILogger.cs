/*
 * Error reporting contract: an exception goes with either a property map or its source class and
 * method, each optionally tagged with a UUID.
 */
using System;
using System.Collections.Generic;

namespace BrareVia.Core.Services
{
    /// <summary>
    /// Analytics events and handled errors.
    /// </summary>
    public interface ILogger
    {
        void TrackError(Exception exception, IDictionary<string, string> properties = null, string UUID = "");
        void TrackError(Exception exception, string sourceClass, string method, string UUID = "");
    }
}
