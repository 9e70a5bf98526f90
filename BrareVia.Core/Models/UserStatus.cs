/*
 * Status of the user's account and car park presence, as filled by UserModel.GetUserStatus.
 */
using System;
using System.Collections.Generic;

namespace BrareVia.Core.Models
{
    public class UserStatus
    {
        public int UserId { get; set; }
        public string AccountType { get; set; }
        public bool EmailConfirmed { get; set; }
        public string AccessType { get; set; }

        public bool InCarpark { get; set; }
        public bool IsNested { get; set; }
        /// <summary>
        /// Defaults to true, so a blank status built for a failed response still reports a card.
        /// </summary>
        public bool HasCard { get; set; } = true;
        public DateTime? EntryTime { get; set; }
        public DateTime? EntryTimeUTC { get; set; }
        public DateTime ServerTimeUTC { get; set; }
        public int? SecondsInCarPark { get; set; }
        public int? HomeCarParkId { get; set; }
        public string HomeCarParkName { get; set; }
        /// <summary>
        /// Stays null unless set, as it is on the success path of GetUserStatus.
        /// </summary>
        public List<String> HomeCarParkLaneBeaconIds { get; set; }
        public bool CasualAccess { get; set; }

        /// <summary>
        /// Holds 0 when the response carried no car park id.
        /// </summary>
        public int CarParkId { get; set; }
        public string CarParkName { get; set; }
        public double? Amount { get; set; }
    }
}
