/*
 * Shows a car-screen pane with fixed navigation instructions and a "Got it" action, then removes
 * itself from the screen stack when that action is tapped or about three seconds after the screen
 * starts. The constructor registers the screen as its own lifecycle observer, so the exported
 * OnStart and OnStop handlers run as the screen becomes visible and hidden. OnStart arms a timer
 * and OnStop disarms it. Both the timer callback and the click handler pop the top screen through
 * the car context's screen manager.
 */
using System;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using AndroidX.Lifecycle;
using Java.Interop;
using Action = AndroidX.Car.App.Model.Action;

namespace BravaZa.Droid.CarAppService
{
    public class AlertLongScreen : Screen, IOnClickListener, ILifecycleObserver
    {
        string message = "";
        string title = "Note";
        System.Timers.Timer aTimer;

        public AlertLongScreen(CarContext carContext, string _message, string _title = null) : base(carContext)
        {
            Lifecycle.AddObserver(this);
            message = _message;
            Marker = "AlertLongScreen";
            // A null title falls back to "Note", the same value the field starts with.
            title = _title ?? "Note";
        }

        public override ITemplate OnGetTemplate()
        {
            var rowBuilder = new Row.Builder()
                            .SetTitle("Instruction")
                            .AddText("Please open Google Map or other nav app")
                            .AddText("if it isn't opened then click Navigate.");

            var paneBuilder = new PaneTemplate.Builder(new Pane.Builder()
                            .AddRow(rowBuilder.Build())
                            .Build())
                            .SetTitle("Information")
                            .SetHeaderAction(Action.AppIcon);

            var action = new Action.Builder();
            action.SetTitle("Got it");
            // Tapping the action calls OnClick on this screen.
            action.SetOnClickListener(this);
            var actionStripBuilder = new ActionStrip.Builder();
            actionStripBuilder.AddAction(action.Build());
            paneBuilder.SetActionStrip(actionStripBuilder.Build());

            return paneBuilder.Build();

        }

        [Lifecycle.Event.OnCreate]
        [Export]
        void OnCreate()
        {
        }

        [Lifecycle.Event.OnStart]
        [Export]
        void OnStart()
        {
            Console.WriteLine("AlertLongScreen On Start");

            // A new timer is created on every start, so each time the screen becomes visible again
            // it gets a fresh countdown.
            aTimer = new System.Timers.Timer();          
            aTimer.Elapsed += OnTimedEvent;
            // The interval is in milliseconds, so 3000 gives a three-second delay.
            aTimer.Interval = 3000;
            aTimer.Enabled = true;

        }

        [Lifecycle.Event.OnStop]
        [Export]
        void OnStop()
        {
            // Disabling the timer here keeps a screen that is no longer visible from popping
            // itself when the delay runs out.
            aTimer.Enabled = false;
        }
        [Lifecycle.Event.OnDestroy]
        [Export]
        void OnDestroy()
        {
        }

        void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            // The timer repeats by default, so disabling it first limits the pop to once per
            // start.
            aTimer.Enabled = false;
            var sc = CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
            // The Elapsed event runs on a thread-pool thread, so the pop is posted to the main
            // thread.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                sc.Pop();
            });
        }

        public void OnClick()
        { 
            var sc = CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
            // Unlike the timer path, this pops directly without posting to the main thread.
            sc.Pop();
        }
    }
}
