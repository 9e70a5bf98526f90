/*
 * Declares the search endpoints and the service that fronts them. Each ISearchApi call takes a
 * typed request object. ISearchService takes that same request type and adds a cancellation token
 * and a Fusillade Priority that defaults to UserInitiated.
 */
using System.Threading;
using System.Threading.Tasks;
using Refit;
using Fusillade;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.Requests;

namespace BrareVia.Core.Services.Search
{
    /// <summary>
    /// The Content-Type header applies to every request declared in this interface.
    /// </summary>
    [Headers("Content-Type: application/json")]
    public interface ISearchApi
    {
        [Post("/search")]
        Task<SearchResponse> Search([Body] SearchRequest request, CancellationToken cancellationToken);

        [Post("/station")]
        Task<StationDetailResponse> GetStationDetail([Body] StationDetailRequest request, CancellationToken cancellationToken);

        [Post("/segment")]
        Task<SegmentResponse> GetSegmentDetail([Body] SegmentRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Geofences are fetched from a notification route rather than a search route.
        /// </summary>
        [Post("/notification/geofence")]
        Task<GeoFenceResponse> GetGeoFences([Body] GeoRequest request, CancellationToken cancellationToken);

        [Post("/signmatching")]
        Task<SignMatchingResponse> SignMatching([Body] SignMatchingRequest request, CancellationToken cancellationToken);
    }

    public interface ISearchService
    {
        Task<SearchResponse> SearchAsync(SearchRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        /// <summary>
        /// Station detail is the only search call with a forceRefresh flag, which defaults to
        /// false.
        /// </summary>
        Task<StationDetailResponse> GetStationDetailAsync(StationDetailRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool forceRefresh = false);
        Task<SegmentResponse> GetSegmentDetailAsync(SegmentRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<GeoFenceResponse> GetGeoFencesAsync(GeoRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<SignMatchingResponse> SignMatchingAsync(SignMatchingRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
    }
}
