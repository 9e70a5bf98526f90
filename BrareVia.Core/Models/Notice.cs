/*
 * Describes a car park's lanes and the beacon ids linked to each lane, along with beacon readings
 * and a title-and-message pair.
 */
using System;
using System.Collections.Generic;

namespace BrareVia.Core.Models
{
    public class NoticeBeaconInfo
    {
        public string BeaconID { get; set; }
        public long RSSI { get; set; }
    }

    public class NoticeLaneInfo
    {
        public long LaneId { get; set; }
        public string ShortName { get; set; }
        public LaneType Type { get; set; }
        /// <summary>
        /// Holds beacon ids as plain strings, not as Beacon objects.
        /// </summary>
        public List<string> Beacons { get; set; }
    }

    public class NoticeDetail
    {
        public int CarParkId { get; set; }
        public string CarParkName { get; set; }
        public List<NoticeLaneInfo> Lanes { get; set; }
    }

    public class NoticeMessage
    {
        public string Title { get; set; }
        public string Message { get; set; }

    }
}
