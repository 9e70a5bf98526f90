/*
 * Describes a parking station as the service sends it, together with the nested types for opening
 * hours, rate groups and prices. Most properties map straight to JSON names, though some names
 * differ from the C# name, such as id, cheapest, openingHours and vallaraPay. The JsonIgnore
 * members are never read from or written to JSON. IsFull, ZIndex and StationType are worked out
 * from the station's flags on every read. The three DistanceIn* properties can only be set by
 * code.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class StationDTO
    {
        /// <summary>
        /// The JSON name is "id", not "stationId".
        /// </summary>
        [JsonProperty(PropertyName = "id")] 
        public int StationId { get; set; }

        [JsonProperty(PropertyName = "distance")]
        public double Distance { get; set; }

        /// <summary>
        /// Nullable, so a cost that is missing or null stays null and does not become 0.
        /// </summary>
        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "isOpen")]
        public bool IsOpen { get; set; }

        [JsonProperty(PropertyName = "cheapest")]
        public bool IsCheapest { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName = "suburb")]
        public string Suburb { get; set; }

        [JsonProperty(PropertyName = "postcode")]
        public string PostCode { get; set; }

        [JsonProperty(PropertyName = "phoneNumber")]
        public string PhoneNumber { get; set; }

        [JsonProperty(PropertyName = "websiteURL")]
        public string WebSiteURL { get; set; }

        [JsonProperty(PropertyName = "bookingURL")]
        public string BookingURL { get; set; }

        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }

        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }

        [JsonProperty(PropertyName = "notesHTML")]
        public string NotesHTML { get; set; }

       

        /// <summary>
        /// Read from "openingHours". Each entry is a label with its time text.
        /// </summary>
        [JsonProperty(PropertyName = "openingHours")]
        public List<TradingHoursDTO> TradingHours { get; set; }

        /// <summary>
        /// Nullable like Cost, so a missing clearance is null, not 0.
        /// </summary>
        [JsonProperty(PropertyName = "maximumClearance")]
        public double? MaxClearance { get; set; }

        [JsonProperty(PropertyName = "numberOfBays")]
        public int NumberOfBays { get; set; }

        [JsonProperty(PropertyName = "rates")] 
        public List<RateDTO> Rates { get; set; }

        [JsonProperty(PropertyName = "vallaraPay")]
        public bool VallaraPayEnabled { get; set; }

        [JsonProperty(PropertyName = "disabledBays")]
        public bool HasDisabledBays { get; set; }
        
        [JsonProperty(PropertyName = "electricChargingBays")]
        public bool HasChargingFacility { get; set; }

        [JsonProperty(PropertyName = "valet")]
        public bool HasValet { get; set; }

        [JsonProperty(PropertyName = "staffed")]
        public bool Staffed { get; set; }

        [JsonProperty(PropertyName = "organisationName")]
        public string OrgName { get; set; }

        [JsonProperty(PropertyName = "spacesAvailable")]
        public bool SpaceAvailabel { get; set; }

        /// <summary>
        /// A plain int, so a missing vacantSpaces value reads as 0. IsFull only counts it when all
        /// three of its flags are set.
        /// </summary>
        [JsonProperty(PropertyName = "vacantSpaces")]
        public int VacantSpace { get; set; }

        [JsonProperty(PropertyName = "showVacantSpaces")]
        public bool ShowVacantSpace { get; set; }

        [JsonProperty(PropertyName = "connected")]
        public bool Connect { get; set; }

        [JsonProperty(PropertyName = "customer")]
        public bool IsCustomer { get; set; }

        [JsonProperty(PropertyName = "closedStatusText")]
        public string ClosedStatusText { get; set; }

        [JsonProperty(PropertyName = "priceSuffix")]
        public string PriceSuffix { get; set; }

        [JsonProperty(PropertyName = "pictures")]
        public List<int> PictureIds { get; set; }

        [JsonProperty(PropertyName = "zoneId")]
        public long? ZoneId { get; set; }

        [JsonProperty(PropertyName = "zoneName")]
        public string ZoneName { get; set; }

        [JsonProperty(PropertyName = "favourite")]
        public bool IsFavouriteForCurrentUser { get; set; }

        /// <summary>
        /// True only when vacancy is shown, the site is connected, the site is a customer and
        /// VacantSpace is 0 or below. For example, VacantSpace 0 with ShowVacantSpace false is not
        /// full, and a site that is not a customer is never full by this test.
        /// </summary>
        [JsonIgnore]
        public bool IsFull =>
            ShowVacantSpace &&
            Connect &&
            IsCustomer &&
            VacantSpace <= 0;

        /// <summary>
        /// Layering order, highest on top: VallaraPay customer 3, other customer 2, non-customer 1.
        /// VallaraPay without customer still gives 1.
        /// </summary>
        [JsonIgnore] public int ZIndex =>
            IsCustomer
                ? VallaraPayEnabled
                    ? 3
                    : 2
                : 1;

        /// <summary>
        /// VallaraPay is checked before customer here, unlike ZIndex, so a non-customer VallaraPay site is
        /// VallaraPayEnable.
        /// </summary>
        [JsonIgnore] 
        public StationType StationType =>
            VallaraPayEnabled
                ? StationType.VallaraPayEnable
                : IsCustomer
                    ? StationType.PartnerSite
                    : StationType.StandardSite;

        /// <summary>
        /// DistanceInTimeDesc, DistanceInSecs and DistanceInMeters have no JSON mapping, so after
        /// deserialising they stay at null, 0 and 0 until code sets them.
        /// </summary>
        [JsonIgnore]
        public string DistanceInTimeDesc { get; set; }

        [JsonIgnore]
        public long DistanceInSecs { get; set; }

        [JsonIgnore]
        public double DistanceInMeters { get; set; }
    }

    /// <summary>
    /// One opening-hours line: a label with the times shown for it.
    /// </summary>
    public class TradingHoursDTO
    {
        [JsonProperty(PropertyName = "label")]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "timeLabel")]
        public string TimeLabel { get; set; }
    }

    /// <summary>
    /// A named rate group with notes and its list of prices. StationDTO and ZoneDTO both use it.
    /// </summary>
    public class RateDTO
    {
        [JsonProperty(PropertyName = "label")]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "notes")]
        public string Notes { get; set; }

        [JsonProperty(PropertyName = "prices")]
        public List<StationPriceDTO> Prices { get; set; }

        /// <summary>
        /// StringEnumConverter reads and writes the enum by member name rather than by number, so
        /// the JSON text must match a RateSortOrder name.
        /// </summary>
        [JsonProperty(PropertyName = "sortOrder")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RateSortOrder SortOrder { get; set; }
    }

    /// <summary>
    /// One labelled price inside a rate group.
    /// </summary>
    public class StationPriceDTO
    {
        [JsonProperty(PropertyName = "label")]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "price")]
        public double Price { get; set; }
    }
}
