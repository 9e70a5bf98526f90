// Stand-in for the BlueCats beacon SDK (Com.Bluecats.Sdk), a device, written from the app's calls.
// It starts purring at once for the app token it is given (whatever the token) and then reports
// the beacons the host ranges (BlueCatsDevice.Range, with each beacon's id parts and signal): every
// registered beacon manager callback gets them all, and every trigger monitored through the event
// manager fires with the beacons that pass its filters (proximity, least time between firings,
// repeat count). A beacon's proximity and accuracy follow from its signal.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.Content;

namespace Com.Bluecats.Sdk
{
    public static class BlueCatsSDK
    {
        public enum BCStatus { BcStatusNeitherPurringNorProvisioned, BcStatusPurring }

        public enum BCAppTokenVerificationStatus { BcAppTokenVerificationStatusNotProvided, BcAppTokenVerificationStatusVerified }

        public static BCStatus Status { get; private set; }
        public static BCAppTokenVerificationStatus AppTokenVerificationStatus { get; private set; }

        /// <summary>The stand-in has no options to change.</summary>
        public static void SetOptions(IDictionary<string, string> sdkOptions) { }

        public static void StartPurringWithAppToken(Context context, string appToken)
        {
            AppTokenVerificationStatus = BCAppTokenVerificationStatus.BcAppTokenVerificationStatusVerified;
            Status = BCStatus.BcStatusPurring;
        }

        public static void DidEnterForeground() { }
    }

    public enum BCLogTag { BcLogTagDefault, BcLogTagSdk, BcLogTagSystem, BcLogTagSdkStatistics }

    public enum BCLogLevel { BcLogLevelDebug }

    /// <summary>The stand-in logs nothing of its own, so a log level changes nothing.</summary>
    public sealed class BCLogManager
    {
        BCLogManager() { }

        public static BCLogManager Instance { get; } = new BCLogManager();

        public void SetLogLevel(BCLogTag tag, BCLogLevel level) { }
    }

    /// <summary>How near a beacon is.</summary>
    public sealed class BCBeaconBCProximity
    {
        BCBeaconBCProximity(int value) { Value = value; }

        public int Value { get; }

        public static BCBeaconBCProximity BcProximityImmediate { get; } = new BCBeaconBCProximity(1);
        public static BCBeaconBCProximity BcProximityNear { get; } = new BCBeaconBCProximity(2);
        public static BCBeaconBCProximity BcProximityFar { get; } = new BCBeaconBCProximity(3);
    }

    public sealed class BCEddystone
    {
        public string Uid { get; set; }
    }

    public interface IBCBeacon
    {
        Java.Lang.Integer RSSI { get; }
        Java.Lang.Double Accuracy { get; }
        bool IsEddystone { get; }
        BCEddystone Eddystone { get; }
        string ProximityUUIDString { get; }
        Java.Lang.Integer Major { get; }
        Java.Lang.Integer Minor { get; }
        string SerialNumber { get; }
        string Name { get; }
        BCBeaconBCProximity Proximity { get; }
    }

    /// <summary>An iBeacon heard by the device: its id parts and signal (dBm).</summary>
    public sealed class BCBeacon : Java.Lang.Object, IBCBeacon
    {
        /// <summary>The signal at one metre, for the distance estimate.</summary>
        const int MeasuredPower = -59;

        public BCBeacon(string proximityUuid, int? major, int? minor, int rssi)
        {
            ProximityUUIDString = proximityUuid;
            Major = major.HasValue ? new Java.Lang.Integer(major.Value) : null;
            Minor = minor.HasValue ? new Java.Lang.Integer(minor.Value) : null;
            RSSI = new Java.Lang.Integer(rssi);
            Accuracy = new Java.Lang.Double(Math.Pow(10, (MeasuredPower - rssi) / 20.0));
            Proximity = rssi >= -55 ? BCBeaconBCProximity.BcProximityImmediate
                : rssi >= -75 ? BCBeaconBCProximity.BcProximityNear
                : BCBeaconBCProximity.BcProximityFar;
        }

        public Java.Lang.Integer RSSI { get; }
        public Java.Lang.Double Accuracy { get; }
        public bool IsEddystone => false;
        public BCEddystone Eddystone => null;
        public string ProximityUUIDString { get; }
        public Java.Lang.Integer Major { get; }
        public Java.Lang.Integer Minor { get; }
        public string SerialNumber => null;
        public string Name => null;
        public BCBeaconBCProximity Proximity { get; }
    }

    public abstract class BCBeaconManagerCallback : Java.Lang.Object
    {
        public virtual void DidRangeBeacons(IList<IBCBeacon> beacons) { }
    }

    public sealed class BCBeaconManager : Java.Lang.Object
    {
        internal static readonly List<BCBeaconManagerCallback> Callbacks = new List<BCBeaconManagerCallback>();

        public void RegisterCallback(BCBeaconManagerCallback callback)
        {
            lock (Callbacks)
                Callbacks.Add(callback);
        }
    }

    public interface IBCEventFilter
    {
        /// <summary>The beacons that pass, or none when the trigger may not fire now.</summary>
        IList<IBCBeacon> Filter(IList<IBCBeacon> beacons, DateTime? lastFired);
    }

