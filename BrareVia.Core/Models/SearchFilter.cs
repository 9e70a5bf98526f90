/*
 * Carries map search options: parking kinds, facility requirements and an optional maximum
 * clearance.
 */
namespace BrareVia.Core.Models
{
    public class SearchFilter
    {
        public bool EnableOffStreetParking { get; set; }
        public bool EnableOnStreetParking { get; set; }
        public bool UbipayAvailable { get; set; }
        public bool ChargingAvailable { get; set; }
        public bool ValetAvailable { get; set; }
        public bool DisabledSpaceAvailable { get; set; }
        public double? MaxClearance { get; set; }
    }
}
