/*
 * Stores a searched place with its coordinates. LastSearchedTime is a string that defaults to a
 * fixed timestamp rather than null.
 */
namespace BrareVia.Core.Models
{
    public class SearchedPlace
    {
        public string PlaceId { get; set; }
        public string PrimaryText { get; set; }
        public string SecondaryText { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string LastSearchedTime { get; set; } = "1900-01-01T00:00:00";
    }
}