    public static class BCEventFilter
    {
        public static IBCEventFilter FilterByProximities(IList<BCBeaconBCProximity> proximities)
            => new Filter((beacons, last) => beacons.Where(b => proximities.Contains(b.Proximity)).ToList());

        public static IBCEventFilter FilterByMinTimeIntervalBetweenTriggers(int timeIntervalInMilliseconds)
            => new Filter((beacons, last) => last.HasValue && (DateTime.UtcNow - last.Value).TotalMilliseconds < timeIntervalInMilliseconds ? new List<IBCBeacon>() : beacons);

        sealed class Filter : IBCEventFilter
        {
            readonly Func<IList<IBCBeacon>, DateTime?, IList<IBCBeacon>> filter;

            internal Filter(Func<IList<IBCBeacon>, DateTime?, IList<IBCBeacon>> filter) { this.filter = filter; }

            IList<IBCBeacon> IBCEventFilter.Filter(IList<IBCBeacon> beacons, DateTime? lastFired) => filter(beacons, lastFired);
        }
    }

    public sealed class BCTrigger
    {
        public BCTrigger(string identifier, IList<IBCEventFilter> filters)
        {
            Identifier = identifier;
            Filters = filters.ToList();
        }

        public string Identifier { get; }
        public IList<IBCEventFilter> Filters { get; }
        /// <summary>How many times the trigger fires.</summary>
        public int RepeatCount { get; set; } = 1;
    }

    public sealed class BCEvent
    {
        internal BCEvent(string eventIdentifier) { EventIdentifier = eventIdentifier; }

        public string EventIdentifier { get; }
    }

    public sealed class BCMicroLocation
    {
        internal BCMicroLocation(IList<IBCBeacon> beacons) { Beacons = beacons; }

        public IList<IBCBeacon> Beacons { get; }
    }

    public sealed class BCTriggeredEvent
    {
        public enum BCTriggerState { BcTriggerStateTriggered }

        internal BCTriggeredEvent(BCTrigger trigger, IList<IBCBeacon> beacons)
        {
            Event = new BCEvent(trigger.Identifier);
            FilteredMicroLocation = new BCMicroLocation(beacons);
        }

        public BCEvent Event { get; }
        public BCTriggerState TriggerState => BCTriggerState.BcTriggerStateTriggered;
        public BCMicroLocation FilteredMicroLocation { get; }
    }

    public interface IBCEventManagerCallback
    {
        void OnTriggeredEvent(BCTriggeredEvent triggeredEvent);
    }

    public sealed class BCEventManager
    {
        sealed class Monitor
        {
            public BCTrigger Trigger;
            public IBCEventManagerCallback Callback;
            public DateTime? LastFired;
            public int Fired;
        }

        readonly List<Monitor> monitors = new List<Monitor>();

        BCEventManager() { }

        public static BCEventManager Instance { get; } = new BCEventManager();

        public void MonitorEventWithTrigger(BCTrigger trigger, IBCEventManagerCallback callback)
        {
            lock (monitors)
                monitors.Add(new Monitor { Trigger = trigger, Callback = callback });
        }

        /// <summary>Fires each trigger whose filters some of the beacons pass.</summary>
        internal void Heard(IList<IBCBeacon> beacons)
        {
            var due = new List<(Monitor, IList<IBCBeacon>)>();
            lock (monitors)
                foreach (var monitor in monitors.Where(m => m.Fired < m.Trigger.RepeatCount))
                {
                    var passing = monitor.Trigger.Filters.Aggregate(beacons, (left, filter) => filter.Filter(left, monitor.LastFired));
                    if (passing.Count == 0)
                        continue;
                    monitor.LastFired = DateTime.UtcNow;
                    monitor.Fired++;
                    due.Add((monitor, passing));
                }
            foreach (var (monitor, passing) in due)
                monitor.Callback.OnTriggeredEvent(new BCTriggeredEvent(monitor.Trigger, passing));
        }
    }

    /// <summary>The host's side of the device: the beacons it hears.</summary>
    public static class BlueCatsDevice
    {
        /// <summary>Whether the app hears beacons: the SDK purrs and a beacon manager is registered.</summary>
        public static bool Listening
        {
            get
            {
                lock (BCBeaconManager.Callbacks)
                    return BlueCatsSDK.Status == BlueCatsSDK.BCStatus.BcStatusPurring && BCBeaconManager.Callbacks.Count > 0;
            }
        }

        /// <summary>Ranges the beacons: reported to the app only while the SDK purrs.</summary>
        public static void Range(params BCBeacon[] beacons)
        {
            if (BlueCatsSDK.Status != BlueCatsSDK.BCStatus.BcStatusPurring)
                return;
            Trace.WriteLine("BlueCats ranged: " + string.Join(", ", beacons.Select(b => $"{b.ProximityUUIDString}:{b.Major}:{b.Minor} {b.RSSI} dBm")));
            BCBeaconManagerCallback[] callbacks;
            lock (BCBeaconManager.Callbacks)
                callbacks = BCBeaconManager.Callbacks.ToArray();
            foreach (var callback in callbacks)
                callback.DidRangeBeacons(beacons.Cast<IBCBeacon>().ToList());
            BCEventManager.Instance.Heard(beacons.Cast<IBCBeacon>().ToList());
        }
    }
}
