/*
 * Shows a live camera preview in a TextureView and captures still images from the frame that view
 * is currently showing. The view tree is built once in the constructor. When the texture surface
 * becomes available, the camera is opened only if camera permission is already granted. It is then
 * given the supported preview size closest to the view's shape and started; it is stopped and
 * released when the surface is destroyed. TakePhotoAsync pauses the preview, crops the current
 * frame, encodes it as JPEG, may play a shutter sound, resumes the preview and raises OnPhotoTaken
 * with the bytes.
 */
using BravaZa.Droid.Helpers;
using Android.Content;
using Android.Content.PM;
using Android.Hardware;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.Content;
using Camera = Android.Hardware.Camera;
using Size = Android.Hardware.Camera.Size;
using Parameters = Android.Hardware.Camera.Parameters;
using BrareVia.UI.Controls;
using Android.Media;

namespace BravaZa.Droid.Controls
{
  public class NativeCameraPreview : ViewGroup, TextureView.ISurfaceTextureListener
  {
    RelativeLayout mainLayout;
    TextureView liveView;
    Camera camera;
    /// <summary>
    /// Kept after playback so the pool can be released on the next capture or in Dispose.
    /// </summary>
    SoundPool shutterSoundPool;

    public event EventHandler<PhotoTakenEventArgs> OnPhotoTaken;

    public NativeCameraPreview(Context context) : base(context)
    {
      Initialize();
    }

    private void Initialize()
    {
      mainLayout = new RelativeLayout(Context);
      liveView = new TextureView(Context);

            var layoutParams = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
      liveView.LayoutParameters = layoutParams;
      mainLayout.AddView(liveView);
      AddView(mainLayout);

      // Registering as listener ties the camera's open, start and release to the texture surface's
      // lifecycle callbacks.
      liveView.SurfaceTextureListener = this;
    }

    public async Task TakePhotoAsync()
    {
      camera.StopPreview();

      // Height over width of this control, e.g. a 1080x1920 control gives 1.7777…; with a 720-wide
      // frame the crop below is 720x1280 taken from the top-left corner.
      var aspectRatio = (decimal)Height / Width;

      var image = Bitmap.CreateBitmap(liveView.Bitmap,
          0, 0, liveView.Bitmap.Width, (int)(liveView.Bitmap.Width * aspectRatio));
      byte[] imageBytes;
      using (var imageStream = new MemoryStream()) 
      {
        await image.CompressAsync(Bitmap.CompressFormat.Jpeg, 60, imageStream);
        // The cropped bitmap is not needed once its JPEG bytes are in the stream, so its pixel
        // memory is freed here.
        image.Recycle();
        imageBytes = imageStream.ToArray();
      }
            var audioManager = (AudioManager)Context.GetSystemService(Context.AudioService);
            // The shutter sound plays only in normal ringer mode; silent and vibrate modes skip
            // it.
            if (audioManager.RingerMode == RingerMode.Normal)
            {
                shutterSoundPool?.Release();
                shutterSoundPool = null;
                SoundPool soundPool;
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                {
                    soundPool = new SoundPool.Builder()
                                                    .SetMaxStreams(1)
                                                    .Build();
                }
                else
                {
                    soundPool = new SoundPool(1, global::Android.Media.Stream.Notification, 0);
                }
                var shutterSound = soundPool.Load(Context, Resource.Raw.camera_shutter, 1);
                // SoundPool.Load completes asynchronously; the short delay gives the sample time
                // to load before Play is called.
                await Task.Delay(100);
                soundPool.Play(shutterSound, 1f, 1f, 0, 0, 1);
                shutterSoundPool = soundPool;
            }
            camera.StartPreview();

      // The reported size is the full frame of the live view, not the cropped height encoded in
      // imageBytes.
      OnPhotoTaken?.Invoke(this, new PhotoTakenEventArgs(imageBytes, liveView.Bitmap.Width, liveView.Bitmap.Height));
    }

    protected override void OnLayout(bool changed, int l, int t, int r, int b)
    {
      // Re-measures the child only when this view's bounds changed.
      if (!changed) return;

      // Exactly-mode specs force the relative layout, and so the TextureView, to fill this view's
      // full size.
      var msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
      var msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

      mainLayout.Measure(msw, msh);
      mainLayout.Layout(0, 0, r - l, b - t);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        camera?.Release();
        shutterSoundPool?.Release();
        shutterSoundPool = null;
      }

      base.Dispose(disposing);
    }

    void StopCamera()
    {
      camera?.StopPreview();
      camera?.Release();
    }

    void StartCamera()
    {
      // Rotates the preview 90 degrees so the camera's landscape output shows upright in portrait.
      camera?.SetDisplayOrientation(90);
      camera?.StartPreview();
    }

    #region ISurfaceTextureListener implementation
    public void OnSurfaceTextureAvailable(Android.Graphics.SurfaceTexture surface, int width, int height)
    {
      // Without permission, a request is made with request code 50 and the camera is not opened in
      // this call.
      if (ContextCompat.CheckSelfPermission(Xamarin.Essentials.Platform.CurrentActivity, Android.Manifest.Permission.Camera) != Permission.Granted)
      {
        ActivityCompat.RequestPermissions(Xamarin.Essentials.Platform.CurrentActivity,
          new string[] { Android.Manifest.Permission.Camera }, 50);
        return;
      }

      camera = Camera.Open();

      Parameters p = camera.GetParameters();
      decimal aspect = (decimal)height / width;

      // The view ratio is height/width but each size is width/height, matching landscape sensor
      // sizes to a portrait view. For a 1080x1920 view (1.777…), 1920x1080 differs by 0 and
      // 640x480 by 0.444…, so 1920x1080 wins; ties keep the earlier size in the list.
      Size previewSize = p.SupportedPreviewSizes
        .OrderBy(s => Math.Abs(((decimal)s.Width / s.Height) - aspect)).First();
      p.SetPreviewSize(previewSize.Width, previewSize.Height);
      camera.SetParameters(p);

      camera.SetPreviewTexture(surface);

      StartCamera();
    }

    public bool OnSurfaceTextureDestroyed(Android.Graphics.SurfaceTexture surface)
    {
      StopCamera();
      // Returning true tells the TextureView it may release the surface itself.
      return true;
    }

    public void OnSurfaceTextureSizeChanged(Android.Graphics.SurfaceTexture surface, int width, int height)
    { }

    public void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture surface)
    { }
    #endregion
  }
}
