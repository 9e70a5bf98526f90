// Stand-in for the AndroidX car app library's models and templates (androidx.car.app.model and
// .model.signin), written from the app's calls. Each builder keeps what was set and Build() gives
// a template or model holding a copy of it, with public read-only getters, so the host can show
// it as text (titles, rows and items with their texts, actions with their titles and click
// listeners, the search callback, the loading flag).
using System.Collections.Generic;
using System.Linq;
using Android.Locations;
using Java.Lang;

namespace AndroidX.Car.App.Model
{
    /// <summary>A template a screen returns for the host to show.</summary>
    public interface ITemplate { }

    /// <summary>A row or grid item of an item list.</summary>
    public interface IItem { }

    public interface IOnClickListener
    {
        void OnClick();
    }

    /// <summary>A text of a row: a string, or a char sequence with spans (a distance...).</summary>
    public sealed class CarText
    {
        internal CarText(string text, ICharSequence chars)
        {
            Text = text;
            CharSequence = chars;
        }

        public ICharSequence CharSequence { get; }
        public string Text { get; }

        public override string ToString() => Text;
    }

    public sealed class CarColor
    {
        CarColor(string name) { Name = name; }

        public string Name { get; }

        public static CarColor Green { get; } = new CarColor("green");
    }

    public sealed class CarIcon
    {
        CarIcon(string name) { Name = name; }

        public string Name { get; }

        public static CarIcon AppIcon { get; } = new CarIcon("app icon");
    }

    public sealed class Action
    {
        public const int TypeCustom = 1, TypeAppIcon = 65538, TypeBack = 65539;

        Action(int type) { Type = type; }

        public int Type { get; }
        public string Title { get; private set; }
        public IOnClickListener OnClickListener { get; private set; }

        public static Action AppIcon { get; } = new Action(TypeAppIcon);
        /// <summary>Back: the host pops the screen.</summary>
        public static Action Back { get; } = new Action(TypeBack);

        public sealed class Builder
        {
            readonly Action action = new Action(TypeCustom);

            public Builder SetTitle(string title) { action.Title = title; return this; }
            public Builder SetOnClickListener(IOnClickListener listener) { action.OnClickListener = listener; return this; }
            /// <summary>
            /// The background color is dropped in this stub and Action keeps no color, unlike the
            /// library, whose Action.Builder stores it for the host to draw the action with.
            /// </summary>
            public Builder SetBackgroundColor(CarColor color) => this;
            public Action Build() => (Action)action.MemberwiseClone();
        }
    }

    public sealed class ActionStrip
    {
        ActionStrip(List<Action> actions) { Actions = actions; }

        public IReadOnlyList<Action> Actions { get; }

        public sealed class Builder
        {
            readonly List<Action> actions = new List<Action>();

            public Builder AddAction(Action action) { actions.Add(action); return this; }
            public ActionStrip Build() => new ActionStrip(actions.ToList());
        }
    }

    public sealed class CarLocation
    {
        CarLocation(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public static CarLocation Create(double latitude, double longitude) => new CarLocation(latitude, longitude);
        public static CarLocation Create(Location location) => new CarLocation(location.Latitude, location.Longitude);
    }

    public sealed class PlaceMarker
    {
        public CarColor Color { get; private set; }
        public string Label { get; private set; }

        public sealed class Builder
        {
            readonly PlaceMarker marker = new PlaceMarker();

            public Builder SetColor(CarColor color) { marker.Color = color; return this; }
            public Builder SetLabel(string label) { marker.Label = label; return this; }
            public PlaceMarker Build() => (PlaceMarker)marker.MemberwiseClone();
        }
    }

    public sealed class Place
    {
        public CarLocation Location { get; private set; }
        public PlaceMarker Marker { get; private set; }

        public sealed class Builder
        {
            readonly Place place = new Place();

            public Builder(CarLocation location) { place.Location = location; }
            public Builder SetMarker(PlaceMarker marker) { place.Marker = marker; return this; }
            public Place Build() => (Place)place.MemberwiseClone();
        }
    }

    public sealed class Metadata
    {
        public Place Place { get; private set; }

        public sealed class Builder
        {
            readonly Metadata metadata = new Metadata();

            public Builder SetPlace(Place place) { metadata.Place = place; return this; }
            public Metadata Build() => (Metadata)metadata.MemberwiseClone();
        }
    }

    /// <summary>A distance to show with its unit.</summary>
    public sealed class Distance
    {
        public const int UnitKilometers = 2;

        Distance(double displayDistance, int displayUnit)
        {
            DisplayDistance = displayDistance;
            DisplayUnit = displayUnit;
        }

        public double DisplayDistance { get; }
        public int DisplayUnit { get; }

