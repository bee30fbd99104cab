// Stand-in for Mono.Android's Android.OS surface: Binder, IBinder, IInterface, Parcel, IParcelable,
// IParcelableCreator and ParcelableWriteFlags as types only; Bundle; Build (the launcher plays a Zebra device
// on Android 11, whose scanner service is DataWedge); PowerManager (a wake lock is held, there being no screen
// here to keep on); CancellationSignal and ParcelFileDescriptor, which only printing hands out.
using System;
using System.Collections.Generic;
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

	public class Bundle : Java.Lang.Object, IParcelable
	{
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object> ();

		public void PutString (string key, string value) => Values [key] = value;
		public void PutBundle (string key, Bundle value) => Values [key] = value;
		public void PutStringArray (string key, string [] value) => Values [key] = value;
		public void PutParcelableArray (string key, IParcelable [] value) => Values [key] = value;
		public void Remove (string key) => Values.Remove (key);
	}

	public static class Build
	{
		public static readonly string Id = "ANDROIDHOST";
		public static readonly string Manufacturer = "Zebra Technologies";
		public static readonly string Model = "AndroidHost";
		public static readonly string Fingerprint = "Zebra/AndroidHost/AndroidHost:11/ANDROIDHOST/1:user/release-keys";

		public static class VERSION
		{
			public static readonly BuildVersionCodes SdkInt = BuildVersionCodes.R;
		}
	}

	public enum BuildVersionCodes
	{
		M = 23,
		R = 30,
	}

	[Flags]
	public enum WakeLockFlags
	{
		Full = 26,
	}

	public class PowerManager : Java.Lang.Object
	{
		public WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag)
		{
			return new WakeLock ();
		}

		public class WakeLock : Java.Lang.Object
		{
			internal bool IsHeld;

			public void Acquire () => IsHeld = true;
			public void Release () => IsHeld = false;
		}
	}

	public class CancellationSignal : Java.Lang.Object
	{
		public bool IsCanceled {
			get { throw AndroidDevice.Required ("CancellationSignal.isCanceled"); }
		}
	}

	public class ParcelFileDescriptor : Java.Lang.Object
	{
		public Java.IO.FileDescriptor FileDescriptor {
			get { throw AndroidDevice.Required ("ParcelFileDescriptor.getFileDescriptor"); }
		}
	}
}
