using Newtonsoft.Json;
using BrareVia.Core.Services.Common;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Audit event sent with the shared device and app fields from BaseApiRequest. The start
    /// coordinates are nullable and may be left unset.
    /// </summary>
    public class AuditEventRequest : BaseApiRequest
    {
        /// <summary>
        /// A null environment is accepted and leaves every base field at its default.
        /// </summary>
        public AuditEventRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {
        }

        /// <summary>
        /// Event Type
        /// "APP_RUNNING, LOCATION_TRACK, WIFI_ROUTER, CARPLAY_ENTER, CARPLAY_EXIT
        /// GEOFENCE_ENTERED, GEOFENCE_EXITED, GEOFENCE_DWELLING"
        /// </summary>
        [JsonProperty(PropertyName = "eventType")]
        public string EventType { get; set; }

        /// <summary>
        /// Station ID
        /// </summary>
        [JsonProperty(PropertyName = "stationId")]
        public int StationId { get; set; }

        /// <summary>
        /// Start Latitude
        /// </summary>
        [JsonProperty(PropertyName = "startLatitude")]
        public double? StartLatitude { get; set; }

        /// <summary>
        /// Start Longitude
        /// </summary>
        [JsonProperty(PropertyName = "startLongitude")]
        public double? StartLongitude { get; set; }

    }
}
