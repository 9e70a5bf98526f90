using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.UI.Helpers
{
    /// <summary>
    /// A map pin's label carries what the pin stands for: "station:" or "segment:" followed by the
    /// station's or segment's JSON.
    /// </summary>
    public static class MapHelpers
    {
        public const string StationPrefix = "station:";
        public const string SegmentPrefix = "segment:";

        /// <summary>
        /// The station a pin label carries, or null when it carries none.
        /// </summary>
        public static StationDTO GetStationFromLabel(string label) => FromLabel<StationDTO>(label, StationPrefix);

        public static SegmentDTO GetSegmentFromLabel(string label) => FromLabel<SegmentDTO>(label, SegmentPrefix);

        private static T FromLabel<T>(string label, string prefix) where T : class
            => label != null && label.StartsWith(prefix) ? JsonConvert.DeserializeObject<T>(label.Substring(prefix.Length)) : null;
    }
}
