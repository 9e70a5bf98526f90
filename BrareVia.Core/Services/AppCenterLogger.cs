/*
 * Sends analytics events and handled errors to App Center and adds user context to every error.
 * The constructor starts the SDK at once and installs a callback that attaches a short text log to
 * crash reports. All three error methods go through AddUserInfo, which copies the caller's
 * properties and adds country and, when a user is logged in, identity keys before
 * Crashes.TrackError is called. Settings are read each time a report or error is built, so they
 * reflect the user at that moment and not at construction.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services
{
    public class AppCenterLogger : ILogger
    {
        private readonly IAppSettings _appSettings;
        private readonly IRuntimeEnvironment _runtime;

        private string UDID = "";

        public AppCenterLogger(IAppSettings appSettings, IRuntimeEnvironment runtimeEnvironment)
        {
            _appSettings = appSettings;
            _runtime = runtimeEnvironment;

            Initialise();
        }

        void Initialise()
        {
            // The callback reads settings when App Center asks for attachments. With a logged-in
            // user it attaches one text with email, user id, UUID and country, named by the user
            // id; otherwise it attaches only the country under the name "Country".
            Crashes.GetErrorAttachments = (report) =>
            {

                if (_appSettings.IsLoggedIn)
                {
                    // Sets the App Center user id so the report is tied to this user as well as
                    // carrying the attachment.
                    AppCenter.SetUserId(_appSettings.UserId.ToString() ?? string.Empty);

                    return new[] {
                                ErrorAttachmentLog.AttachmentWithText("UserEmail: " + (_appSettings.CurrentUser.UserEmail ?? string.Empty) +
                                                                      " UserId: " + (_appSettings.UserId.ToString() ?? string.Empty) +
                                                                      " UUID: " + (_appSettings.UUID ?? string.Empty) +
                                                                      " Country: " + (_runtime.HomeCountryCode ?? string.Empty), _appSettings.UserId.ToString())
                            };
                }

                return new[] { ErrorAttachmentLog.AttachmentWithText("Country: " + (_runtime.HomeCountryCode ?? string.Empty), "Country") };
            };

            // The log level is set before Start so the SDK's own startup is logged verbosely too.
            AppCenter.LogLevel = LogLevel.Verbose;
            // Both platform keys go in one semicolon-separated string, and Analytics and Crashes
            // start together in this single call.
            AppCenter.Start(
                "ios=<ios-app-secret>;" +
                "android=<android-app-secret>",
                   typeof(Analytics), typeof(Crashes));
        }

        public void TrackEvent(string eventName, IDictionary<string, string> properties = null)
        {
            Analytics.TrackEvent(eventName, properties);
        }

        /// <summary>
        /// Properties are copied and extended by AddUserInfo, so the caller's dictionary is not
        /// changed. An empty attachment array is passed with the error.
        /// </summary>
        public void TrackError(Exception exception, IDictionary<string, string> properties = null, string UUID = "")
        {
            properties = AddUserInfo(properties, UUID);

            Crashes.TrackError(exception, properties, new ErrorAttachmentLog[0]);
        }

        /// <summary>
        /// AddUserInfo(null) creates a fresh dictionary whose keys never include "Source" or
        /// "CallerMethod", so the two Add calls cannot clash with an existing key.
        /// </summary>
        public void TrackError(Exception exception, string sourceClass, string method, string UUID = "")
        {
            var properties = AddUserInfo(null, UUID);
            properties.Add("Source", sourceClass);
            properties.Add("CallerMethod", method);
            Crashes.TrackError(exception, properties, new ErrorAttachmentLog[0]);
        }
        

        /// <summary>
        /// Always returns a new dictionary. Because Add is used, a caller dictionary that already
        /// holds "Country", or "UserEmail", "UserId", "UUID" or "AuthType" when a user is logged
        /// in, makes this throw ArgumentException.
        /// </summary>
        private IDictionary<string, string> AddUserInfo(IDictionary<string, string> properties, string UUID = "")
        {
            properties = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
            properties.Add("Country", _runtime.HomeCountryCode ?? string.Empty);

            if (_appSettings.IsLoggedIn)
            {
                // As a side effect, every error logged for a logged-in user also updates the App
                // Center user id.
                AppCenter.SetUserId(_appSettings.UserId.ToString() ?? string.Empty);
                properties.Add("UserEmail", _appSettings.CurrentUser.UserEmail ?? "");
                properties.Add("UserId", _appSettings.UserId.ToString());

                // The UUID comes from the parameter, not from the settings, and is left out when
                // it is empty. For example, TrackError(ex, props) adds no UUID key.
                if(!string.IsNullOrEmpty(UUID))
                    properties.Add("UUID", UUID);

                properties.Add("AuthType", _appSettings.CurrentUser.AuthType.ToString());
            }
            return properties;
        }

        /// <summary>
        /// Behaves the same as the first TrackError overload; a null properties argument is
        /// accepted because AddUserInfo replaces it with an empty dictionary.
        /// </summary>
        public void SendReport(Exception exception, IDictionary<string, string> properties, string UUID = "")
        {
            properties = AddUserInfo(properties, UUID);

            Crashes.TrackError(exception, properties, new ErrorAttachmentLog[0]);
        }

    }
}
