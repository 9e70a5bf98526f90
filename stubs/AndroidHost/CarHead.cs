// Part of the host stand-in (stubs/AndroidHost): the car's head unit, as Android Auto's host. It
// binds the car app service the app's manifest declares and starts the app's session on the car's
// screen, then shows the top screen's template as text (its title, rows with their texts, actions;
// what can be picked is numbered) with the toasts and car apps the app started and the notifications
// it posted on the phone, and passes the driver's input on: a pick (the item's or action's click
// listener), search text (the search callback), back (the screen manager pops the screen), the
// device's position, a ranged beacon, the phone app to the background or back (through the OS's
// activity lifecycle).
// Screens move through their lifecycle through the screen manager, as the car host drives them;
// the screen is shown again when it changes (ScreenManager.Changed), once the app has settled (no
// change and no HTTP request for a moment).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.Content;
using Android.StandIn;
using Android.Text;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using Com.Bluecats.Sdk;
using Action = AndroidX.Car.App.Model.Action;

namespace AndroidHost
{
    public sealed class CarHead : IDisposable
    {
        /// <summary>Android Auto's package, the host that binds the car app.</summary>
        const string HostPackage = "com.google.android.projection.gearhead";

        public const string Help = "Commands: <number> picks an item or action; search <text>; back; pos <latitude> <longitude>;\n"
            + "beacon <uuid:major:minor, or major:minor of the seeded beacons> <rssi dBm>; phone home; phone open; quit.";

        readonly AndroidX.Car.App.CarAppService service;
        readonly TextWriter output;
        readonly Phone phone;
        readonly string beaconUuid;
        readonly object gate = new object();
        long changes, changesShown = -1, lastChangeTicks;
        int busy, toastsShown, appsShown, notificationsShown;
        string shown;
        Timer watcher;

        static CarHead() => DiagnosticListener.AllListeners.Subscribe(new HttpWatch());

        CarHead(AndroidX.Car.App.CarAppService service, Session session, TextWriter output, string beaconUuid, Phone phone)
        {
            this.service = service;
            this.output = output;
            this.beaconUuid = beaconUuid;
            this.phone = phone;
            Session = session;
            Screens = (ScreenManager)session.CarContext.GetCarService(CarContext.ScreenService);
            Screens.Changed += (s, e) =>
            {
                Interlocked.Increment(ref changes);
                Interlocked.Exchange(ref lastChangeTicks, DateTime.UtcNow.Ticks);
            };
        }

        public Session Session { get; }
        public ScreenManager Screens { get; }

        /// <summary>The template of the screen on top.</summary>
        public ITemplate Template => Screens.Top?.OnGetTemplate();

        /// <summary>Binds the app's car app service and starts its session; the first screen is pushed.
        /// A beacon given as major:minor gets the backend's seeded beacon UUID.</summary>
        public static CarHead Bind(string beaconUuid, TextWriter output = null, Phone phone = null)
        {
            var declared = Phone.Manifest().Element("application").Elements("service").First(s => Phone.Filters(s, AndroidX.Car.App.CarAppService.ServiceInterface));
            var service = (AndroidX.Car.App.CarAppService)Activator.CreateInstance(Phone.ClassNamed((string)declared.Attribute(Phone.Xmlns + "name")));
            service.OnCreate();
            var session = service.OnAppCreate(new HostInfo(HostPackage), new Intent(AndroidX.Car.App.CarAppService.ServiceInterface));
            var car = new CarHead(service, session, output ?? TextWriter.Null, beaconUuid, phone);
            car.Settle();
            return car;
        }

        /// <summary>Shows the screen again whenever it changes while no command runs.</summary>
        public void Watch()
            => watcher = new Timer(_ =>
            {
                if (Volatile.Read(ref busy) == 0 && (Interlocked.Read(ref changes) != Interlocked.Read(ref changesShown) || Notifications.Count > notificationsShown) && Quiet)
                    Show();
            }, null, 100, 100);

        /// <summary>Runs one command, lets the app settle and shows the screen; an error text for input it can't take.</summary>
        public string Do(string command)
        {
            Interlocked.Exchange(ref busy, 1);
            try
            {
                var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var error = words.Length == 0 ? null : Run(command, words);
                Settle();
                if (!Show() && error == null)
                    output.WriteLine("  (the screen is unchanged)");
                return error;
            }
            finally
            {
                Interlocked.Exchange(ref busy, 0);
            }
        }

