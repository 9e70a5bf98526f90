/*
 * Contract for Google Maps lookups: place autocomplete and details, distance matrices, directions
 * between two positions, and decoding an encoded polyline into positions.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BrareVia.Core.Models;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.GoogleMap
{
	public interface IGoogleMapService
	{
		Task<GooglePlaceAutoCompleteResult> GetPlaces(string text);
		Task<GooglePlace> GetPlaceDetails(string placeId);
		/// <summary>
		/// The two overloads measure from one origin to either a list of stations or a single
		/// destination; both default the travel mode to driving.
		/// </summary>
		Task<DistanceMatrix> GetDistanceMatrix(VallaraPosition origin, List<StationDTO> stations, string language, string travelMode = "driving");
		Task<DistanceMatrix> GetDistanceMatrix(VallaraPosition origin, VallaraPosition destination, string language, string travelMode = "driving");
		Task<DirectionsResult> GetDirections(VallaraPosition source, VallaraPosition destination);

		IEnumerable<VallaraPosition> DecodePolyline(string encodedPoints);
	}
}
