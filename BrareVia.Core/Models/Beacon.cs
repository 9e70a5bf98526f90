/*
 * Holds the latest reading of one beacon and merges newer readings into itself through Update.
 */
using System;
using Newtonsoft.Json;

namespace BrareVia.Core.Models
{
    public class Beacon
    {
        public string BeaconID { get; set; }
        public string SerialNumber { get; set; }
        public string Name { get; set; }
        public long RSSI { get; set; }
        public long Proximity { get; set; }
        public decimal Accuracy { get; set; }
        public int MeasuredPowerAt1Meter { get; set; }
        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// Copies every field from beaconModel onto this instance and returns true when any of the
        /// seven compared fields differed. LastUpdated is copied but never compared, so a reading
        /// whose only change is a newer timestamp returns false yet still refreshes it. A null
        /// beaconModel throws before anything is copied.
        /// </summary>
        public bool Update(Beacon beaconModel)
        {
            var updated = false;

            // Each check only sets the flag and none returns early, so all fields are still copied
            // below.
            if (this.BeaconID != beaconModel.BeaconID)
                updated = true;

            if (this.SerialNumber != beaconModel.SerialNumber)
                updated = true;

            if (this.Name != beaconModel.Name)
                updated = true;

            if (this.RSSI != beaconModel.RSSI)
                updated = true;

            if (this.Proximity != beaconModel.Proximity)
                updated = true;

            if (this.Accuracy != beaconModel.Accuracy)
                updated = true;

            if (this.MeasuredPowerAt1Meter != beaconModel.MeasuredPowerAt1Meter)
                updated = true;

            this.BeaconID = beaconModel.BeaconID;
            this.SerialNumber = beaconModel.SerialNumber;
            this.Name = beaconModel.Name;
            this.RSSI = beaconModel.RSSI;
            this.Proximity = beaconModel.Proximity;
            this.Accuracy = beaconModel.Accuracy;
            this.MeasuredPowerAt1Meter = beaconModel.MeasuredPowerAt1Meter;
            this.LastUpdated = beaconModel.LastUpdated;

            return updated;
        }
    }
}
