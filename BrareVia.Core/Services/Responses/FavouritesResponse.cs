/*
 * Reply listing the user's favourites as UserFavouriteDTO items, read from the favourites key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    public class FavouritesResponse : BaseApiResponse
    {
        [JsonProperty(PropertyName = "favourites")]
        public List<UserFavouriteDTO> Favourites { get; set; }
    }
}
