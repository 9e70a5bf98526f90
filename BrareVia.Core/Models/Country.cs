/*
 * Pairs a country id with its name and code.
 */
namespace BrareVia.Core.Models
{
    public class Country
    {
        public int CountryId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }

        /// <summary>
        /// Returns only the name, so any text built from the object shows the name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