        public static Distance Create(double displayDistance, int displayUnit) => new Distance(displayDistance, displayUnit);

        public override string ToString()
            => DisplayDistance.ToString("0.#", System.Globalization.CultureInfo.InvariantCulture) + (DisplayUnit == UnitKilometers ? " km" : " m");
    }

    /// <summary>A span that the host draws as the distance in place of the text it covers.</summary>
    public sealed class DistanceSpan : Object
    {
        DistanceSpan(Distance distance) { Distance = distance; }

        public Distance Distance { get; }

        public static DistanceSpan Create(Distance distance) => new DistanceSpan(distance);
    }

    public sealed class Row : IItem
    {
        public string Title { get; private set; }
        public IReadOnlyList<CarText> Texts { get; private set; } = new List<CarText>();
        public IOnClickListener OnClickListener { get; private set; }
        public Metadata Metadata { get; private set; }
        public CarIcon Image { get; private set; }

        public sealed class Builder
        {
            readonly Row row = new Row();
            readonly List<CarText> texts = new List<CarText>();

            public Builder SetTitle(string title) { row.Title = title; return this; }
            public Builder AddText(string text) { texts.Add(new CarText(text, null)); return this; }
            public Builder AddText(ICharSequence text) { texts.Add(new CarText(text.ToString(), text)); return this; }
            /// <summary>
            /// Browsability is ignored in this stub and Row has no such flag, unlike the library,
            /// which keeps it on the row and shows the row as leading to another screen.
            /// </summary>
            public Builder SetBrowsable(bool isBrowsable) => this;
            public Builder SetOnClickListener(IOnClickListener listener) { row.OnClickListener = listener; return this; }
            public Builder SetMetadata(Metadata metadata) { row.Metadata = metadata; return this; }
            public Builder SetImage(CarIcon image) { row.Image = image; return this; }

            /// <summary>
            /// This stub builds a row with no title, unlike the library's Row.Builder.build, which
            /// throws when no title was set.
            /// </summary>
            public Row Build()
            {
                var built = (Row)row.MemberwiseClone();
                built.Texts = texts.ToList();
                return built;
            }
        }
    }

    public sealed class GridItem : IItem
    {
        public string Title { get; private set; }
        public string Text { get; private set; }
        public IOnClickListener OnClickListener { get; private set; }
        public CarIcon Image { get; private set; }

        public sealed class Builder
        {
            readonly GridItem item = new GridItem();

            public Builder SetTitle(string title) { item.Title = title; return this; }
            public Builder SetText(string text) { item.Text = text; return this; }
            public Builder SetOnClickListener(IOnClickListener listener) { item.OnClickListener = listener; return this; }
            public Builder SetImage(CarIcon image) { item.Image = image; return this; }
            public GridItem Build() => (GridItem)item.MemberwiseClone();
        }
    }

    public sealed class ItemList
    {
        ItemList(List<IItem> items) { Items = items; }

        public IReadOnlyList<IItem> Items { get; }

        public sealed class Builder
        {
            readonly List<IItem> items = new List<IItem>();

            public Builder AddItem(IItem item) { items.Add(item); return this; }
            public ItemList Build() => new ItemList(items.ToList());
        }
    }

    public sealed class Pane
    {
        Pane(List<Row> rows) { Rows = rows; }

        public IReadOnlyList<Row> Rows { get; }

        public sealed class Builder
        {
            readonly List<Row> rows = new List<Row>();

            public Builder AddRow(Row row) { rows.Add(row); return this; }
            public Pane Build() => new Pane(rows.ToList());
        }
    }

    public sealed class MessageTemplate : ITemplate
    {
        public string Message { get; private set; }
        public string Title { get; private set; }
        public CarIcon Icon { get; private set; }
        public Action HeaderAction { get; private set; }
        public IReadOnlyList<Action> Actions { get; private set; }

        public sealed class Builder
        {
            readonly MessageTemplate template = new MessageTemplate();
            readonly List<Action> actions = new List<Action>();

            public Builder(string message) { template.Message = message; }
            public Builder SetTitle(string title) { template.Title = title; return this; }
            public Builder SetIcon(CarIcon icon) { template.Icon = icon; return this; }
            public Builder SetHeaderAction(Action headerAction) { template.HeaderAction = headerAction; return this; }
            public Builder AddAction(Action action) { actions.Add(action); return this; }

            public MessageTemplate Build()
            {
                var built = (MessageTemplate)template.MemberwiseClone();
                built.Actions = actions.ToList();
                return built;
            }
        }
    }

    public sealed class PaneTemplate : ITemplate
    {
        public Pane Pane { get; private set; }
        public string Title { get; private set; }
        public Action HeaderAction { get; private set; }
        public ActionStrip ActionStrip { get; private set; }

