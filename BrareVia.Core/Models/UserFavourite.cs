/*
 * Describes a favourite station, whose equality and hash depend only on StationId.
 */
using Newtonsoft.Json;
using BrareVia.Core.Services.Responses;
using AutoMapper;
using BrareVia.Core.Services.DTO;
using System.Dynamic;

namespace BrareVia.Core.Models
{
    public class UserFavourite
    {
        public long Id { get; set; }
        public int StationId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public bool IsCustomer { get; set; }
        public bool IsVallaraPay { get; set; }

        /// <summary>
        /// Only StationId is compared, so favourites with different Id or Name values are equal
        /// when they share a station. Distinct and hash sets therefore keep just one of them.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as UserFavourite;

            if(item == null)
            {
                return false;
            }

            return StationId == item.StationId;
        }

        public override int GetHashCode()
        {
            return StationId.GetHashCode();
        }
    }
}
