// Stand-in for Mono.Android's Android.Content surface: Context, played by the launcher (the app's files and
// shared preferences live in its data folder, the package comes from the app's AndroidManifest.xml, broadcasts
// go to the receivers registered here, and the system services are those of a phone without extra hardware),
// Intent, IntentFilter, BroadcastReceiver, ISharedPreferences, IServiceConnection, Android.Content.PM
// (Permission, PackageManager) and Android.Content.Res.ColorStateList.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string BluetoothService = "bluetooth";
		public const string InputMethodService = "input_method";
		public const string PowerService = "power";
		public const string PrintService = "print";
		public const string UsbService = "usb";

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context ApplicationContext {
			get { return AndroidDevice.Application; }
		}

		public string PackageName {
			get { return AndroidDevice.ManifestValue ("package"); }
		}

		public PackageManager PackageManager { get; } = new PackageManager ();

		/// <summary>
		/// The app's folder on external storage: files/ (and files/TYPE) in the data folder.
		/// </summary>
		public Java.IO.File GetExternalFilesDir (string type)
		{
			return new Java.IO.File (type == null ? AndroidDevice.Folder ("files") : AndroidDevice.Folder ("files", type));
		}

		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return new SharedPreferences (Path.Combine (AndroidDevice.Folder ("shared_prefs"), name + ".xml"));
		}

		/// <summary>
		/// The services of a phone with no Bluetooth adapter, no USB devices and no printers; null for any other name.
		/// </summary>
		public Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case BluetoothService: return new Android.Bluetooth.BluetoothManager ();
			case InputMethodService: return new Android.Views.InputMethods.InputMethodManager ();
			case PowerService: return new PowerManager ();
			case PrintService: return new Android.Print.PrintManager ();
			case UsbService: return new Android.Hardware.Usb.UsbManager ();
			default: return null;
			}
		}

		/// <summary>
		/// No runtime permission is granted here.
		/// </summary>
		public Permission CheckSelfPermission (string permission)
		{
			return Permission.Denied;
		}

		public Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			AndroidDevice.Receivers.Add (Tuple.Create (receiver, filter));
			return null;
		}

		public void UnregisterReceiver (BroadcastReceiver receiver)
		{
			if (AndroidDevice.Receivers.RemoveAll (r => r.Item1 == receiver) == 0)
				throw new Java.Lang.Exception ("Receiver not registered: " + receiver);
		}

		/// <summary>
		/// Delivers the intent, on the main thread, to each registered receiver whose filter matches it.
		/// </summary>
		public void SendBroadcast (Intent intent)
		{
			foreach (var receiver in AndroidDevice.Receivers.Where (r => r.Item2.Matches (intent)).Select (r => r.Item1).ToList ())
				AndroidDevice.MainLooper.Post (_ => receiver.OnReceive (this, intent), null);
		}
	}

	public enum FileCreationMode
	{
		Private = 0,
	}

	public interface IServiceConnection : IJavaObject
	{
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public class Intent : Java.Lang.Object
	{
		internal readonly Bundle Extras = new Bundle ();
		internal readonly List<string> Categories = new List<string> ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; private set; }

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public Intent PutExtra (string name, Bundle value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public string GetStringExtra (string name)
		{
			return Extras.Values.TryGetValue (name, out var value) ? value as string : null;
		}

		public Java.Lang.Object GetParcelableExtra (string name)
		{
			return Extras.Values.TryGetValue (name, out var value) ? value as Java.Lang.Object : null;
		}
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly string action;
		readonly List<string> categories = new List<string> ();

		public IntentFilter (string action)
		{
			this.action = action;
		}

		public void AddCategory (string category)
		{
			categories.Add (category);
		}

		/// <summary>
		/// Android's rule: the same action, and every category of the intent is one of the filter's.
		/// </summary>
		internal bool Matches (Intent intent)
		{
			return intent.Action == action && intent.Categories.All (categories.Contains);
		}
	}

	public class DialogClickEventArgs : EventArgs
	{
		internal DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	public interface ISharedPreferences : IJavaObject
	{
		string GetString (string key, string defValue);
		int GetInt (string key, int defValue);
		bool GetBoolean (string key, bool defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		void Apply ();
	}

	/// <summary>
	/// A preferences file as Android keeps it: shared_prefs/NAME.xml, a map of typed entries, written on Apply.
	/// </summary>
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		static readonly object fileLock = new object ();
		readonly string path;
		readonly Dictionary<string, XElement> edits = new Dictionary<string, XElement> ();

		internal SharedPreferences (string path)
		{
			this.path = path;
		}

		XElement Entry (string key)
		{
			lock (fileLock)
				return File.Exists (path) ? XDocument.Load (path).Root.Elements ().FirstOrDefault (e => (string) e.Attribute ("name") == key) : null;
		}

		public string GetString (string key, string defValue) => Entry (key)?.Value ?? defValue;
		public int GetInt (string key, int defValue) => (int?) Entry (key)?.Attribute ("value") ?? defValue;
		public bool GetBoolean (string key, bool defValue) => (bool?) Entry (key)?.Attribute ("value") ?? defValue;

		public ISharedPreferencesEditor Edit () => new SharedPreferences (path);

		ISharedPreferencesEditor Put (string key, XElement entry)
		{
			entry.SetAttributeValue ("name", key);
			edits [key] = entry;
			return this;
		}

		public ISharedPreferencesEditor PutString (string key, string value) => Put (key, new XElement ("string", value));
		public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, new XElement ("int", new XAttribute ("value", value)));
		public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, new XElement ("boolean", new XAttribute ("value", value ? "true" : "false")));

		public void Apply ()
		{
			lock (fileLock) {
				var map = File.Exists (path) ? XDocument.Load (path).Root : new XElement ("map");
				map.Elements ().Where (e => edits.ContainsKey ((string) e.Attribute ("name"))).Remove ();
				map.Add (edits.Values);
				new XDocument (map).Save (path);
			}
		}
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum PackageInfoFlags
	{
	}

	/// <summary>
	/// The installed package is the app whose AndroidManifest.xml the launcher was given.
	/// </summary>
	public class PackageManager : Java.Lang.Object
	{
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			return new PackageInfo { VersionName = AndroidDevice.ManifestValue ("versionName") };
		}
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; internal set; }
	}
}

namespace Android.Content.Res
{
	public class ColorStateList : Java.Lang.Object
	{
	}
}
