/*
 * Lists three audio-focus states: two without focus, which differ in whether hiding is allowed,
 * and one with focus.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using MediaPlayer = Android.Media.MediaPlayer;

namespace BravaZa.Droid.MediaServices
{
    public enum AudioFocusState
    {
        NoFocusAndNoHide,
        NoFocusAndCanHide,
        Focused
    }
}
