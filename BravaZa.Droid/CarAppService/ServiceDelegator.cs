/*
 * Provides static helpers that resolve the search and favourite services from App.Container and
 * wrap their calls for the car screens. Station searches and detail lookups use a window from now
 * to two hours ahead in local time. LoadDataAsync turns a nearby search into a station list,
 * optionally filtered by a UI setting. On failure, station lookups return null, while list lookups
 * return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Locations;
using BrareVia;
using BrareVia.Core;
using BrareVia.Core.Models;
using BrareVia.Core.Services;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Favourite;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.Search;

namespace BravaZa.Droid.CarAppService
{
    public static class ServiceDelegator
    {
        public static async Task<List<StationDTO>> LoadDataAsync(double latitude, double longitude)
        {
            var _stations = new List<StationDTO>();
            var response = await LoadNearbyCarparksAsync(latitude, longitude);
            // Only Status.Failure is treated as an error. Any other status takes the branch below.
            if (response.Result == Status.Failure)
            {
                //error handling 
                Console.WriteLine("ServiceDelegator.LoadDataAsync:" + response.ErrMsg);
            }
            else
            {
                // User option to show free parks and standard control parks
                _stations = App.Instance.UISettings.HideFreeStandardParks
                            ? response.Stations.Where(x => x.VallaraPayEnabled || x.IsCustomer || x.Cost.HasValue).ToList()
                            : response.Stations;
            } 
            // Returns an empty list after a failure, so callers can iterate without a null check.
            return _stations; 
        }

		/// <summary>
		/// Takes the latitude and longitude from the position and runs the same search.
		/// </summary>
		public static async Task<SearchResponse> LoadNearbyCarparksAsync(VallaraPosition position)
		{
			return await LoadNearbyCarparksAsync(position.Latitude, position.Longitude);
		}

		public static async Task<SearchResponse> LoadNearbyCarparksAsync(double latitude, double longitude)
        {
            var searchService = (ISearchService)App.Container.Resolve(typeof(ISearchService));
            // The search covers off-street parking only, not on-street parking, and returns at
            // most 12 results.
            var request = new SearchRequest(App.RuntimeEnvironment)
            {
                Location = new LatLngDTO(latitude, longitude),
                ArrivalTime = DateTime.Now,
                DepartureTime = DateTime.Now.AddHours(2),
                Filter = new FilterDTO()
                {
                    EnableOffStreetParking = true,
                    EnableOnStreetParking = false
                },
                MaxResults = 12
            };
            return await searchService
                .SearchAsync(request);
        }

        public static async Task<List<RateDTO>> GetCarparkRatesAsync(int carParkId)
        {
            var searchService = (ISearchService)App.Container.Resolve(typeof(ISearchService));
            var request = new StationDetailRequest(App.RuntimeEnvironment)
            {
                StationId = carParkId,
                ArriveTime = DateTime.Now,
                DepartureTime = DateTime.Now.AddHours(2)
            };
            var response = await searchService.GetStationDetailAsync(request);
            // Any status other than Success yields null, so callers must check before using the
            // rates.
            if (response.Result == Status.Success)
            {
                return response.Station.Rates;
            }
            return null;
        }

        public static async Task<List<UserFavouriteDTO>> GetFavourites()
        {
            var favouriteService = (IFavouriteService)App.Container.Resolve(typeof(IFavouriteService));

            var favouriteResponse = await favouriteService.GetFavouritesAsync();

            // A failure is logged and gives an empty list. Any other status returns the response's
            // Favourites as they are.
            if (favouriteResponse.Result == Status.Failure)
            {
                Console.WriteLine("ServiceDelegator.GetFavourites:" + favouriteResponse.ErrMsg);
                return new List<UserFavouriteDTO>();
            }

            return favouriteResponse.Favourites;
        }
        public static async Task<StationDTO> GetFavouriteStationAsync(UserFavouriteDTO favourite)
        {
            var searchService = (ISearchService)App.Container.Resolve(typeof(ISearchService));
            // Looks up full station details for the favourite's StationId, using the same two-hour
            // window as the rates lookup.
            var request = new StationDetailRequest(App.RuntimeEnvironment)
            {
                StationId = favourite.StationId,
                ArriveTime = DateTime.Now,
                DepartureTime = DateTime.Now.AddHours(2)
            };
            var response = await searchService.GetStationDetailAsync(request);
            if (response.Result == Status.Success)
            {
                return response.Station;
            }
            // Every non-Success result is logged and returns null.
            Console.WriteLine("ServiceDelegator.GetFavouriteStationAsync:" + response.ErrMsg);
            return null;
        }
    }
}
