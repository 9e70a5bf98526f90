using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BrareVia.UI.Controls
{
    /// <summary>
    /// A live camera preview. The platform's renderer sets TakePhotoDelegate, which takes a photo;
    /// the photo then comes back through SendPhotoTaken as PhotoTaken.
    /// </summary>
    public class CameraPreview : View
    {
        public Func<Task> TakePhotoDelegate { get; set; }

        public event EventHandler<PhotoTakenEventArgs> PhotoTaken;

        public void SendPhotoTaken(PhotoTakenEventArgs e) => PhotoTaken?.Invoke(this, e);
    }

    public class PhotoTakenEventArgs : EventArgs
    {
        public PhotoTakenEventArgs(byte[] image, int width, int height)
        {
            Image = image;
            Width = width;
            Height = height;
        }

        /// <summary>The photo, JPEG encoded.</summary>
        public byte[] Image { get; }
        public int Width { get; }
        public int Height { get; }
    }
}
