/*
 * Device-stored user state: login, the current user and their status, parking state and place
 * history. Observables push out login and user changes.
 */
using System;
using System.Collections.Generic;
using BrareVia.Core.Models;

namespace BrareVia.Core.Services
{
    /// <summary>
    /// The user's settings and parking status, stored on the device.
    /// </summary>
    public interface IAppSettings
    {
        int UserId { get; }
        string UUID { get; }
        bool IsLoggedIn { get; }
        bool IsNested { get; }
        UserModel CurrentUser { get; set; }
        UserStatus CurrentUserStatus { get; set; }
        bool InCarPark { get; }
        bool LocalCachedInCarPark { get; set; }
        List<SearchedPlace> SearchedPlaces { get; set; }
        bool BackendChanged { get; set; }

        IObservable<bool> WhenLoginStatusChanged();
        /// <summary>
        /// App subscribes to this to keep the runtime's UserId in step with the current user.
        /// </summary>
        IObservable<UserModel> WhenCurrentUserUpdated();
    }
}
