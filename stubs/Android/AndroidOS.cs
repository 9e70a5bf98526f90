// Stand-in for Android's Mono.Android / the JVM: android.os, android.net and android.provider as
// the bindings and the app call them, written from the callers. The device is a phone of API 33;
// its ANDROID_ID is the one AndroidDevice picked.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject, IJavaPeerable
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject, IJavaPeerable
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
		Java.Lang.Object [] NewArray (int size);
	}

	/// <summary>Wraps a Parcelable.Creator handed back from Java (the CREATOR fields).</summary>
	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcelable$Creator", typeof (IParcelableCreatorInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe Java.Lang.Object CreateFromParcel (Parcel source)
		{
			var __o = new JniArgumentValue (source?.Handle ?? IntPtr.Zero);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, &__o).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe Java.Lang.Object [] NewArray (int size)
		{
			var __o = new JniArgumentValue (size);
			return (Java.Lang.Object []) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("newArray.(I)[Ljava/lang/Object;", this, &__o).Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
		}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	public enum BuildVersionCodes { Lollipop = 21, Tiramisu = 33 }

	public static class Build
	{
		public static string Model => "Android stand-in";

		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
		}
	}

	/// <summary>An activity's saved state; the stand-in saves none.</summary>
	public sealed class Bundle : Java.Lang.Object { }

	/// <summary>A thread's message loop; callbacks given none run on the caller's thread.</summary>
	public sealed class Looper : Java.Lang.Object
	{
		Looper () { }
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Uri () { }

		string text;

		public static Uri Parse (string uriString) => new StringUri { text = uriString ?? throw new ArgumentNullException (nameof (uriString)) };

		/// <summary>"scheme:ssp#fragment", the scheme-specific part and the fragment encoded.</summary>
		public static Uri FromParts (string scheme, string ssp, string fragment)
			=> Parse (scheme + ":" + System.Uri.EscapeDataString (ssp) + (fragment == null ? "" : "#" + System.Uri.EscapeDataString (fragment)));

		public override string ToString () => text ?? base.ToString ();

		sealed class StringUri : Uri { }
	}
}

namespace Android.Provider
{
	public static class Settings
	{
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
		public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

		public static class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>A secure setting of the device; it knows its ANDROID_ID.</summary>
			public static string GetString (Android.Content.ContentResolver resolver, string name)
				=> name == AndroidId ? Android.StandIn.AndroidDevice.AndroidId : null;
		}
	}
}
