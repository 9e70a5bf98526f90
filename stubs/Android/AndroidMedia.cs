// Stand-in for Android's Mono.Android: android.media, the peers the app names, written from the
// callers.
namespace Android.Media
{
	/// <summary>Named by the app (an alias in MediaServices); none of its members is called.</summary>
	public class MediaPlayer : Java.Lang.Object { }
}
