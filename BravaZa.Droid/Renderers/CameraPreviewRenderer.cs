/*
 * Shows the shared CameraPreview control on Android through a native camera preview view.
 * OnElementChanged creates the native view, moves the photo-taken handler from the old element to
 * the new one, and gives the element a delegate that takes photos through the native view. Photos
 * from the native view go back to the element by way of OnPhotoTaken. Dispose unhooks the handler
 * and disposes the native view before the base renderer is disposed.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using BravaZa.Droid.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BrareVia.UI.Controls;

[assembly: ExportRenderer(typeof(CameraPreview), typeof(BravaZa.Droid.Renderers.CameraPreviewRenderer))]

namespace BravaZa.Droid.Renderers
{
    public class CameraPreviewRenderer : ViewRenderer<CameraPreview, NativeCameraPreview>
    {
        public CameraPreviewRenderer(Context context) : base(context)
        {
        }

        private NativeCameraPreview nativeCameraPreview;

        protected override void OnElementChanged(ElementChangedEventArgs<CameraPreview> e)
        {
            base.OnElementChanged(e);

            // Control is null only on the first change, so one native view is created and then
            // reused when the element is replaced.
            if (Control is null)
            {
                nativeCameraPreview = new NativeCameraPreview(Context);
                SetNativeControl(nativeCameraPreview);
            }

            if (e.OldElement != null)
            {
                // Cleanup
                nativeCameraPreview.OnPhotoTaken -= OnPhotoTaken;
            }

            if (e.NewElement != null)
            {
                nativeCameraPreview.OnPhotoTaken += OnPhotoTaken;

                // The element calls this delegate to start a capture, and the result comes back
                // through OnPhotoTaken.
                Element.TakePhotoDelegate = async () => await nativeCameraPreview.TakePhotoAsync();
            }
        }

        private void OnPhotoTaken(object sender, PhotoTakenEventArgs e)
        {
            // Does nothing if no element is attached when the native view raises the event.
            Element?.SendPhotoTaken(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Base Dispose runs after the native preview is released.
            if (disposing)
            {
                // Cleanup
                this.nativeCameraPreview.OnPhotoTaken -= OnPhotoTaken;
                this.nativeCameraPreview.Dispose();
            }

            base.Dispose(disposing);
        }

        private async Task TakePhotoAsync()
        {
            await nativeCameraPreview.TakePhotoAsync();
        }
    }
}
