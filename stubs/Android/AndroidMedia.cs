// Stand-in for Android's Mono.Android: android.media, the peers the app names and the sound members
// it calls, written from the callers. The device's ringer mode is its audio manager's (normal until
// set); a sound pool loads the app's sound resources and plays those it loaded, producing nothing.
using System.Collections.Generic;
using Android.Content;
using Android.StandIn;

namespace Android.Media
{
	/// <summary>Named by the app (an alias in MediaServices); none of its members is called.</summary>
	public class MediaPlayer : Java.Lang.Object { }

	public enum RingerMode { Silent = 0, Vibrate = 1, Normal = 2 }

	public enum Stream { Notification = 5 }

	/// <summary>The device's audio settings (Context.AudioService).</summary>
	public sealed class AudioManager : Java.Lang.Object
	{
		internal AudioManager () { }

		public RingerMode RingerMode { get; set; } = RingerMode.Normal;
	}

	public class SoundPool : Java.Lang.Object
	{
		readonly Dictionary<int, int> loaded = new Dictionary<int, int> ();
		int lastStreamId;

		public SoundPool (int maxStreams, Stream streamType, int srcQuality) { }

		/// <summary>Loads a sound resource; its sound id (from 1), 0 when the app has no such file.</summary>
		public int Load (Context context, int resId, int priority)
		{
			if (AppPackage.FileOf (resId) == null)
				return 0;
			var soundId = loaded.Count + 1;
			loaded [soundId] = resId;
			return soundId;
		}

		/// <summary>Plays a loaded sound; its stream id, 0 when the sound was not loaded.</summary>
		public int Play (int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate)
		{
			return loaded.ContainsKey (soundID) ? ++lastStreamId : 0;
		}

		/// <summary>Frees the pool; its sounds are no longer loaded.</summary>
		public void Release () => loaded.Clear ();

		public class Builder : Java.Lang.Object
		{
			public Builder SetMaxStreams (int maxStreams) => this;

			public SoundPool Build () => new SoundPool (1, Stream.Notification, 0);
		}
	}
}
