using Android.App;
using AndroidX.Car.App;
using AndroidX.Car.App.Validation;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// The parking car app that Android Auto binds. Each session starts on the home screen.
    /// </summary>
    [Service(Name = "com.elbeza.app.jalsalix.ParkingCarAppService", Exported = true)]
    [IntentFilter(new[] { "androidx.car.app.CarAppService" }, Categories = new[] { "androidx.car.app.category.PARKING" })]
    public class ParkingCarAppService : AndroidX.Car.App.CarAppService
    {
        public override HostValidator CreateHostValidator()
        {
            return HostValidator.AllowAllHostsValidator;
        }

        public override Session OnCreateSession()
        {
            return new ParkingSession();
        }
    }
}
