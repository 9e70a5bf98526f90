/*
 * Holds a car park's id, name, lanes, home flag and available-space count.
 */
using System.Collections.Generic;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Models
{
    public class CarParkDetail
    {
        public CarParkDetail()
        {
        }

        public int CarParkID { get; set; } = 0;
        public string CarParkName { get; set; }
        public List<Lane> Lanes { get; set; }
        public bool HomeCarPark { get; set; }
        /// <summary>
        /// Starts at -1, so -1 means no count has been set yet.
        /// </summary>
        public int AvailableSpaces { get; set; } = -1;
    }
}
