using System.Collections.Generic;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// A contact with the addresses to show on the map.
    /// </summary>
    public class MyContact
    {
        public string Name { get; set; }
        public List<MyContactAddress> Addresses { get; set; } = new List<MyContactAddress>();
    }

    /// <summary>
    /// A postal address; its position is filled in by geocoding.
    /// </summary>
    public class MyContactAddress
    {
        public string Street { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public double latitude;
        public double longitude;
    }
}
