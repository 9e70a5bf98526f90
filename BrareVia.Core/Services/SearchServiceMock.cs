/*
 * Imitates the search service. Only sign matching returns data, and every other request method
 * throws NotImplementedException. Callers set the public properties to choose the answer, then
 * call SignMatchingAsync, which waits one second and builds a new SignMatchingResponse from them.
 * The properties are the only state, and they are shared by every call on the same instance.
 */
using System;
using System.Reactive;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.Search;
using Fusillade;
using System.Threading.Tasks;
using System.Threading;

namespace BrareVia.Core.Services
{
    public class SearchServiceMock : ISearchService
    {
        /// <summary>
        /// Defaults to true, so a newly created mock reports a successful match.
        /// </summary>
        public bool Success { get; set; } = true;
        /// <summary>
        /// These values are read only after the delay in SignMatchingAsync ends. A change made
        /// while a call is waiting therefore shows up in that call's response.
        /// </summary>
        public SignType SignType { get; set; }
        public long DurationInSeconds { get; set; }
        public DateTime? ParkingUntilTime { get; set; }
        public double ParkingPrice { get; set; }
        public string NextParkingInfo { get; set; }
        public bool HasSpecialEvent { get; set; }

        /// <summary>
        /// These methods are not async, so the exception is thrown at the call itself, before any
        /// task exists to await.
        /// </summary>
        public Task<GeoFenceResponse> GetGeoFencesAsync(GeoRequest request, CancellationToken cancellationToken = new CancellationToken(), Priority priority = Priority.UserInitiated)
        {
            throw new NotImplementedException();
        }

        public Task<SegmentResponse> GetSegmentDetailAsync(SegmentRequest request, CancellationToken cancellationToken = new CancellationToken(), Priority priority = Priority.UserInitiated)
        {
            throw new NotImplementedException();
        }

        public Task<StationDetailResponse> GetStationDetailAsync(StationDetailRequest request, CancellationToken cancellationToken = new CancellationToken(), Priority priority = Priority.UserInitiated)
        {
            throw new NotImplementedException();
        }

        public Task<StationDetailResponse> GetStationDetailAsync(StationDetailRequest request, CancellationToken cancellationToken = new CancellationToken(), Priority priority = Priority.UserInitiated, bool forceRefresh = false)
        {
            throw new NotImplementedException();
        }

        public Task<SearchResponse> SearchAsync(SearchRequest request, CancellationToken cancellationToken = new CancellationToken(), Priority priority = Priority.UserInitiated)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The request, priority and cancellation token play no part in the result. Two calls with
        /// the same property values give equal responses, whatever was asked.
        /// </summary>
        public async Task<SignMatchingResponse> SignMatchingAsync(SignMatchingRequest request, CancellationToken cancellationToken = new CancellationToken(), Priority priority = Priority.UserInitiated)
        {
            // A one-second delay imitates network latency. The cancellation token is not observed
            // during it.
            await Task.Delay(1000);
            // Success decides only the Result status. The other fields are copied unchanged even
            // when the result is Failure.
            return new SignMatchingResponse
            {
                Result = Success ? Status.Success : Status.Failure,
                SignType = this.SignType,
                DurationInSeconds = DurationInSeconds,
                ParkingUntilTime = ParkingUntilTime,
                ParkingPrice = ParkingPrice,
                NextParkingInfo = NextParkingInfo,
                HasSpecialEvent = HasSpecialEvent
            };
        }
    }
}
