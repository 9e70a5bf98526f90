using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Beacon readings for one moment. The userID key here is separate from the inherited userId
    /// key, and both are sent.
    /// </summary>
    public class BeaconPayloadRequest : BaseApiRequest
    {
        /// <summary>
        /// The base copies the environment's UserId into UserId only. UserID must be set by the
        /// caller.
        /// </summary>
        public BeaconPayloadRequest(IRuntimeEnvironment runtimeEnvironment) : base(runtimeEnvironment)
        {

        }

        /// <summary>
        /// UserID
        /// </summary>
        [JsonProperty(PropertyName = "userID")]
        public long UserID { get; set; }

        /// <summary>
        /// if current device is in car park
        /// </summary>
        [JsonProperty(PropertyName = "inCarPark")]
        public bool InCarPark { get; set; }

        /// <summary>
        /// if current device is nested
        /// </summary>
        [JsonProperty(PropertyName = "isNested")]
        public bool IsNested { get; set; }

        /// <summary>
        /// reasonType defines the status send by the device:
        /// "0 - Known persID (entry, exit, scanned)
        /// 2 - Unknown persID with/without RFID card
        /// 4 - Unknown persID + RFID card + VALLARA user
        /// 8 - Unknown plate recognized by LPR (only if Lane configurred with dangle picture / ALPR camera)
        /// 12 - Tag not present, timeout
        /// 15 - Tag old battery level low, timeout"
        /// </summary>
        [JsonProperty(PropertyName = "reasonType")]
        public long ReasonType { get; set; }

        /// <summary>
        /// Car Park ID
        /// </summary>
        [JsonProperty(PropertyName = "carParkID")]
        public long CarParkID { get; set; }

        /// <summary>
        /// Computed lane ID (nullable)
        /// </summary>
        [JsonProperty(PropertyName = "calculatedLaneID")]
        public long? CalculatedLaneID { get; set; }

        /// <summary>
        /// Lane ID (nullable)
        /// </summary>
        [JsonProperty(PropertyName = "laneID")]
        public int? LaneID { get; set; }

        /// <summary>
        /// The UTC timestamp for which the payload was generated (e.g., 2014-02-23T23:56:49.514Z
        /// </summary>
        [JsonProperty(PropertyName = "timestampUTC")]
        public DateTime TimestampUTC { get; set; }
        
        /// <summary>
        /// Starts as an empty list so DeepCopy and callers can enumerate it without a null check.
        /// If it is set to null, DeepCopy throws.
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public List<BeaconPayloadItemDTO> Items { get; set; } = new List<BeaconPayloadItemDTO>();
        
        /// <summary>
        /// Returns a copy whose item list and items are new, so changing the copy's readings does
        /// not touch this request.
        /// </summary>
        public  BeaconPayloadRequest DeepCopy()
        {
            // MemberwiseClone copies every field shallowly. Value fields and strings need no more,
            // but the list reference must be replaced.
            var copy = (BeaconPayloadRequest)this.MemberwiseClone();
            // A fresh list is needed; otherwise both requests would share and mutate one list.
            copy.Items = new List<BeaconPayloadItemDTO>();
            foreach (var item in this.Items)
            {
                // Each item is copied too, so edits to an item in the copy stay in the copy.
                var itemCopy = item.DeepCopy();
                copy.Items.Add(itemCopy);
            }
            return copy;
        }
    }    
}
