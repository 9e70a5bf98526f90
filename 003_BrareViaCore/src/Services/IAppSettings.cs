using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using BrareVia.Core.Models;

namespace BrareVia.Core.Services
{
    /// <summary>
    /// The user's settings and parking status, stored on the device.
    /// </summary>
    public interface IAppSettings
    {
        Subject<bool?> HasCardStatusChanged { get; }
        bool LaunchedBefore { get; set; }
        int UserId { get; }
        string UserToken { get; }
        string UUID { get; }
        bool IsLoggedIn { get; }
        bool HasHomeCarPark { get; }
        bool HasCasualAccess { get; }
        bool IsAccessOnly { get; }
        bool HasCard { get; }
        bool IsNested { get; }
        UserModel CurrentUser { get; set; }
        AppleAccount AppleAccount { get; set; }
        UserStatus CurrentUserStatus { get; set; }
        bool InCarPark { get; }
        int CarParkId { get; }
        bool LocalCachedInCarPark { get; set; }
        bool EnableDeveloperSettings { get; set; }
        int LastDetectedCarParkId { get; set; }
        bool DetectedAndAccess { get; set; }
        int LastNotifiedCarParkId { get; set; }
        DateTime LastNotifiedTime { get; set; }
        int NotificationInterval { get; set; }
        bool AccessVisited { get; set; }
        List<SearchedPlace> SearchedPlaces { get; set; }
        SearchFilter SearchFilter { get; set; }
        DateTime LastLocationAlwaysWarningTime { get; set; }
        int LocationAlwayWarningCounter { get; set; }
        bool LaunchedSignScannerBefore { get; set; }
        bool LoadedLegacyLoginUser { get; set; }
        bool BackendChanged { get; set; }
        string AppStoreConnectToken { get; set; }
        int AppStoreConnectTokenExpiry { get; set; }

        bool HasSettingKey(string key);
        bool IsHomeCarPark(string beaconId);
        IObservable<bool> WhenLoginStatusChanged();
        IObservable<bool?> WhenHasCardStatusChanged();
        IObservable<UserModel> WhenCurrentUserUpdated();
        IObservable<UserStatus> WhenCurrentUserStatusUpdated();
        UserModel TryGetLegacyLoginUser();
        void ClearLegacyLoginUser();
    }
}
