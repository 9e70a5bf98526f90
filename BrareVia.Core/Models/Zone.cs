/*
 * Zone details with rates and payment settings, and a minutes-to-amount pair that also carries a
 * preformatted amount string.
 */
using System.Collections.Generic;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Models
{
    public class Zone
    {
        public long ZoneId { get; set; }
        public string ZoneName { get; set; }
        public string Desc { get; set; }
        public string RatePerHour { get; set; }
        public string RateDuration { get; set; }
        public List<Rate> Rates { get; set; }
        /// <summary>
        /// Stored as a string here, while UserFavourite keeps its StationId as an int.
        /// </summary>
        public string StationId { get; set; }
        public string SegmentId { get; set; }
        public int PaymentMethod { get; set; }
        public double PreAuthAmount { get; set; }
    }

    public class ZoneAmount
    {
        public int Mins { get; set; }
        public double Amount { get; set; }
        public string AmountString { get; set; }
    }
}
