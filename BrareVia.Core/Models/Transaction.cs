/*
 * Records one car park transaction and builds a one-line description of it. HasAmount is true for
 * any non-null amount, zero included.
 */
using System;

namespace BrareVia.Core.Models
{
    public class Transaction
    {
        public int Id { get; set; }
        public DateTime TransactionTime { get; set; }
        public string Action  { get; set; }
        public string CarParkName { get; set; }
        public string CarParkLane { get; set; }
        public double? Amount { get; set; }

        public bool HasAmount => Amount != null;

        /// <summary>
        /// Uses a 12-hour clock with a lowercased AM/PM designator, and takes day and month names
        /// from the current culture.
        /// </summary>
        public string TransactionDetail => Action + " on " +
            TransactionTime.ToString("ddd MMM d,yyyy @ hh:mm ") +
            TransactionTime.ToString("tt").ToLower() + " via " + CarParkLane;
    }
}
