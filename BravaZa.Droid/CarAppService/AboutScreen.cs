/*
 * Builds the car app's about page as a message template titled About, with the app icon and a back
 * action in the header.
 */
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using Action = AndroidX.Car.App.Model.Action;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// Names the app and its package.
    /// </summary>
    public class AboutScreen : Screen
    {
        public AboutScreen(CarContext carContext) : base(carContext)
        {
            Marker = nameof(AboutScreen);
        }

        public override ITemplate OnGetTemplate()
        {
            // The app name and package name go on separate lines of one message.
            var builder = new MessageTemplate.Builder(CarContext.GetString(Resource.String.app_name) + "\n" + CarContext.PackageName);
            builder.SetTitle("About").SetIcon(CarIcon.AppIcon);
            builder.SetHeaderAction(Action.Back);
            return builder.Build();
        }
    }
}
