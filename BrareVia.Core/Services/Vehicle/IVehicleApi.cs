/*
 * Declares a Refit client whose generated implementation sends each vehicle operation as an HTTP
 * POST with a JSON body, to a path relative to whatever base address the client is built with.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Fusillade;
using Refit;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.Vehicle
{
    /// <summary>
    /// Applies this content type header to every request declared in the interface.
    /// </summary>
    [Headers("Content-Type: application/json")]
	public interface IVehicleApi
	{
		[Post("/vehicle/list")]
		Task<VehicleListResponse> GetVehicles ([Body] BaseApiRequest request, CancellationToken cancellationToken);

		/// <summary>
		/// Add, Update, Delete and Activate take the same request type and return the base response
		/// type, unlike the two list calls.
		/// </summary>
		[Post("/vehicle/add")]
		Task<BaseApiResponse> Add([Body] VehicleRequest request, CancellationToken cancellationToken);
		
		[Post("/vehicle/update")]
		Task<BaseApiResponse> Update([Body] VehicleRequest request, CancellationToken cancellationToken);

		[Post("/vehicle/vehicledelete")]
		Task<BaseApiResponse> Delete([Body] VehicleRequest request, CancellationToken cancellationToken);

		[Post("/vehicle/active")]
		Task<BaseApiResponse> Activate([Body] VehicleRequest request, CancellationToken cancellationToken);

		[Post("/vehicle/types")]
		Task<VehicleTypeResponse> GetTypes([Body] BaseApiRequest request, CancellationToken cancellationToken);
	}
}
