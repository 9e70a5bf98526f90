/*
 * Pairs a vehicle type id with a name, and shows the name as its text.
 */
namespace BrareVia.Core.Models
{
    public class VehicleType
    {
        public int TypeId { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
