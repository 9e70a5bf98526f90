/*
 * Defines the app-facing vehicle operations, which take a vehicle DTO rather than a request
 * object, plus a Fusillade priority that defaults to user-initiated so callers can pick a
 * request's scheduling class.
 */
using System.Threading;
using System.Threading.Tasks;
using Fusillade;
using BrareVia.Core.Services.DTO;
using BrareVia.Core.Services.Responses;

namespace BrareVia.Core.Services.Vehicle
{
	public interface IVehicleService
	{
		/// <summary>
		/// Only the two read calls accept forceRefresh, which defaults to false.
		/// </summary>
		Task<VehicleListResponse> GetVehiclesAsync(CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated, bool forceRefresh = false);
		/// <summary>
		/// The cancellation token defaults to none, so callers may omit it.
		/// </summary>
		Task<BaseApiResponse> AddAsync(VehicleDTO vehicle, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated);
		Task<BaseApiResponse> UpdateAsync(VehicleDTO vehicle, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated);
		Task<BaseApiResponse> DeleteAsync(VehicleDTO vehicle, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated);
		Task<BaseApiResponse> ActivateAsync(VehicleDTO vehicle, CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated);
		Task<VehicleTypeResponse> GetTypesAsync(CancellationToken cancellationToken = default, Priority priority = Priority.UserInitiated, bool forceRefresh = false);

	}
}
