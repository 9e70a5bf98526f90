/*
 * Holds the display labels and colour for one parking restriction.
 */
using System;

namespace BrareVia.Core.Models
{
    public class Restriction
    {
		public string Symble { get; set; }
		public string Type { get; set; }
		public string DaysLabel { get; set; }
		public string TimesLabel { get; set; }
		public string Colour { get; set; }
    }
}
