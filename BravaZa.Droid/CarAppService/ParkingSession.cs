using Android.Content;
using Android.Gms.Location;
using Android.Gms.Tasks;
using Android.Locations;
using AndroidX.Car.App;

namespace BravaZa.Droid.CarAppService
{
    /// <summary>
    /// The car app's time on the car's screen. The home screen comes first; it shows the device's
    /// last known location, which is taken into CarUtil here.
    /// </summary>
    public class ParkingSession : Session, IOnSuccessListener
    {
        public override Screen OnCreateScreen(Intent intent)
        {
            if (CarUtil.CheckRequiredPermissions(CarContext))
                LocationServices.GetFusedLocationProviderClient(CarContext).LastLocation.AddOnSuccessListener(this);
            return new HomeScreen(CarContext);
        }

        public void OnSuccess(Java.Lang.Object result)
        {
            CarUtil.currentLocation = (Location)result;
        }
    }
}
