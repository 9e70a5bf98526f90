/*
 * Pairs a street type name with its abbreviation.
 */
namespace BrareVia.Core.Models
{
	public class StreetTypeAbbreviation
	{
		public string TypeName { get; set; }
		public string TypeAbbreviation { get; set; }
	}
}
