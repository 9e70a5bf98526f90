/*
 * Describes a car park station for map and list display, with its rates and trading hours
 * attached. The constructor wires two ReactiveUI pipelines that recompute ZIndex and IsFull
 * whenever their reactive inputs change. The results are exposed through
 * ObservableAsPropertyHelper fields, which raise their own notifications. StationType, by
 * contrast, is computed on read, and equality and hashing go by StationId alone.
 */
using System.Collections.Generic;
using ReactiveUI;
using ReactiveUI.SourceGenerators;
using System.Reactive.Linq;

namespace BrareVia.Core.Models
{
    public partial class Station : ReactiveObject
    {
        public int StationId { get; set; }
        public bool IsCheapest { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string BookingURL { get; set; }
        public string PhoneNumber { get; set; }
        [Reactive] public partial double? Cost { get; set; }
        public double? MaxClearance { get; set; }
        public List<int> PictureIds { get; set; }
        public string NotesHTML { get; set; }
        public long? ZoneId { get; set; }
        public string ZoneName { get; set; }
        public bool Staffed { get; set; }
        public bool HasValet { get; set; }
        public bool HasDisabledBays { get; set; }
        public bool HasChargingFacility { get; set; }
        public bool IsFavouriteForCurrentUser { get; set; }
        public string DistanceInTimeDesc { get; set; }
        public long DistanceInSecs { get; set; }
        public double DistanceInMeters { get; set; }

        /// <summary>
        /// VallaraPayEnabled takes priority over IsCustomer, e.g. both true gives VallaraPayEnable. The
        /// value is computed on read and raises no notification.
        /// </summary>
        public StationType StationType
        {
	        get
	        {
                if (VallaraPayEnabled)
                    return StationType.VallaraPayEnable;
                if (IsCustomer)
                    return StationType.PartnerSite;
                return StationType.StandardSite;
            }
        }

        [Reactive] public partial bool IsOpen { get; set; }
        [Reactive] public partial bool VallaraPayEnabled { get; set; }
        [Reactive] public partial int VacantSpace { get; set; }
        [Reactive] public partial bool ShowVacantSpace { get; set; }
        [Reactive] public partial bool Connect { get; set; }
        [Reactive] public partial bool IsCustomer { get; set; }
        public List<Rate> Rates { get; set; }
        public List<TradingHours> TradingHours { get; set; }

        /// <summary>
        /// Both helpers are assigned once in the constructor by ToProperty. WhenAnyValue emits the
        /// current inputs immediately, so both values exist from construction on.
        /// </summary>
        readonly ObservableAsPropertyHelper<bool> _isFull;
        readonly ObservableAsPropertyHelper<int> _zIndex;
        public bool IsFull => _isFull.Value;
        public int ZIndex => _zIndex.Value;

        public Station()
        {
            this.WhenAnyValue(x => x.IsCustomer, x => x.VallaraPayEnabled, (isCustomer, payEnabled) => GetSiteZIndex(isCustomer, payEnabled))
                .ToProperty(this, x => x.ZIndex, out _zIndex);

            // Only these four reactive properties feed IsFull, and changing any of them raises a
            // notification for IsFull too.
            this.WhenAnyValue(x => x.ShowVacantSpace, x => x.Connect, x => x.IsCustomer, x => x.VacantSpace, (showVacant, connect, isCustomer, vacantSpace) => IsSiteFull(showVacant, connect, isCustomer, vacantSpace))
                .ToProperty(this, x => x.IsFull, out _isFull);
        }
        /// <summary>
        /// ZIndex needs IsCustomer for anything above 1. With VallaraPayEnabled true and IsCustomer
        /// false, ZIndex is 1 even though StationType reports VallaraPayEnable.
        /// </summary>
        private int GetSiteZIndex(bool isCustomer, bool payEnabled)
        {
            // near -> far : ubipay, partner, standard
            if (isCustomer)
            {
                if (payEnabled)
                    return 3;
                return 2;
            }

            return 1;
        }
        
        /// <summary>
        /// A site is full only when all three flags are true and there is no vacant space. With
        /// ShowVacantSpace, Connect and IsCustomer set, a VacantSpace of 0 or less gives true; any
        /// flag false gives false whatever the count.
        /// </summary>
        private bool IsSiteFull (bool showVacant, bool connect, bool isCustomer, int vacantSpace)
        {
            return showVacant && connect && isCustomer && !(vacantSpace > 0);
        }
        /// <summary>
        /// Two stations with the same StationId compare equal whatever their other fields hold.
        /// GetHashCode matches this, so sets and dictionaries treat them as one entry.
        /// </summary>
        public override bool Equals(object obj)
        {
            var station = obj as Station;

            if (station == null)
                return false;
            return StationId == station.StationId;
        }
        public override int GetHashCode()
        {
            return StationId.GetHashCode();
        }
    }

    public class TradingHours
    {
        public string Label { get; set; }
        public string TimeLabel { get; set; }
    }

    /// <summary>
    /// A Rate is itself the list of prices, with a label and notes added on top.
    /// </summary>
    public class Rate : List<StationPrice>
    {
        public string Label { get; set; }
        public string Notes { get; set; }

        /// <summary>
        /// base(prices) copies the given prices into this list, so later changes to the passed list
        /// do not affect the Rate. A null list throws ArgumentNullException.
        /// </summary>
        public Rate(string label, string notes, List<StationPrice> prices) : base(prices)
        {
            Label = label;
            Notes = notes;
        }
    }

    public class StationPrice
    {
        public string Label { get; set; }
        public double Price { get; set; }
    }
}
