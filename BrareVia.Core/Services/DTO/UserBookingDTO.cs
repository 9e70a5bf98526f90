/*
 * Holds one booking of a car park product. It carries the car park and product by id and name, the
 * state, the start and stop times, the approval status, the number plate and any reserved bay.
 */
using System;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public class UserBookingDTO
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "carParkId")]
        public int CarParkId { get; set; }

        [JsonProperty(PropertyName = "carParkName")]
        public string CarParkName { get; set; }

        [JsonProperty(PropertyName = "productId")]
        public int ProductId { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "stateId")]
        public int StateId { get; set; }

        [JsonProperty(PropertyName = "stateCode")]
        public string StateCode { get; set; }

        /// <summary>
        /// startDateTime and stopDateTime map to FromDateTime and ToDateTime. Json.NET parses the
        /// date text into DateTime values.
        /// </summary>
        [JsonProperty(PropertyName = "startDateTime")]
        public DateTime FromDateTime { get; set; }

        [JsonProperty(PropertyName = "stopDateTime")]
        public DateTime ToDateTime { get; set; }

        /// <summary>
        /// approvalStatus arrives as free text, not as an enum, so comparisons must match the
        /// service's exact strings.
        /// </summary>
        [JsonProperty(PropertyName = "approvalStatus")]
        public string Status { get; set; }

        /// <summary>
        /// The JSON name licensePlate is the same one VehicleDTO maps to LicensePlate.
        /// </summary>
        [JsonProperty(PropertyName = "licensePlate")]
        public string NumberPlate { get; set; }

        [JsonProperty(PropertyName = "editVehicle")]
        public bool EditVehicle { get; set; }

        [JsonProperty(PropertyName = "reservedBay")]
        public string ReservedBay { get; set; }
    }
}
