// A replacement of the unserved App Center SDK (Microsoft.AppCenter, .Analytics, .Crashes),
// written from its caller AppCenterLogger: a telemetry service that only writes what it is given
// to the trace log (System.Diagnostics.Trace). Nothing is sent anywhere.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.AppCenter
{
    /// <summary>
    /// Each call ends in a single Trace line tagged with the user id from SetUserId, and Crashes
    /// among Start's services hooks unhandled exceptions once. Here LogLevel holds only Verbose and
    /// filters nothing, unlike App Center, whose log level has more values and filters its own
    /// logging.
    /// </summary>
    public enum LogLevel
    {
        Verbose
    }

    public static class AppCenter
    {
        public static LogLevel LogLevel { get; set; }

        public static string UserId { get; private set; }

        public static void SetUserId(string userId)
        {
            UserId = userId;
        }

        /// <summary>
        /// Starts the given services (Analytics, Crashes) under the app secret.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            // The app secret is ignored here, unlike App Center, which needs a valid one to start.
            if (services.Contains(typeof(Crashes.Crashes)))
                Crashes.Crashes.Start();
            Log("Start", string.Join(", ", services.Select(s => s.Name)));
        }

        internal static void Log(string what, string text)
        {
            Trace.WriteLine($"AppCenter {what} [user {UserId}]: {text}");
        }

        internal static string Format(IDictionary<string, string> properties)
        {
            return properties == null ? "" : string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            AppCenter.Log("Event", name + " " + AppCenter.Format(properties));
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class ErrorAttachmentLog
    {
        public string Text { get; private set; }
        public string FileName { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName)
        {
            return new ErrorAttachmentLog { Text = text, FileName = fileName };
        }
    }

    public static class Crashes
    {
        /// <summary>
        /// Asked for the attachments of a crash report: an exception nothing handled.
        /// </summary>
        public static Func<Exception, IEnumerable<ErrorAttachmentLog>> GetErrorAttachments { get; set; }

        static bool _started;

        internal static void Start()
        {
            if (_started)
                return;
            _started = true;
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                var exception = e.ExceptionObject as Exception;
                var attachments = GetErrorAttachments?.Invoke(exception) ?? Enumerable.Empty<ErrorAttachmentLog>();
                AppCenter.Log("Crash", exception + Attachments(attachments));
            };
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
        {
            AppCenter.Log("Error", exception?.GetType().Name + ": " + exception?.Message + " " + AppCenter.Format(properties) + Attachments(attachments));
        }

        static string Attachments(IEnumerable<ErrorAttachmentLog> attachments)
        {
            return string.Concat(attachments.Select(a => $" [{a.FileName}: {a.Text}]"));
        }
    }
}