        public sealed class Builder
        {
            readonly PaneTemplate template = new PaneTemplate();

            public Builder(Pane pane) { template.Pane = pane; }
            public Builder SetTitle(string title) { template.Title = title; return this; }
            public Builder SetHeaderAction(Action headerAction) { template.HeaderAction = headerAction; return this; }
            public Builder SetActionStrip(ActionStrip actionStrip) { template.ActionStrip = actionStrip; return this; }
            public PaneTemplate Build() => (PaneTemplate)template.MemberwiseClone();
        }
    }

    /// <summary>A map with a list of places on it.</summary>
    public sealed class PlaceListMapTemplate : ITemplate
    {
        public string Title { get; private set; }
        public Action HeaderAction { get; private set; }
        public Place Anchor { get; private set; }
        public ItemList ItemList { get; private set; }
        public ActionStrip ActionStrip { get; private set; }
        public bool IsLoading { get; private set; }

        public sealed class Builder
        {
            readonly PlaceListMapTemplate template = new PlaceListMapTemplate();

            public Builder SetTitle(string title) { template.Title = title; return this; }
            public Builder SetHeaderAction(Action headerAction) { template.HeaderAction = headerAction; return this; }
            /// <summary>
            /// The current-location flag is ignored in this stub, unlike the library, which keeps
            /// it on the template and lets the host show the car's position on the map.
            /// </summary>
            public Builder SetCurrentLocationEnabled(bool isEnabled) => this;
            public Builder SetAnchor(Place anchor) { template.Anchor = anchor; return this; }
            public Builder SetItemList(ItemList itemList) { template.ItemList = itemList; return this; }
            public Builder SetActionStrip(ActionStrip actionStrip) { template.ActionStrip = actionStrip; return this; }
            public Builder SetLoading(bool isLoading) { template.IsLoading = isLoading; return this; }
            public PlaceListMapTemplate Build() => (PlaceListMapTemplate)template.MemberwiseClone();
        }
    }

    public sealed class SearchTemplate : ITemplate
    {
        /// <summary>The host calls it as the driver types and submits search text.</summary>
        public interface ISearchCallback
        {
            void OnSearchTextChanged(string searchText);
            void OnSearchSubmitted(string searchText);
        }

        public ISearchCallback SearchCallback { get; private set; }
        public Action HeaderAction { get; private set; }
        public ItemList ItemList { get; private set; }

        public sealed class Builder
        {
            readonly SearchTemplate template = new SearchTemplate();

            public Builder(ISearchCallback callback) { template.SearchCallback = callback; }
            /// <summary>
            /// This setter and the next ignore their arguments in this stub, unlike the library,
            /// which keeps whether the keyboard opens at once and the starting search text on the
            /// template.
            /// </summary>
            public Builder SetShowKeyboardByDefault(bool show) => this;
            public Builder SetInitialSearchText(string text) => this;
            public Builder SetHeaderAction(Action headerAction) { template.HeaderAction = headerAction; return this; }
            public Builder SetItemList(ItemList itemList) { template.ItemList = itemList; return this; }
            public SearchTemplate Build() { lock (template) return (SearchTemplate)template.MemberwiseClone(); }
        }
    }
}

namespace AndroidX.Car.App.Model.SignIn
{
    public sealed class SignInTemplate : ITemplate
    {
        /// <summary>How the driver signs in.</summary>
        public interface ISignInMethod { }

        public Action HeaderAction { get; private set; }

        public sealed class Builder
        {
            readonly SignInTemplate template = new SignInTemplate();

            /// <summary>
            /// The sign-in method is dropped in this stub, so SignInTemplate holds only its header
            /// action, unlike the library, which keeps the method on the template for the host to
            /// show.
            /// </summary>
            public Builder(ISignInMethod signInMethod) { }
            public Builder SetHeaderAction(Action headerAction) { template.HeaderAction = headerAction; return this; }
            public SignInTemplate Build() => (SignInTemplate)template.MemberwiseClone();
        }
    }

    /// <summary>Sign-in by text typed on the car's keyboard.</summary>
    public sealed class InputSignInMethod : SignInTemplate.ISignInMethod
    {
        public interface IOnInputCompletedListener
        {
            void OnInputCompleted(string text);
        }

        InputSignInMethod() { }

        public sealed class Builder
        {
            /// <summary>
            /// The listener is dropped in this stub, so nothing is ever called with typed text,
            /// unlike the library, which keeps it and calls OnInputCompleted with the text the
            /// driver enters.
            /// </summary>
            public Builder(IOnInputCompletedListener listener) { }
            public InputSignInMethod Build() => new InputSignInMethod();
        }
    }
}
