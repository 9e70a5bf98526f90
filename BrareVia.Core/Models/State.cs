/*
 * Holds a state record. ToString returns Name, so string conversions show the name.
 */
namespace BrareVia.Core.Models
{
    public class State
    {
        public int StateId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