        string Run(string command, string[] words)
        {
            switch (words[0].ToLowerInvariant())
            {
                case "back":
                    Screens.Pop();
                    return null;
                case "search":
                    if (!(Template is SearchTemplate search))
                        return "This screen takes no search.";
                    var text = command.Trim().Substring(words[0].Length).Trim();
                    search.SearchCallback.OnSearchTextChanged(text);
                    search.SearchCallback.OnSearchSubmitted(text);
                    return null;
                case "pos":
                    if (words.Length != 3 || !double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                        || !double.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
                        return "pos <latitude> <longitude>, e.g. pos -37.8157 144.9707";
                    AndroidDevice.SetPosition(latitude, longitude);
                    return null;
                case "beacon":
                    return Range(words);
                case "phone" when phone != null && words.Length == 2 && words[1] == "home":
                    ActivityThread.ToBackground(phone.Activity);
                    return null;
                case "phone" when phone != null && words.Length == 2 && words[1] == "open":
                    ActivityThread.ToForeground(phone.Activity);
                    return null;
                default:
                    return words.Length == 1 && int.TryParse(words[0], out var number) ? Pick(number) : Help;
            }
        }

        /// <summary>Picks the numbered item or action, as the driver taps it.</summary>
        string Pick(int number)
        {
            var picks = Picks();
            if (number < 1 || number > picks.Count)
                return $"Nothing numbered {number} on this screen.";
            picks[number - 1].listener.OnClick();
            return null;
        }

        /// <summary>Picks the first item or action with the title, as Do does with its number.</summary>
        public string Pick(string title) => Do((Picks().FindIndex(p => p.title == title) + 1).ToString());

        List<(string title, IOnClickListener listener)> Picks()
        {
            var picks = new List<(string, IOnClickListener)>();
            Describe(Template, new StringBuilder(), picks);
            return picks;
        }

        /// <summary>The device hears the beacon, once the app listens (its beacon job runs).</summary>
        string Range(string[] words)
        {
            var id = words.Length == 3 ? words[1].Split(':') : new string[0];
            if ((id.Length != 2 && id.Length != 3) || !int.TryParse(id[id.Length - 2], out var major) || !int.TryParse(id[id.Length - 1], out var minor)
                || !int.TryParse(words[2], out var rssi))
                return "beacon <uuid:major:minor or major:minor> <rssi>, e.g. beacon 101:1 -60";
            if (!SpinWait.SpinUntil(() => BlueCatsDevice.Listening, 5000))
                return "No app hears beacons: the beacon job is not running (it starts from the entry screen when signed in).";
            BlueCatsDevice.Range(new BCBeacon(id.Length == 3 ? id[0] : beaconUuid, major, minor, rssi));
            return null;
        }

        /// <summary>The notifications the app posted on the phone.</summary>
        IReadOnlyList<Android.App.Notification> Notifications
            => ((Android.App.NotificationManager)Session.CarContext.GetSystemService(Context.NotificationService)).Posted;

        bool Quiet => QuietSince(0);

        bool QuietSince(long startTicks) => HttpWatch.InFlight == 0
            && DateTime.UtcNow.Ticks - Math.Max(startTicks, Interlocked.Read(ref lastChangeTicks)) > TimeSpan.FromMilliseconds(400).Ticks;

        /// <summary>Runs the main thread's queue until the screens stop changing, no HTTP request is
        /// running and nothing waits on that queue (at most 20 s).</summary>
        public void Settle()
        {
            var start = DateTime.UtcNow.Ticks;
            var until = DateTime.UtcNow.AddSeconds(20);
            while ((AndroidDevice.RunMainThread() || !QuietSince(start)) && DateTime.UtcNow < until)
                Thread.Sleep(50);
        }

        /// <summary>Writes the screen when it differs from the one last written, and new toasts, car
        /// apps and phone notifications; false when there was nothing new.</summary>
        public bool Show()
        {
            lock (gate)
            {
                changesShown = Interlocked.Read(ref changes);
                var text = new StringBuilder();
                try
                {
                    Describe(Template, text, new List<(string, IOnClickListener)>());
                }
                catch (Exception e)
                {
                    text.AppendLine($"(the screen failed to draw: {e.GetType().Name}: {e.Message})");
                }
                var written = text.ToString() != shown;
                if (written)
                    output.Write(shown = text.ToString());
                foreach (var toast in Session.CarContext.Toasts.Skip(toastsShown))
                    output.WriteLine($"  toast: {toast.Text}");
                foreach (var app in Session.CarContext.StartedCarApps.Skip(appsShown))
                    output.WriteLine($"  car app started: {app.Action} {app.Data} ({app.Package})");
                var notifications = Notifications;
                foreach (var notification in notifications.Skip(notificationsShown))
                    output.WriteLine($"  phone notification: {notification.Title}: {notification.Text}");
                written |= Session.CarContext.Toasts.Count > toastsShown || Session.CarContext.StartedCarApps.Count > appsShown || notifications.Count > notificationsShown;
                toastsShown = Session.CarContext.Toasts.Count;
                appsShown = Session.CarContext.StartedCarApps.Count;
                notificationsShown = notifications.Count;
                output.Flush();
                return written;
            }
        }

        /// <summary>The template as text; what can be picked goes into picks, in its numbering.</summary>
        static void Describe(ITemplate template, StringBuilder text, List<(string title, IOnClickListener listener)> picks)
        {
            switch (template)
            {
                case PlaceListMapTemplate map:
                    Title(text, map.Title, map.HeaderAction);
                    if (map.IsLoading)
                        text.AppendLine("  (loading)");
                    if (map.Anchor != null)
                        text.AppendLine(FormattableString.Invariant($"  map at {map.Anchor.Location.Latitude:0.0000}, {map.Anchor.Location.Longitude:0.0000}"));
                    Items(text, map.ItemList?.Items, picks);
                    Actions(text, map.ActionStrip?.Actions, picks);
                    break;
                case SearchTemplate search:
                    Title(text, "Search (search <text>)", search.HeaderAction);
                    Items(text, search.ItemList?.Items, picks);
                    break;
                case MessageTemplate message:
                    Title(text, message.Title, message.HeaderAction);
                    foreach (var line in (message.Message ?? "").Split('\n'))
                        text.AppendLine("  " + line);
                    Actions(text, message.Actions, picks);
                    break;
                case PaneTemplate pane:
                    Title(text, pane.Title, pane.HeaderAction);
                    Items(text, pane.Pane.Rows, picks);
                    Actions(text, pane.ActionStrip?.Actions, picks);
                    break;
                default:
                    text.AppendLine($"=== ({template?.GetType().Name ?? "no screen"}) ===");
                    break;
            }
        }

        static void Title(StringBuilder text, string title, Action header)
            => text.AppendLine($"=== {title} ===" + (header == Action.Back ? "  (back)" : ""));

        static void Items(StringBuilder text, IEnumerable<IItem> items, List<(string title, IOnClickListener listener)> picks)
        {
            foreach (var item in items ?? Enumerable.Empty<IItem>())
            {
                var (title, listener, texts) = item is Row row ? (row.Title, row.OnClickListener, row.Texts.Select(TextOf))
                    : item is GridItem grid ? (grid.Title, grid.OnClickListener, new[] { grid.Text }) : (item.ToString(), null, null);
                if (listener != null)
                    picks.Add((title, listener));
                text.AppendLine(listener != null ? $"  {picks.Count}. {title}" : $"  -  {title}");
                foreach (var line in texts ?? Enumerable.Empty<string>())
                    text.AppendLine("       " + line);
            }
        }

        static void Actions(StringBuilder text, IEnumerable<Action> actions, List<(string title, IOnClickListener listener)> picks)
        {
            foreach (var action in (actions ?? Enumerable.Empty<Action>()).Where(a => a.Type == Action.TypeCustom))
            {
                picks.Add((action.Title, action.OnClickListener));
                text.AppendLine($"  [{picks.Count}] {action.Title}");
            }
        }

        /// <summary>A row's text, with each distance span drawn as its distance.</summary>
        static string TextOf(CarText text)
        {
            if (!(text.CharSequence is SpannableString spannable))
                return text.Text;
            var drawn = text.Text;
            foreach (var span in spannable.GetSpans(0, spannable.Length(), null).OfType<DistanceSpan>().OrderByDescending(spannable.GetSpanStart))
                drawn = drawn.Substring(0, spannable.GetSpanStart(span)) + span.Distance + drawn.Substring(spannable.GetSpanEnd(span));
            return drawn;
        }

        /// <summary>Unbinds: the session's screens are stopped and destroyed.</summary>
        public void Dispose()
        {
            watcher?.Dispose();
            service.OnUnbind();
            service.OnDestroy();
        }

        /// <summary>Counts the app's HTTP requests in flight.</summary>
        sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            static int inFlight;

            public static int InFlight => Volatile.Read(ref inFlight);

            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(this, name => name.StartsWith("System.Net.Http.HttpRequestOut"));
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.HttpRequestOut.Start")
                    Interlocked.Increment(ref inFlight);
                else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
                    Interlocked.Decrement(ref inFlight);
            }

            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }
    }
}
