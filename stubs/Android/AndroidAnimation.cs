// Stand-in for Android's Mono.Android: android.animation's ValueAnimator, written from the app's
// calls. Started, it sends its first value at once, then one value about every 16 ms on a timer
// thread (Android's frame clock), eased in and out as Android's default interpolator does, until
// its duration has passed; then it ends. Cancelled, it stops where it is and ends.
using System;
using System.Diagnostics;
using System.Threading;

namespace Android.Animation
{
	public class ValueAnimator : Java.Lang.Object
	{
		readonly object gate = new object (), frameGate = new object ();
		readonly float from, to;
		long duration = 300;
		Timer timer;
		Stopwatch clock;

		ValueAnimator (float from, float to)
		{
			this.from = from;
			this.to = to;
		}

		public static ValueAnimator OfFloat (params float [] values)
			=> new ValueAnimator (values [0], values [values.Length - 1]);

		public event EventHandler<AnimatorUpdateEventArgs> Update;
		public event EventHandler AnimationEnd;

		/// <summary>The current value (a boxed float).</summary>
		public object AnimatedValue { get; private set; }

		public bool IsRunning { get { lock (gate) return timer != null; } }

		public ValueAnimator SetDuration (long duration)
		{
			this.duration = duration;
			return this;
		}

		public void Start ()
		{
			Stop ();
			lock (gate) {
				clock = Stopwatch.StartNew ();
				timer = new Timer (_ => Frame (), null, 16, 16);
			}
			Send (0f);
		}

		public void Cancel ()
		{
			if (!Stop ())
				return;
			AnimationEnd?.Invoke (this, EventArgs.Empty);
		}

		bool Stop ()
		{
			lock (gate) {
				if (timer == null)
					return false;
				timer.Dispose ();
				timer = null;
				return true;
			}
		}

		void Frame ()
		{
			if (!Monitor.TryEnter (frameGate))
				return;
			try {
				NextFrame ();
			} finally {
				Monitor.Exit (frameGate);
			}
		}

		void NextFrame ()
		{
			float fraction;
			lock (gate) {
				if (timer == null)
					return;
				fraction = duration == 0 ? 1f : Math.Min (1f, (float) clock.ElapsedMilliseconds / duration);
			}
			Send ((float) (Math.Cos ((fraction + 1) * Math.PI) / 2 + 0.5));
			if (fraction >= 1f && Stop ())
				AnimationEnd?.Invoke (this, EventArgs.Empty);
		}

		void Send (float interpolated)
		{
			AnimatedValue = from + (to - from) * interpolated;
			Update?.Invoke (this, new AnimatorUpdateEventArgs (this));
		}

		public class AnimatorUpdateEventArgs : EventArgs
		{
			public AnimatorUpdateEventArgs (ValueAnimator animation) { Animation = animation; }

			public ValueAnimator Animation { get; }
		}
	}
}
