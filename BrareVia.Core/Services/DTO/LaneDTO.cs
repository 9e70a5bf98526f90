/*
 * Describes one car park lane for beacon-based detection: its type, group, detection mode,
 * sensitivities and the beacons assigned to it. The nullable timing and signal settings are read
 * through the Get methods, which fill in fixed defaults so callers get a number even when the JSON
 * left a setting out. A few fields are kept out of JSON and hold only values set in code.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class LaneDTO
    {
        [JsonProperty(PropertyName = "laneId")]
        public int LaneID { get; set; }

        /// <summary>
        /// CarParkID, RSSI and Closest carry [JsonIgnore], so they are neither read from the JSON
        /// nor written back; code must fill them.
        /// </summary>
        [JsonIgnore]
        public int CarParkID { get; set; }

        [JsonIgnore]
        public long RSSI { get; set; }

        [JsonProperty(PropertyName = "laneType")]
        public LaneType Type { get; set; }

        [JsonProperty(PropertyName = "laneGroupId")]
        public int LaneGroupID { get; set; }

        [JsonProperty(PropertyName = "laneGroupDelay")]
        public int? LaneGroupDelay { get; set; }

        [JsonProperty(PropertyName = "detectionType")]
        public LaneDetectionType DetectionType { get; set; }

        [JsonProperty(PropertyName = "sortOrder")]
        public int SortOrder { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "shortName")]
        public string ShortName { get; set; }

        [JsonProperty(PropertyName = "beaconSensitivity")]
        public int BeaconSensitivity { get; set; }

        [JsonProperty(PropertyName = "laneSensitivity")]
        public int LaneSensitivity { get; set; }

        [JsonProperty(PropertyName = "minRSSI")]
        public long? MinRSSI { get; set; }

        [JsonProperty(PropertyName = "minDetectionSecs")]
        public long? MinDetectionSecs { get; set; }

        [JsonProperty(PropertyName = "maxDetectionSecs")]
        public long? MaxDetectionSecs { get; set; }

        [JsonProperty(PropertyName = "retrySecs")]
        public long? RetrySecs { get; set; }

        [JsonIgnore]
        public bool Closest { get; set; }

        /// <summary>
        /// Returns the configured minimum signal strength, or 0 when none is set.
        /// </summary>
        public long GetMinRSSI()
        {
            if (MinRSSI != null)
            {
                return (long)MinRSSI;
            }

            return 0;
        }

        /// <summary>
        /// Falls back to 5 seconds when the JSON gave no minimum.
        /// </summary>
        public long GetMinDetectionSecs()
        {
            if (MinDetectionSecs != null)
            {
                return (long)MinDetectionSecs;
            }

            return 5;
        }

        /// <summary>
        /// With no maximum set, the maximum equals the minimum, which has its own default. If both
        /// are null the result is 5; if only a minimum of 8 is set, the result is 8.
        /// </summary>
        public long GetMaxDetectionSecs()
        {
            if (MaxDetectionSecs != null)
            {
                return (long)MaxDetectionSecs;
            }

            return GetMinDetectionSecs();
        }

        /// <summary>
        /// Defaults to 3 seconds when RetrySecs is null.
        /// </summary>
        public long GetRetrySecs()
        {
            if (RetrySecs != null)
            {
                return (long)RetrySecs;
            }

            return 3;
        }

        /// <summary>
        /// The initializer keeps this an empty list, not null, when the JSON has no laneBeacons
        /// key.
        /// </summary>
        [JsonProperty(PropertyName = "laneBeacons")]
        public List<LaneBeaconDTO> LaneBeacons { get; set; } = new List<LaneBeaconDTO>();
    }

    /// <summary>
    /// One beacon linked to a lane, with its identifiers, its raw and smoothed signal readings,
    /// proximity, accuracy and measured power at one metre.
    /// </summary>
    public class LaneBeaconDTO
    {
        [JsonProperty(PropertyName = "laneBeaconId")]
        public int LaneBeaconID { get; set; }

        [JsonProperty(PropertyName = "beaconId")]
        public string BeaconID { get; set; }

        [JsonProperty(PropertyName = "beaconName")]
        public string BeaconName { get; set; }

        [JsonProperty(PropertyName = "beaconSerialNo")]
        public string BeaconSerialNo { get; set; }

        [JsonProperty(PropertyName = "rssi")]
        public long RSSI { get; set; }

        [JsonProperty(PropertyName = "rssiSmoothed")]
        public long RSSISmoothed { get; set; }

        [JsonProperty(PropertyName = "proximity")]
        public long Proximity { get; set; }

        [JsonProperty(PropertyName = "accuracy")]
        public decimal Accuracy { get; set; }

        [JsonProperty(PropertyName = "measuredPowerAt1Meter")]
        public long MeasuredPowerAt1Meter { get; set; }
    }
}
