// Stand-in for Mono.Android's Android.OS surface: Binder, IBinder, IInterface, Parcel and IParcelable, as far as
// the bindings use them. Off device there is no Java VM, so every call that would go into Java throws
// NotSupportedException.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IInterface", "", "")]
	public interface IInterface : IJavaObject
	{

	}

	[Register ("android/os/IBinder", "", "")]
	public interface IBinder : IJavaObject
	{
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder
	{
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		Parcel (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
	}

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();

		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "")]
	public interface IParcelableCreator : IJavaObject
	{
	}
}
