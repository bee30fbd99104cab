// Stand-in for Mono.Android's Android.OS surface: Binder, IBinder, IInterface, Parcel, IParcelable,
// IParcelableCreator and ParcelableWriteFlags as types only; Bundle; Build (the launcher plays a Zebra device
// on Android 11, API 30, whose scanner service is DataWedge); Looper and Handler (the main looper is the launcher's
// main thread); PowerManager (a wake lock is held, there being no screen here to keep on); CancellationSignal and
// ParcelFileDescriptor, which only printing hands out (a file of the launcher's printer).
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

	public class BaseBundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object> ();

		public bool GetBoolean (string key, bool defaultValue) => Values.TryGetValue (key, out var value) ? (bool) value : defaultValue;
		public int GetInt (string key, int defaultValue) => Values.TryGetValue (key, out var value) ? (int) value : defaultValue;
		public string GetString (string key) => Values.TryGetValue (key, out var value) ? value as string : null;
		public void PutString (string key, string value) => Values [key] = value;
	}

	public class Bundle : BaseBundle, IParcelable
	{
		public Java.Lang.Object GetParcelable (string key) => Values.TryGetValue (key, out var value) ? value as Java.Lang.Object : null;
		public void PutBundle (string key, Bundle value) => Values [key] = value;
		public void PutStringArray (string key, string [] value) => Values [key] = value;
		public void PutParcelableArray (string key, IParcelable [] value) => Values [key] = value;
		public void Remove (string key) => Values.Remove (key);
	}

	public static class Build
	{
		public static string Id => "ANDROIDHOST";
		public static string Manufacturer => "Zebra Technologies";
		public static string Model => "AndroidHost";
		public static string Fingerprint => "Zebra/AndroidHost/AndroidHost:11/ANDROIDHOST/1:user/release-keys";

		public static class VERSION
		{
			public static string Release => "11";
			public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
		}
	}

	public enum BuildVersionCodes
	{
		M = 23,
		R = 30,
	}

	/// <summary>
	/// The main thread's message queue, which is the launcher's main thread; no other thread has a looper here.
	/// </summary>
	public sealed class Looper : Java.Lang.Object
	{
		Looper ()
		{
		}

		public static Looper MainLooper { get; } = new Looper ();

		public static Looper MyLooper () => AndroidDevice.MainLooper.IsMainThread ? MainLooper : null;

		public bool IsCurrentThread => AndroidDevice.MainLooper.IsMainThread;
	}

	public class Handler : Java.Lang.Object
	{
		public Handler (Looper looper)
		{
			Looper = looper;
		}

		public Looper Looper { get; }

		public bool Post (Action action)
		{
			AndroidDevice.MainLooper.Post (_ => action (), null);
			return true;
		}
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

	/// <summary>
	/// Nobody cancels here: the launcher's print dialog takes its defaults.
	/// </summary>
	public class CancellationSignal : Java.Lang.Object
	{
		public bool IsCanceled => false;
	}

	/// <summary>
	/// The file that the print service hands an adapter to write its document to.
	/// </summary>
	public class ParcelFileDescriptor : Java.Lang.Object
	{
		internal ParcelFileDescriptor (string path)
		{
			FileDescriptor = new Java.IO.FileDescriptor (path);
		}

		public Java.IO.FileDescriptor FileDescriptor { get; }
	}
}
