using System.Linq;
using BravaZa.Droid.Controls;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps.Android;
using Context = Android.Content.Context;

[assembly: ExportRenderer(typeof(BrareVia.UI.Controls.VallaraMap), typeof(BravaZa.Droid.Renderers.VallaraMapRenderer))]

namespace BravaZa.Droid.Renderers
{
    public class VallaraMapRenderer : MapRenderer
    {
        /// <summary>
        /// The stock pin logic is swapped for VallaraPinLogic, which receives the same marker
        /// callbacks, so pins go through one logic only.
        /// </summary>
        public VallaraMapRenderer(Context context) : base(context)
        {
            // Matches the exact type, so a subclass of PinLogic would stay registered.
            var oldLogic = Logics.FirstOrDefault(x => x.GetType() == typeof(Xamarin.Forms.GoogleMaps.Logics.Android.PinLogic));
            if (oldLogic != null)
                Logics.Remove(oldLogic);

            var pinLogic = new VallaraPinLogic(context,
                Xamarin.Forms.GoogleMaps.Android.MapRenderer.Config.BitmapDescriptorFactory,
                OnMarkerCreating,
                OnMarkerCreated,
                OnMarkerDeleting,
                OnMarkerDeleted);
            Logics.Add(pinLogic);
        }
    }
}
