/*
 * Describes a paid parking session, with most times, durations and rates held as strings and zone,
 * vehicle and rate details alongside. Only StartTime and Amount are ReactiveUI properties that
 * raise change notifications; the rest are plain auto-properties, so bound views do not see their
 * changes. HasRates is computed on each read by negating the IsNullOrEmpty helper from
 * BrareVia.Core.Helpers applied to Rates.
 */
using System.Collections.Generic;
using BrareVia.Core.Helpers;
using ReactiveUI;
using ReactiveUI.SourceGenerators;

namespace BrareVia.Core.Models
{
    public partial class PayStatus : ReactiveObject
    {
        public int UserPayId { get; set; }
        public string StopTime { get; set; }
        public string StopTimeUTC { get; set; }
        public string ExpiryTime { get; set; }
        public string ServerTime { get; set; }
        public string SecondsActive { get; set; }
        public string AmountString { get; set; }
        [Reactive] public partial string StartTime { get; set; }
        [Reactive] public partial double? Amount { get; set; }
        public string VehicleID { get; set; }
        public string VehicleLicensePlate { get; set; }
        public string VehicleDescription { get; set; }
        public string VehicleStateID { get; set; }
        public string VehicleStateName { get; set; }
        public string RatePerHour { get; set; }
        public string RateDuration { get; set; }
        public bool CanExtend { get; set; }
        public bool CanStop { get; set; }
        public bool HasRates => !Rates.IsNullOrEmpty();
        public string ZoneName { get; set; }
        public string ZoneDescription { get; set; }
        public List<Rate> Rates { get; set; }
        public string StartTimeUTC { get; set; }
        public long ReamingSecs { get; set; }
        public int ZoneId { get; set; }
    }
}
