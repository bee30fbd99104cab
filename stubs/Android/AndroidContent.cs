// Stand-in for Mono.Android's Android.Content surface: Context, played by the launcher (the app's files and
// shared preferences live in its data folder, the package comes from the app's AndroidManifest.xml, the permissions
// it declares are granted, broadcasts go to the receivers registered here, what the phone's other apps are asked to
// open shows on the launcher's screen, and the system services are those of a phone with a Wi-Fi network, a GPS and
// a 360 x 640 dp screen, but without extra hardware), Intent, IntentFilter, BroadcastReceiver, ISharedPreferences,
// IServiceConnection, Android.Content.PM (Permission, PackageManager) and Android.Content.Res (ColorStateList, and
// the resources' configuration of an upright phone).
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
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string LocationService = "location";
		public const string PowerService = "power";
		public const string PrintService = "print";
		public const string UsbService = "usb";
		public const string WindowService = "window";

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

		public ApplicationInfo ApplicationInfo => new ApplicationInfo ();

		public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources ();

		/// <summary>
		/// The app's cache folder: cache/ in the data folder.
		/// </summary>
		public Java.IO.File CacheDir => new Java.IO.File (AndroidDevice.Folder ("cache"));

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
		/// The services of a phone with a Wi-Fi network, a GPS and a screen, but no Bluetooth adapter, no USB devices and no
		/// printers; null for any other name.
		/// </summary>
		public Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case BluetoothService: return new Android.Bluetooth.BluetoothManager ();
			case ConnectivityService: return new Android.Net.ConnectivityManager ();
			case InputMethodService: return new Android.Views.InputMethods.InputMethodManager ();
			case LocationService: return new Android.Locations.LocationManager ();
			case PowerService: return new PowerManager ();
			case PrintService: return new Android.Print.PrintManager ();
			case UsbService: return new Android.Hardware.Usb.UsbManager ();
			case WindowService: return new Android.Views.WindowManager ();
			default: return null;
			}
		}

		/// <summary>
		/// The launcher grants the app every permission that its manifest declares.
		/// </summary>
		public Permission CheckSelfPermission (string permission)
		{
			return AndroidDevice.Permissions ().Contains (permission) ? Permission.Granted : Permission.Denied;
		}

		/// <summary>
		/// Another app of the phone is to open the intent: the launcher shows what it was asked to open.
		/// </summary>
		public void StartActivity (Intent intent)
		{
			AndroidDevice.Notices.Enqueue ("opened " + intent);
		}

		public Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			AndroidDevice.Receivers.Add (Tuple.Create (receiver, filter));
			return null;
		}

		public Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter, ActivityFlags flags)
		{
			return RegisterReceiver (receiver, filter);
		}

		public void UnregisterReceiver (BroadcastReceiver receiver)
		{
			if (AndroidDevice.Receivers.RemoveAll (r => r.Item1 == receiver) == 0)
				throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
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

	[Flags]
	public enum ReceiverFlags
	{
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x04000000,
		NewTask = 0x10000000,
	}

	public class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionView = "android.intent.action.VIEW";

		internal readonly List<string> Categories = new List<string> ();
		/// <summary>
		/// The app's activity that an explicit intent starts.
		/// </summary>
		internal readonly Type Component;
		string type;
		ActivityFlags flags;

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context packageContext, Type type)
		{
			Component = type;
		}

		public string Action { get; private set; }

		public Android.Net.Uri Data { get; private set; }

		public Bundle Extras { get; } = new Bundle ();

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public Intent SetType (string type)
		{
			this.type = type;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			this.flags = flags;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			this.flags |= flags;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public Intent PutExtra (string name, string [] value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public Intent PutExtra (string name, int value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public Intent PutExtra (string name, Java.Lang.ICharSequence value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public Intent PutExtra (string name, IParcelable value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public Intent PutExtra (string name, Bundle value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public Intent PutParcelableArrayListExtra (string name, IList<IParcelable> value)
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

		/// <summary>
		/// An explicit intent starts the app's activity; the launcher plays an app for every implicit one.
		/// </summary>
		public ComponentName ResolveActivity (PackageManager pm)
		{
			if (Component != null)
				return new ComponentName (AndroidDevice.ManifestValue ("package"), Component.FullName);
			return Action == null ? null : new ComponentName ("android", "AndroidHost");
		}

		/// <summary>
		/// As Android writes an intent, with the extras' values.
		/// </summary>
		public override string ToString ()
		{
			var parts = new List<string> ();
			if (Action != null)
				parts.Add ("act=" + Action);
			if (Data != null)
				parts.Add ("dat=" + Data);
			if (type != null)
				parts.Add ("typ=" + type);
			if (Component != null)
				parts.Add ("cmp=" + Component.FullName);
			parts.AddRange (Extras.Values.Select (e => e.Key + "=" + (e.Value is string [] list ? "[" + string.Join (", ", list) + "]" : e.Value)));
			return "Intent { " + string.Join (" ", parts) + " }";
		}
	}

	public sealed class ComponentName : Java.Lang.Object
	{
		internal ComponentName (string packageName, string className)
		{
			PackageName = packageName;
			ClassName = className;
		}

		public string PackageName { get; }

		public string ClassName { get; }
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();
		readonly List<string> categories = new List<string> ();

		public IntentFilter ()
		{
		}

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		public void AddAction (string action)
		{
			actions.Add (action);
		}

		public void AddCategory (string category)
		{
			categories.Add (category);
		}

		/// <summary>
		/// Android's rule: one of the filter's actions, and every category of the intent is one of the filter's.
		/// </summary>
		internal bool Matches (Intent intent)
		{
			return actions.Contains (intent.Action) && intent.Categories.All (categories.Contains);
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
	/// The installed package is the app whose AndroidManifest.xml the launcher was given; the phone has a camera.
	/// </summary>
	public class PackageManager : Java.Lang.Object
	{
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			return new PackageInfo { VersionName = AndroidDevice.ManifestValue ("versionName"), RequestedPermissions = AndroidDevice.Permissions () };
		}

		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags)
		{
			return intent.ResolveActivity (this) == null ? new List<ResolveInfo> () : new List<ResolveInfo> { new ResolveInfo () };
		}

		public bool HasSystemFeature (string name)
		{
			return name == "android.hardware.camera" || name == "android.hardware.camera.any";
		}
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; internal set; }

		public IList<string> RequestedPermissions { get; internal set; }
	}

	public class ApplicationInfo : Java.Lang.Object
	{
		public BuildVersionCodes TargetSdkVersion => (BuildVersionCodes) int.Parse (AndroidDevice.ManifestValue ("targetSdkVersion", "uses-sdk"));
	}

	public class ResolveInfo : Java.Lang.Object
	{
	}
}

namespace Android.Content.Res
{
	public class ColorStateList : Java.Lang.Object
	{
	}

	public enum Orientation
	{
		Portrait = 1,
	}

	public class Resources : Java.Lang.Object
	{
		public Configuration Configuration { get; } = new Configuration ();
	}

	public class Configuration : Java.Lang.Object
	{
		public Orientation Orientation => Orientation.Portrait;
	}
}
