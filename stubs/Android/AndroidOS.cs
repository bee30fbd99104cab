// Stand-in for Mono.Android's Android.OS surface: Binder, IBinder, IInterface, Parcel, IParcelable,
// IParcelableCreator and ParcelableWriteFlags, as types only.
using System;
using Android.Runtime;

namespace Android.OS
{
	public interface IInterface : IJavaObject
	{
	}

	public interface IBinder : IJavaObject
	{
	}

	public class Binder : Java.Lang.Object, IBinder
	{
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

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
	}

	public interface IParcelable : IJavaObject
	{
	}

	public interface IParcelableCreator : IJavaObject
	{
	}
}
