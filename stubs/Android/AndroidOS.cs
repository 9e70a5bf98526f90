// Stand-in for Android's Mono.Android / the JVM: android.os and android.net as the bindings call
// them, written from the callers.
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
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
