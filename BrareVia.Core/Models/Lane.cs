/*
 * Holds a car park lane's detection settings and its beacons as a ReactiveUI model. Only the
 * partial [Reactive] properties raise change notifications; the plain auto-properties do not. The
 * nullable timing and signal thresholds are read through getter methods that fill in defaults. The
 * copy constructor copies all other properties and clones each beacon, while Clone makes a shallow
 * copy. LaneBeacon carries per-beacon readings plus a History list that its own Clone clears.
 */
using System;
using System.Collections.Generic;
using ReactiveUI;
using ReactiveUI.SourceGenerators;

namespace BrareVia.Core.Models
{
    public partial class Lane : ReactiveObject
    {
        public List<LaneBeacon> LaneBeacons { get; set; } = new List<LaneBeacon>();
        
        [Reactive]
        public partial int LaneID { get; set; }
        public int CarParkID { get; set; }
        public long RSSI { get; set; }
        
        [Reactive]
        public partial LaneType Type { get; set; }
        
        public int LaneGroupID { get; set; }
        
        [Reactive]
        public partial int? LaneGroupDelay { get; set; }
        
        [Reactive]
        public partial LaneDetectionType DetectionType { get; set; }
        public int SortOrder { get; set; }
        
        [Reactive]
        public partial string Name { get; set; }
        
        [Reactive]
        public partial string ShortName { get; set; }
        public int BeaconSensitivity { get; set; }
        public int LaneSensitivity { get; set; }
        
        public long? MinRSSI { get; set; }
        public long? MinDetectionSecs { get; set; }
        public long? MaxDetectionSecs { get; set; }
        public long? RetrySecs { get; set; }
        public bool Closest { get; set; }

        /// <summary>
        /// Entry covers four lane types and exit covers two; any other type makes both false. Both
        /// are computed on each read and raise no notification when Type changes.
        /// </summary>
        public bool IsEntryLane => Type == LaneType.EntryLane ||
                                   Type == LaneType.NestedEntryLane ||
                                   Type == LaneType.PedesLane ||
                                   Type == LaneType.ExternalAccess;

        public bool IsExitLane => Type == LaneType.ExitLane ||
                                  Type == LaneType.NestedExitLane;

        /// <summary>
        /// A null MinRSSI reads as 0.
        /// </summary>
        public long GetMinRSSI()
        {
            return MinRSSI != null ? (long) MinRSSI : 0;
        }

        public long GetMinDetectionSecs()
        {
            return MinDetectionSecs != null ? (long) MinDetectionSecs : 5;
        }

        /// <summary>
        /// Falls back through GetMinDetectionSecs. With both limits null the result is 5, and with
        /// MinDetectionSecs 8 and no maximum it is 8.
        /// </summary>
        public long GetMaxDetectionSecs()
        {
            return MaxDetectionSecs != null ? (long)MaxDetectionSecs : GetMinDetectionSecs();
        }

        public long GetRetrySecs()
        {
            // A null RetrySecs reads as 3.
            return RetrySecs != null ? (long)RetrySecs : 3;
        }

        #region Constructors
        public Lane() { }
        /// <summary>
        /// A null source leaves every property at its default, with an empty LaneBeacons list.
        /// Otherwise the source's LaneBeacons must be non-null for the ForEach below.
        /// </summary>
        public Lane(Lane lane)
        {
            if (lane != null)
            {
                LaneID = lane.LaneID;
                CarParkID = lane.CarParkID;
                RSSI = lane.RSSI;
                Type = lane.Type;
                LaneGroupID = lane.LaneGroupID;
                LaneGroupDelay = lane.LaneGroupDelay;
                DetectionType = lane.DetectionType;
                SortOrder = lane.SortOrder;
                Name = lane.Name;
                ShortName = lane.ShortName;
                BeaconSensitivity = lane.BeaconSensitivity;
                LaneSensitivity = lane.LaneSensitivity;
                Closest = lane.Closest;
                MinRSSI = lane.MinRSSI;
                MinDetectionSecs = lane.MinDetectionSecs;
                MaxDetectionSecs = lane.MaxDetectionSecs;
                RetrySecs = lane.RetrySecs;
                // Each beacon is cloned into this lane's own list, so the copy shares no beacon
                // objects with the source. LaneBeacon.Clone also sets each copied beacon's History
                // to null.
                lane.LaneBeacons.ForEach(b =>
                {
                    LaneBeacons.Add(b.Clone());
                });
            }
        }
        
        #endregion
        /// <summary>
        /// MemberwiseClone is shallow, so the copy shares the same LaneBeacons list and beacon
        /// objects with the original. Adding or editing beacons through one shows in the other; the
        /// copy constructor gives separate beacons.
        /// </summary>
        public Lane Clone()
        {
            return MemberwiseClone() as Lane;
        }
    }

    public class LaneBeacon
    {
        public int LaneBeaconID { get; set; }
        public string BeaconID { get; set; }
        public string BeaconName { get; set; }
        public string BeaconSerialNo { get; set; }
        public long RSSI { get; set; }
        public long RSSISmoothed { get; set; }
        public long Proximity { get; set; }
        public decimal Accuracy { get; set; }
        public long MeasuredPowerAt1Meter { get; set; }
        public List<LaneBeacon> History { get; set; }

        #region Constructors
        public LaneBeacon()
        {
            History = new List<LaneBeacon>();
        }
        #endregion
        /// <summary>
        /// Only the copy's History is cleared and the original keeps its list. Code that reads
        /// History on a cloned beacon must allow for null.
        /// </summary>
        public LaneBeacon Clone()
        {
            var b = MemberwiseClone() as LaneBeacon;
            b.History = null;
            
            return b;
        }
    }
}
