/*
 * Declares the data endpoints and the service contract that fronts them. IDataApi is a Refit
 * interface in which every call is an HTTP POST carrying a JSON body and a cancellation token.
 * IDataService mirrors it with one method per endpoint. It replaces the request objects with plain
 * arguments and adds a Fusillade Priority that defaults to UserInitiated.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.Requests;
using MonkeyCache;
using Fusillade;
using System.Threading;
using Refit;

namespace BrareVia.Core.Services.Data
{
    [Headers("Content-Type: application/json")]
    public interface IDataApi
    {
        /// <summary>
        /// The assetId argument fills the {assetId} route segment, and the Task&lt;Stream&gt;
        /// return makes Refit hand back the raw response body instead of deserializing JSON.
        /// </summary>
        [Post("/asset/{assetId}")]
        Task<Stream> GetAsset(int assetId, [Body] BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/data/states")]
        Task<StateResponse> GetStates([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/data/countries")]
        Task<CountryResponse> GetCountries([Body] BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/event")]
        Task<BaseApiResponse> LogAuditEvent([Body] AuditEventRequest request, CancellationToken cancellationToken);
    }

    public interface IDataService
    {
        Task<Stream> GetAssetAsync(int assetId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);

        /// <summary>
        /// Only the state and country lookups carry a refresh flag; states also take a country id
        /// and an optional appId.
        /// </summary>
        Task<StateResponse> GetStatesAsync(int countryId, string appId = null, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool foreceRefresh = false);

        Task<CountryResponse> GetCountriesAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated, bool foreceRefresh = false);

        Task<BaseApiResponse> LogAuditEventAsync(AuditEventRequest request, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
    }
}
