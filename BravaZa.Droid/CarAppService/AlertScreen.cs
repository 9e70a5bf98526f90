/*
 * Shows a message in a car-app message template, titled "Note" unless another title is given, with
 * one Close button that pops this screen off the car screen stack.
 */
using System;
using Android.Content;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using Action = AndroidX.Car.App.Model.Action;

namespace BravaZa.Droid.CarAppService
{
    public class AlertScreen : Screen, IOnClickListener
    {
        string message = "";
        string title = "Note";
        /// <summary>
        /// A null title falls back to "Note". The "AlertScreen" marker lets DestinationInfoScreen
        /// find this screen on top of the stack and pop past it.
        /// </summary>
        public AlertScreen(CarContext carContext, string _message, string _title = null) : base(carContext)
        {
            message = _message;
            Marker = "AlertScreen";
            title = _title ?? "Note";
        }
        public override ITemplate OnGetTemplate()
        {
            MessageTemplate.Builder builder = new MessageTemplate.Builder(message);
            builder.SetTitle(title).SetIcon(CarIcon.AppIcon);
            builder.SetHeaderAction(Action.AppIcon);

            Action.Builder closeBuilder = new Action.Builder();
            closeBuilder.SetTitle("Close");
            // The screen is its own click listener, so Close runs OnClick below.
            closeBuilder.SetOnClickListener(this);
            builder.AddAction(closeBuilder.Build());

            return builder.Build();
        }

        public void OnClick()
        {
            // Pop removes the top screen, which is this alert, so the screen beneath it shows
            // again.
            ScreenManager sc = CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
            sc.Pop();
        }
    }
}
