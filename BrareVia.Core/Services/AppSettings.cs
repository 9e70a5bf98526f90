/*
 * Exposes app-wide settings and the signed-in user's state as properties backed by an
 * IPersistenceService key-value store; most keys are the property's own name. Each get reads from
 * the store and each set writes to it, so nothing is cached here. Flags such as IsLoggedIn,
 * HasCard or IsAccessOnly are worked out from the stored CurrentUser and CurrentUserStatus on
 * every access. Setting either of those two objects pushes the new value into Rx subjects, and the
 * When... methods expose those streams with the stored value put in front. Two legacy helpers read
 * and clear a user saved under an older key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using BrareVia.Core.Models;
using BrareVia.Core.Services.Dependencies;

namespace BrareVia.Core.Services
{
    public class AppSettings : IAppSettings
    {
        private readonly IPersistenceService _persistenceService;
        /// <summary>
        /// Public subject fed by the CurrentUserStatus setter; because it is exposed as a Subject,
        /// outside code can also push values into it.
        /// </summary>
        public Subject<bool?> HasCardStatusChanged { get; }

        /// <summary>
        /// Plain subjects keep no last value, so a late subscriber misses earlier changes; the
        /// When... methods add the current stored value with StartWith.
        /// </summary>
        private readonly Subject<bool> loginStatusChanged = new Subject<bool>();
        private readonly Subject<UserModel> currentUserUpdated = new Subject<UserModel>();
        private readonly Subject<UserStatus> currentUserStatusChanged = new Subject<UserStatus>();

        public AppSettings(IPersistenceService persistenceService)
        {
            _persistenceService = persistenceService;
            HasCardStatusChanged = new Subject<bool?>();
        }

        /// <summary>
        /// Reads false until a value has been stored under this key.
        /// </summary>
        public bool LaunchedBefore
        {
            get => _persistenceService.GetBoolValueForKey(nameof(LaunchedBefore), false);
            set => _persistenceService.SetBoolValueForKey(value, nameof(LaunchedBefore));
        }

        /// <summary>
        /// Returns 0 when no user is stored. Each access to CurrentUser reads the store again, so
        /// this getter reads it twice.
        /// </summary>
        public int UserId
        {
            get
            {
                if (CurrentUser != null)
                    return CurrentUser.UserId;
                return 0;
            }
        }

        public string UserToken
        {
            get
            {
                if (CurrentUser != null)
                    return CurrentUser.Token;
                return string.Empty;
            }
        }

        public string UUID
        {
            get
            {
                if (CurrentUser != null)
                    return CurrentUser.UUID;
                return string.Empty;
            }
        }

        /// <summary>
        /// Being logged in means only that a user object is stored; the token is not checked.
        /// </summary>
        public bool IsLoggedIn => CurrentUser != null;

        /// <summary>
        /// True for any stored home car park id, -1 included, unlike IsAccessOnly.
        /// </summary>
        public bool HasHomeCarPark => CurrentUserStatus != null && CurrentUserStatus.HomeCarParkId.HasValue;
        public bool HasCasualAccess => CurrentUserStatus != null && CurrentUserStatus.CasualAccess;

        /// <summary>
        /// Needs a home car park id other than null or -1 and an AccessType equal to "approved",
        /// ignoring case. Example: id 12 with "Approved" gives true; id -1 or a null AccessType
        /// gives false.
        /// </summary>
        public bool IsAccessOnly => CurrentUserStatus != null && CurrentUserStatus.HomeCarParkId != null && CurrentUserStatus.HomeCarParkId != -1 && string.Compare(CurrentUserStatus.AccessType, "approved", true) == 0;
        public bool HasCard => CurrentUserStatus != null && CurrentUserStatus.HasCard;
        public bool IsNested => CurrentUserStatus != null && CurrentUserStatus.IsNested;

        /// <summary>
        /// Setting this saves the value first and notifies after, so subscribers that read the
        /// settings see the new user. Login status gets true for a user and false for null, and
        /// then the user stream gets the value itself.
        /// </summary>
        public UserModel CurrentUser
        {
            get => _persistenceService.GetValueForKey<UserModel>(nameof(CurrentUser));

            set
            {
                _persistenceService.SetValueForKey(value, nameof(CurrentUser));

                loginStatusChanged.OnNext(value != null);
                currentUserUpdated.OnNext(value);
            }
        }

        public AppleAccount AppleAccount
        {
            get => _persistenceService.GetValueForKey<AppleAccount>(nameof(AppleAccount));

            set => _persistenceService.SetValueForKey(value, nameof(AppleAccount));
        }

        public UserStatus CurrentUserStatus
        {
            get {
                return _persistenceService.GetValueForKey<UserStatus>(nameof(CurrentUserStatus));
            }
            set
            {
                var oldValue = _persistenceService.GetValueForKey<UserStatus>(nameof(CurrentUserStatus));
                _persistenceService.SetValueForKey(value, nameof(CurrentUserStatus));

                // A null status raises nothing on HasCardStatusChanged but still goes to
                // currentUserStatusChanged. A non-null status sends true when the user has a card
                // or any home car park id.
                if (value != null)
                {
                    HasCardStatusChanged.OnNext(value.HasCard || value.HomeCarParkId != null);
                }

                currentUserStatusChanged.OnNext(value);
            }
        }

        /// <summary>
        /// With no stored status it falls back to the locally cached flag, which is stored
        /// separately.
        /// </summary>
        public bool InCarPark
        {
            get
            {
                if (CurrentUserStatus != null)
                    return CurrentUserStatus.InCarpark;

                return LocalCachedInCarPark;
            }
        }

        /// <summary>
        /// Returns -1 when no status is stored.
        /// </summary>
        public int CarParkId
        {
            get
            {
                if (CurrentUserStatus != null)
                    return CurrentUserStatus.CarParkId;
                return -1;
            }
        }

        public bool LocalCachedInCarPark
        {
            get => _persistenceService.GetBoolValueForKey(nameof(LocalCachedInCarPark), false);
            set => _persistenceService.SetBoolValueForKey(value, nameof(LocalCachedInCarPark));
        }

        public bool EnableDeveloperSettings
        {
            get => _persistenceService.GetBoolValueForKey(nameof(EnableDeveloperSettings), false);
            set => _persistenceService.SetBoolValueForKey(value, nameof(EnableDeveloperSettings));
        }

        /// <summary>
        /// Reads -1 until a car park id has been stored.
        /// </summary>
        public int LastDetectedCarParkId
        {
            get => _persistenceService.GetIntValueForKey(nameof(LastDetectedCarParkId), -1);
            set => _persistenceService.SetIntValueForKey(value, nameof(LastDetectedCarParkId));
        }

        public bool DetectedAndAccess
        {
            get => _persistenceService.GetBoolValueForKey(nameof(DetectedAndAccess), false);
            set => _persistenceService.SetBoolValueForKey(value, nameof(DetectedAndAccess));
        }

        public int LastNotifiedCarParkId
        {
            get => _persistenceService.GetIntValueForKey(nameof(LastNotifiedCarParkId), -1);
            set => _persistenceService.SetIntValueForKey(value, nameof(LastNotifiedCarParkId));
        }

        public DateTime LastNotifiedTime
        {
            get => _persistenceService.GetDateValueForKey(nameof(LastNotifiedTime));
            set => _persistenceService.SetDateValueForKey(value, nameof(LastNotifiedTime));
        }

        /// <summary>
        /// Reads 1800 until a different interval has been stored.
        /// </summary>
        public int NotificationInterval
        {
            get => _persistenceService.GetIntValueForKey(nameof(NotificationInterval), 1800);
            set => _persistenceService.SetIntValueForKey(value, nameof(NotificationInterval));
        }

        public bool AccessVisited
        {
            get => _persistenceService.GetBoolValueForKey(nameof(AccessVisited), false);
            set => _persistenceService.SetBoolValueForKey(value, nameof(AccessVisited));
        }

        /// <summary>
        /// With no stored key the getter returns a new empty list that is not saved, so changes
        /// persist only when the list is assigned back. Assigning null stores an empty list, which
        /// creates the key.
        /// </summary>
        public List<SearchedPlace> SearchedPlaces
        {
            get => HasSettingKey(nameof(SearchedPlaces)) ? _persistenceService.GetListValueForKey<SearchedPlace>(nameof(SearchedPlaces)) : new List<SearchedPlace>();
            set => _persistenceService.SetListValueForKey(value ?? new List<SearchedPlace>(), nameof(SearchedPlaces));
        }

        /// <summary>
        /// Until a filter is assigned, the default allows off-street and on-street parking, has a
        /// clearance of 0 and turns every other option off; that default is not saved.
        /// </summary>
        public SearchFilter SearchFilter
        {
            get => HasSettingKey(nameof(SearchFilter)) ? _persistenceService.GetValueForKey<SearchFilter>(nameof(SearchFilter)) : new SearchFilter { EnableOffStreetParking = true, EnableOnStreetParking = true, MaxClearance = 0, UbipayAvailable = false, ChargingAvailable = false, ValetAvailable = false, DisabledSpaceAvailable = false };
            set => _persistenceService.SetValueForKey(value, nameof(SearchFilter));
        }

        /// <summary>
        /// A null or empty key returns false without asking the store.
        /// </summary>
        public bool HasSettingKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return false;

            return _persistenceService.HasKey(key);
        }

        /// <summary>
        /// False when no status or no home car park id is stored; otherwise the beacon id must
        /// exactly equal one of the home car park's lane beacon ids.
        /// </summary>
        public bool IsHomeCarPark(string beaconId)
        {
            if (CurrentUserStatus == null || !CurrentUserStatus.HomeCarParkId.HasValue)
            {
                return false;
            }

            return CurrentUserStatus.HomeCarParkLaneBeaconIds.Any(x => x == beaconId);
        }

        /// <summary>
        /// StartWith gets IsLoggedIn when this method is called, not when someone subscribes.
        /// Select makes the result a separate observable rather than the subject itself.
        /// </summary>
        public IObservable<bool> WhenLoginStatusChanged()
        {
            return loginStatusChanged.Select(x => x).StartWith(IsLoggedIn);
        }

        public IObservable<bool?> WhenHasCardStatusChanged()
        {
            // The first value is true when no status is stored. The setter uses the same card or
            // home car park test but sends nothing for a null status.
            return HasCardStatusChanged.Select(x => x).StartWith(CurrentUserStatus == null || CurrentUserStatus.HasCard || CurrentUserStatus.HomeCarParkId != null);
        }

        /// <summary>
        /// The first value is the user stored when this method is called, which may be null.
        /// </summary>
        public IObservable<UserModel> WhenCurrentUserUpdated()
        {
            return currentUserUpdated.Select(x => x).StartWith(CurrentUser);
        }

        public IObservable<UserStatus> WhenCurrentUserStatusUpdated()
        {
            return currentUserStatusChanged.Select(x => x).StartWith(CurrentUserStatus);
        }

        public DateTime LastLocationAlwaysWarningTime
        {
            get => _persistenceService.GetDateValueForKey(nameof(LastLocationAlwaysWarningTime));
            set => _persistenceService.SetDateValueForKey(value, nameof(LastLocationAlwaysWarningTime));
        }

        /// <summary>
        /// No default is given here, so a missing key yields whatever the store's int getter
        /// returns.
        /// </summary>
        public int LocationAlwayWarningCounter
        {
            get => _persistenceService.GetIntValueForKey(nameof(LocationAlwayWarningCounter));
            set => _persistenceService.SetIntValueForKey(value, nameof(LocationAlwayWarningCounter));
        }
        
        public bool LaunchedSignScannerBefore
        {
            get => _persistenceService.GetBoolValueForKey(nameof(LaunchedSignScannerBefore), false);
            set => _persistenceService.SetBoolValueForKey(value, nameof(LaunchedSignScannerBefore));
        }

        /// <summary>
        /// The legacy user lives under "KeyCurrentUser", a key separate from the "CurrentUser" key
        /// used by CurrentUser.
        /// </summary>
        public UserModel TryGetLegacyLoginUser()
        {
            var keyCurrentUser = "KeyCurrentUser";

            if (HasSettingKey(keyCurrentUser))
                return _persistenceService.GetValueForKey<UserModel>(keyCurrentUser);
            return null;
        }

        /// <summary>
        /// Clears the legacy user by saving null under the key rather than removing it; this raises
        /// no login or user-updated events.
        /// </summary>
        public void ClearLegacyLoginUser()
        {
            var keyCurrentUser = "KeyCurrentUser";
            UserModel userModel = null;
            _persistenceService.SetValueForKey(userModel, keyCurrentUser);
        }

        /// <summary>
        /// Its storage key "HasLoadLegacyLoginUser" differs from the property name.
        /// </summary>
        public bool LoadedLegacyLoginUser
        {
            get => _persistenceService.GetBoolValueForKey("HasLoadLegacyLoginUser", false);
            set => _persistenceService.SetBoolValueForKey(value, "HasLoadLegacyLoginUser");
        }

        /// <summary>
        /// ApiManager reads this on every GetApiByPriority call and rebuilds its API clients while
        /// it is true.
        /// </summary>
        public bool BackendChanged
        {
            get => _persistenceService.GetBoolValueForKey(nameof(BackendChanged), false);
            set => _persistenceService.SetBoolValueForKey(value, nameof(BackendChanged));
        }

        public string AppStoreConnectToken
        {
            get => _persistenceService.GetStringValueForKey(nameof(AppStoreConnectToken), "");
            set => _persistenceService.SetStringValueForKey(value, nameof(AppStoreConnectToken));
        }

        /// <summary>
        /// Reads 0 until an expiry has been stored.
        /// </summary>
        public int AppStoreConnectTokenExpiry
        {
            get => _persistenceService.GetIntValueForKey(nameof(AppStoreConnectTokenExpiry), 0);
            set => _persistenceService.SetIntValueForKey(value, nameof(AppStoreConnectTokenExpiry));
        }
    }
}
