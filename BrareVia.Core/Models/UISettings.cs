/*
 * Holds app UI feature switches, fonts, map options and menu layout, read and written with
 * Newtonsoft.Json. Json.NET builds the object with the parameterless constructor and sets only the
 * keys present. Properties with initializers therefore keep those values when a document omits
 * them, while the rest fall back to false, null or the enum's default. The three nested item
 * classes carry per-menu flags.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BrareVia.Core.Models
{
    public class UISettings
    {
        public bool ShowBarcodeTab { get; set; }
        public bool ShowAccessTab { get; set; }
        public bool ShowZoneTab { get; set; }
        public bool ShowProfileTab { get; set; }
        public bool ProfileHeader { get; set; }
        public bool RegisterButton { get; set; }
        public bool MyAccount { get; set; }
        public bool Support { get; set; }
        public bool About { get; set; }
        public bool ShowAppNameInAboutTitle { get; set; }
        

        /// <summary>
        /// These nested objects stay null when the JSON lacks them, so readers must check them
        /// before reading their flags.
        /// </summary>
        public MyAccountItems MyAccountItems { get; set; }
        public SupportItems SupportItems { get; set; }
        public AboutItems AboutItems { get; set; }

        /// <summary>
        /// StringEnumConverter reads and writes these positions as enum names instead of numbers,
        /// so renaming a MyAccountMenuItemPosition member changes the JSON that is expected.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MyAccountMenuItemPosition RecentTransactionsMenuItemPosition { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public MyAccountMenuItemPosition FavouritesMenuItemPosition { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public MyAccountMenuItemPosition LogoutButtonPosition { get; set; }

        public bool ShowPayByApp { get; set; }
        public string PayByAppKey { get; set; }
        public bool ShowPartnerSite { get; set; }
        public string PartnerSiteKey { get; set; }
        public bool ShowStandardParking { get; set; }
        public string StandardParkingKey { get; set; }
        public bool InAppNavigation { get; set; }
        public string RegularFont { get; set; }
        public string MediumFont { get; set; }
        public string BoldFont { get; set; }
        public string ItalicFont { get; set; }
        public bool AlwaysStartWithDefaultLocation { get; set; }
        public VallaraPosition DefaultLocation { get; set; }
        public bool ShowTakePhoto { get; set; }
        public string ShowTakePhotoSuburbs { get; set; }
        public bool HideFreeStandardParks { get; set; }
        public bool MapPinsAlwaysBlackColour { get; set; }
        public bool MapPinsAlwaysShowCarparkName { get; set; }
        public bool MapPinsAlwaysEmpty { get; set; }
        public bool MapPinsShowVacancyForStandardCarparks { get; set; }
        public bool MapPinsShowAlmostFullVacancy { get; set; }
        public bool AllowUserToSkipCreditCardDuringRegistration { get; set; }
        public bool RegisterVehicleDuringRegister { get; set; }
        public bool ShowCreditCardLogos { get; set; }
        public bool ShowZoneSymbol { get; set; }
        
        /// <summary>
        /// Also stored by name; the value is Profile when the key is missing.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MapLegendPosition MapLegendPosition { get; set; } = MapLegendPosition.Profile;

        /// <summary>
        /// Every switch from here down defaults to true, so missing keys show these features and a
        /// JSON false is needed to hide one.
        /// </summary>
        public bool ShowGuideSearch { get; set; } = true;
        public bool ShowGuideNavigate { get; set; } = true;
        public bool ShowGuideAccess { get; set; } = true;
        public bool ShowGuideZone { get; set; } = true;
        public bool ShowGuidePay { get; set; } = true;
        public bool ShowPrice { get; set; } = true;
        /// <summary>
        /// The zoom is 14 when not supplied.
        /// </summary>
        public double DefaultMapZoom { get; set; } = 14;
        public bool ShowTimeRanges { get; set; } = true;
        public bool ShowDisplayFilter { get; set; } = true;
        public bool ShowFeaturesFilter { get; set; } = true;
        public bool ShowSearchBar { get; set; } = true;
        public bool ShowFacebookLogin { get; set; } = true;
        public bool ShowMapFilter { get; set; } = true;
        public bool ShowCarParkRates { get; set; } = true;
        /// <summary>
        /// This is a plain string that defaults to AU when absent.
        /// </summary>
        public string SupportedCountries { get; set; } = "AU";
        public bool ShowMapListHeaderMenu { get; set; } = true;
        public bool ShowReportUpdateOnRates { get; set; } = true;
    }

    public class MyAccountItems
    {
        public bool UserDetails { get; set; }
        public bool PaymentOptions { get; set; }
        public bool ManageVehicles { get; set; }
        public bool RecentTransactions { get; set; }
        public bool MonthlyParking { get; set; }
        public bool Favourites { get; set; }
        public bool Bookings { get; set; }
    }

    public class SupportItems
    {
        public bool HowToUseThisApp { get; set; }
        public bool LastParkingSessionQuery { get; set; }
        public bool ReportAnIssue { get; set; }
        public bool FAQ { get; set; }
    }

    public class AboutItems
    {
        public bool About { get; set; }
        public bool TermsAndConditions { get; set; }
        public bool PrivacyPolicy { get; set; }
        public bool ContactUs { get; set; }
        public bool WhatIsNew { get; set; }
    }
}
