using System.Threading;
using System.Threading.Tasks;
using Refit;
using Fusillade;
using BrareVia.Core.Services.Common;
using BrareVia.Core.Services.Responses;
using BrareVia.Core.Services.Requests;

namespace BrareVia.Core.Services.Favourite
{
    /// <summary>
    /// All three calls are POSTs with a JSON body; the favourite id goes in the body dictionary,
    /// not the URL.
    /// </summary>
    [Headers("Content-Type: application/json")]
    public interface IFavouriteApi
    {
        [Post("/favourite/add")]
        Task<BaseApiResponse> Add([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/favourite/delete")]
        Task<BaseApiResponse> Delete([Body] RequestDictionary request, CancellationToken cancellationToken);

        [Post("/favourite/list")]
        Task<FavouritesResponse> Get([Body] BaseApiRequest request, CancellationToken cancellationToken);
    }

    /// <summary>
    /// Favourites are keyed by station id, so the same id used for Add must be passed to Delete.
    /// </summary>
    public interface IFavouriteService
    {
        Task<BaseApiResponse> AddAsync(int stationId, CancellationToken cancellationToken = default(CancellationToken),Priority priority = Priority.UserInitiated);
        Task<BaseApiResponse> DeleteAsync(int stationId, CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
        Task<FavouritesResponse> GetFavouritesAsync(CancellationToken cancellationToken = default(CancellationToken), Priority priority = Priority.UserInitiated);
    }
}
