using System.Collections.Generic;
using BrareVia.Core.Models;
using BrareVia.Core.Services.Responses;
using BrareVia.UI.Views;

namespace BrareVia.UI.Events.Access
{
    /// <summary>
    /// The access state the car screens show: the car park the ranged beacons belong to, its lanes
    /// and the closest of them, and the lane being used with its outcome.
    /// </summary>
    public class AccessStatusData
    {
        public AccessStatus AccessStatus { get; set; }
        public CarParkDetailResponse CarPark { get; set; }
        public List<Lane> Lanes { get; set; } = new List<Lane>();
        public Lane ClosestLane { get; set; }
        public Lane AccessedLane { get; set; }
        public string ReservedBay { get; set; }
    }

    /// <summary>
    /// Why a beacon payload is sent: a lane was opened for entry or for exit. Its values are those
    /// of PayloadReason.
    /// </summary>
    public enum PayloadReasonType
    {
        EntryTriggerActivated = 1,
        ExitTriggerActivated = 2
    }

    public enum PayloadReason
    {
        Enter = PayloadReasonType.EntryTriggerActivated,
        Exit = PayloadReasonType.ExitTriggerActivated
    }
}
