/*
 * Holds a car park's id, its organisation, and its postal address, with each part of the address
 * stored as its own string.
 */
namespace BrareVia.Core.Models
{
   public class CarPark
    {
        public int CarParkId { get; set; }
        public string Organisation { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Suburb { get; set; }
        public string Postcode { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
    }
}
