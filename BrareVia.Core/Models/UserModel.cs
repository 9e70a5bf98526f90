/*
 * Stores the signed-in user's details and converts a status response into a UserStatus.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Models
{
    /// <summary>
    /// OptOut serializes every public member unless it is marked to be ignored.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class UserModel
    {
        public int UserId { get; set; }
        public string Token { get; set; }
        public string UUID { get; set; }
        public string AccountType { get; set; }
        public string UserEmail { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNum { get; set; }
        public int? HomeCarParkId { get; set; }
        public string HomeCarParkName { get; set; }
        public AuthType AuthType { get; set; }


        public double? HomeCarParkLatitude { get; set; }

        public double? HomeCarParkLongitude { get; set; }

        public string GroupZoneName { get; set; }
        public string GroupZoneColorCode { get; set; }
        public string GroupZoneCode { get; set; }

        /// <summary>
        /// A null response gives null. A failed response gives a blank UserStatus, with UserId 0,
        /// HasCard true and a null beacon list. Any other response is copied field by field, and
        /// the lane beacon IDs are collected as well.
        /// </summary>
        public UserStatus GetUserStatus(UserStatusResponse statusResponse)
        {
            if(statusResponse == null)
            {
                return null;
            }
            if(statusResponse.Result == Status.Failure)
            {
                return new UserStatus();
            }

            var userstatus = new UserStatus();
            userstatus.UserId = UserId;
            userstatus.AccountType = statusResponse.AccountType;
            userstatus.EmailConfirmed = statusResponse.EmailConfirmed;
            userstatus.AccessType = statusResponse.AccessType;
            userstatus.InCarpark = statusResponse.InCarpark;
            userstatus.IsNested = statusResponse.IsNested;
            userstatus.EntryTime = statusResponse.EntryTime;
            userstatus.EntryTimeUTC = statusResponse.EntryTimeUTC;
            userstatus.ServerTimeUTC = statusResponse.ServerTimeUTC;
            userstatus.SecondsInCarPark = statusResponse.SecondsInCarPark;
            userstatus.HomeCarParkId = statusResponse.HomeCarParkId;
            userstatus.HomeCarParkName = statusResponse.HomeCarParkName;
            userstatus.HasCard = statusResponse.HasCard;
            // A missing car park id becomes 0.
            userstatus.CarParkId = statusResponse.CarParkId.HasValue ? statusResponse.CarParkId.Value : 0;
            userstatus.CarParkName = statusResponse.CarParkName;
            userstatus.CasualAccess = statusResponse.CasualAccess;
            userstatus.Amount = statusResponse.Amount;
            // The list is created before the lanes check, so on this path it is never null, only
            // empty when there are no lanes.
            userstatus.HomeCarParkLaneBeaconIds = new List<string>();
            if (statusResponse.Lanes != null)
            {
                // The mapping configuration is built anew on every call that has lanes.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<LaneBeaconDTO, LaneBeacon>();
                    cfg.CreateMap<LaneDTO, Lane>();
                });
                var mapper = config.CreateMapper();
                var lanes = mapper.Map<List<Lane>>(statusResponse.Lanes);
                foreach (var lane in lanes)
                {
                    // Beacon IDs from all lanes are concatenated in lane order, and duplicates are
                    // kept.
                    userstatus.HomeCarParkLaneBeaconIds.AddRange(lane.LaneBeacons.Select(x => x.BeaconID));
                }
            }

            return userstatus;
        }
    }
}
