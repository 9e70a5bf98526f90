/*
 * Vehicle model whose editable fields raise change notifications. Equality is by value over its id
 * and text fields, and it can be copied shallowly and round-tripped through JSON.
 */
using System;
using Newtonsoft.Json;
using ReactiveUI.SourceGenerators;
using ReactiveUI;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Models
{
    public partial class Vehicle : ReactiveObject
    {
        public int VehicleId { get; set; }

        [Reactive]
        public partial int CountryId { get; set; }
        [Reactive]
        public partial string CountryName { get; set; }
        [Reactive]
        public partial int StateId { get; set; }
        [Reactive]
        public partial string StateName { get; set; }
        [Reactive]
        public partial string LicensePlate { get; set; }
        [Reactive]
        public partial bool IsActive { get; set; }
        [Reactive]
        public partial string Desc { get; set; }
        [Reactive]
        public partial int VehicleTypeId { get; set; }
        [Reactive]
        public partial string VehicleTypeName { get; set; }

        public override bool Equals(object obj)
        {
            if(obj == null || !(obj is Vehicle))
            {
                return false;
            }
            var model = (Vehicle)obj;
            // CountryName, StateName and VehicleTypeName are not compared, so two vehicles that
            // differ only in those names are equal.
            return VehicleId == model.VehicleId &&
                CountryId == model.CountryId &&
                StateId == model.StateId &&
                LicensePlate == model.LicensePlate &&
                IsActive == model.IsActive &&
                Desc == model.Desc &&
                VehicleTypeId == model.VehicleTypeId;  
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // The hash uses only fields that Equals also compares, so equal vehicles always
                // hash the same. For example, with every id 0 the result is 17 multiplied by 23
                // four times.
                int hash = 17;
                hash = hash * 23 + VehicleId.GetHashCode();
                hash = hash * 23 + CountryId.GetHashCode();
                hash = hash * 23 + StateId.GetHashCode();
                hash = hash * 23 + VehicleTypeId.GetHashCode();
                return hash;
            }
        }

        public override string ToString()
        {
            // Text display shows the plate, which may be null.
            return LicensePlate;
        }

        public Vehicle Clone()
        {
            // Makes a shallow copy. Every declared property is a value type or a string, so
            // changing one on the copy does not change the original.
            return (Vehicle)this.MemberwiseClone();
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Vehicle GetModel(string json)
        {
            // An empty or null input and JSON that fails to parse both give null, because the
            // exception is swallowed.
            Vehicle result = null;
            if(string.IsNullOrEmpty(json))
            {
                return result;
            }

            try
            {
                result = JsonConvert.DeserializeObject<Vehicle>(json);
            }
            catch (Exception)
            {
            }

            return result;
        }
    }
}
