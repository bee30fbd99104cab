// Stand-in for Mono.Android's device surface that the Android head and Xamarin.Essentials use: Android.Bluetooth (the
// phone played here has no Bluetooth adapter), Android.Hardware.Usb (USB serial devices that the launcher attaches and
// plays, such as a DEX cable) and Android.Print (one printer, whose printed documents land in the data folder),
// Android.Media (no speaker: a tone is a notice on the launcher's screen), Android.Locations (a GPS at the position the
// launcher was given), Android.Telephony (numbers are dialled as given), with Java.Util.UUID and Locale.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth
{
	public class BluetoothManager : Java.Lang.Object
	{
		/// <summary>
		/// Null: this phone has no Bluetooth adapter.
		/// </summary>
		public BluetoothAdapter Adapter => null;
	}

	public sealed class BluetoothAdapter : Java.Lang.Object
	{
		public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";

		BluetoothAdapter ()
		{
		}

		public bool IsEnabled => throw AndroidDevice.Required ("BluetoothAdapter.isEnabled");
		public ICollection<BluetoothDevice> BondedDevices => throw AndroidDevice.Required ("BluetoothAdapter.getBondedDevices");
	}

	public sealed class BluetoothDevice : Java.Lang.Object
	{
		BluetoothDevice ()
		{
		}

		public string Name => throw AndroidDevice.Required ("BluetoothDevice.getName");
		public string Address => throw AndroidDevice.Required ("BluetoothDevice.getAddress");

		public BluetoothSocket CreateRfcommSocketToServiceRecord (Java.Util.UUID uuid) => throw AndroidDevice.Required ("BluetoothDevice.createRfcommSocketToServiceRecord");
		public BluetoothSocket CreateInsecureRfcommSocketToServiceRecord (Java.Util.UUID uuid) => throw AndroidDevice.Required ("BluetoothDevice.createInsecureRfcommSocketToServiceRecord");
	}

	public sealed class BluetoothSocket : Java.Lang.Object
	{
		BluetoothSocket ()
		{
		}

		public Task ConnectAsync () => throw AndroidDevice.Required ("BluetoothSocket.connect");
		public void Close () => throw AndroidDevice.Required ("BluetoothSocket.close");
	}
}

namespace Java.Util
{
	public sealed class UUID : Java.Lang.Object
	{
		readonly string text;

		UUID (string text)
		{
			this.text = text;
		}

		public static UUID FromString (string name) => new UUID (name);

		public override string ToString () => text;
	}

	/// <summary>
	/// The phone's locale is the launcher's culture.
	/// </summary>
	public sealed class Locale : Java.Lang.Object
	{
		Locale ()
		{
		}

		public static Locale Default => new Locale ();

		public static Locale GetDefault (Category category) => Default;

		/// <summary>
		/// The region of the culture's name (US of en-US); empty for a culture without one.
		/// </summary>
		public string Country => CultureInfo.CurrentCulture.Name.Split ('-').Skip (1).LastOrDefault () ?? "";

		public sealed class Category : Java.Lang.Enum
		{
			Category ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}

			public static Category Format { get; } = new Category ();
		}
	}
}

namespace Android.Telephony
{
	public static class PhoneNumberUtils
	{
		/// <summary>
		/// The number as given: the phone played here formats no numbers.
		/// </summary>
		public static string FormatNumber (string source) => source;

		public static string FormatNumber (string phoneNumber, string defaultCountryIso) => phoneNumber;
	}
}

namespace Android.Locations
{
	public enum Accuracy
	{
	}

	public enum Power
	{
	}

	public enum Availability
	{
	}

	public class Criteria : Java.Lang.Object
	{
		public bool BearingRequired { get; set; }
		public bool AltitudeRequired { get; set; }
		public bool SpeedRequired { get; set; }
		public Accuracy Accuracy { get; set; }
		public Accuracy HorizontalAccuracy { get; set; }
		public Power PowerRequirement { get; set; }
	}

	/// <summary>
	/// A GPS fix: the position, accurate to 5 m, of a phone standing still, taken now.
	/// </summary>
	public class Location : Java.Lang.Object
	{
		public Location (string provider)
		{
			Provider = provider;
		}

		public string Provider { get; }
		public double Latitude { get; internal set; }
		public double Longitude { get; internal set; }
		public long Time { get; internal set; }
		public bool HasAccuracy => true;
		public float Accuracy => 5;
		public bool HasSpeed => true;
		public float Speed => 0;
		public bool HasAltitude => false;
		public double Altitude => 0;
		public bool HasBearing => false;
		public float Bearing => 0;
		public bool HasVerticalAccuracy => false;
		public float VerticalAccuracyMeters => 0;
		public bool IsFromMockProvider => false;
	}

	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, Availability status, Bundle extras);
	}

	/// <summary>
	/// The phone's GPS (and the network and passive providers over it) at the position the launcher was given. The
	/// position doesn't change, so a request for updates gets one fix, on the looper's thread.
	/// </summary>
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		public const string PassiveProvider = "passive";

		static readonly List<ILocationListener> listeners = new List<ILocationListener> ();

		public IList<string> GetProviders (bool enabledOnly) => new List<string> { PassiveProvider, GpsProvider, NetworkProvider };

		public string GetBestProvider (Criteria criteria, bool enabledOnly) => GpsProvider;

		public Location GetLastKnownLocation (string provider) => new Location (provider) { Latitude = AndroidDevice.Latitude, Longitude = AndroidDevice.Longitude, Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () };

		public void RequestLocationUpdates (string provider, long minTimeMs, float minDistanceM, ILocationListener listener, Looper looper)
		{
			lock (listeners)
				listeners.Add (listener);
			AndroidDevice.MainLooper.Post (_ => {
				bool listening;
				lock (listeners)
					listening = listeners.Contains (listener);
				if (listening)
					listener.OnLocationChanged (GetLastKnownLocation (provider));
			}, null);
		}

		public void RemoveUpdates (ILocationListener listener)
		{
			lock (listeners)
				listeners.RemoveAll (l => l == listener);
		}
	}
}

namespace Android.Hardware.Usb
{
	public class UsbManager : Java.Lang.Object
	{
		public const string ActionUsbDeviceAttached = "android.hardware.usb.action.USB_DEVICE_ATTACHED";
		public const string ActionUsbDeviceDetached = "android.hardware.usb.action.USB_DEVICE_DETACHED";
		public const string ExtraDevice = "device";

		/// <summary>
		/// The USB devices attached to the phone, by name: none until the launcher attaches a DEX cable (`dex FILE`).
		/// </summary>
		internal static readonly Dictionary<string, UsbDevice> Attached = new Dictionary<string, UsbDevice> ();

		public IDictionary<string, UsbDevice> DeviceList {
			get {
				lock (Attached)
					return new Dictionary<string, UsbDevice> (Attached);
			}
		}

		public UsbDeviceConnection OpenDevice (UsbDevice device) => new UsbDeviceConnection (device);
	}

	public enum UsbAddressing
	{
		Out = 0,
		XferBulk = 2,
		In = 128,
	}

	public sealed class UsbDeviceConnection : Java.Lang.Object
	{
		readonly UsbDevice device;

		internal UsbDeviceConnection (UsbDevice device)
		{
			this.device = device;
		}

		public bool ClaimInterface (UsbInterface intf, bool force) => true;

		/// <summary>
		/// The serial settings (line coding, DTR and RTS) are taken: the far end is no UART that needs them.
		/// </summary>
		public int ControlTransfer (UsbAddressing requestType, int request, int value, int index, byte [] buffer, int length, int timeout) => length;

		/// <summary>
		/// Out: the device takes the bytes. In: what the device has sent, waiting up to timeout ms for the first byte;
		/// -1 when nothing came, as Android answers a transfer that timed out.
		/// </summary>
		public int BulkTransfer (UsbEndpoint endpoint, byte [] buffer, int length, int timeout)
		{
			return endpoint.Direction == UsbAddressing.Out ? device.Port.Write (buffer, length) : device.Port.Read (buffer, length, timeout);
		}

		public void Close ()
		{
		}
	}

	public sealed class UsbInterface : Java.Lang.Object
	{
		readonly UsbEndpoint [] endpoints = { new UsbEndpoint (UsbAddressing.In), new UsbEndpoint (UsbAddressing.Out) };

		internal UsbInterface ()
		{
		}

		public int EndpointCount => endpoints.Length;
		public UsbEndpoint GetEndpoint (int index) => endpoints [index];
	}

	public sealed class UsbEndpoint : Java.Lang.Object
	{
		internal UsbEndpoint (UsbAddressing direction)
		{
			Direction = direction;
		}

		public UsbAddressing Type => UsbAddressing.XferBulk;
		public UsbAddressing Direction { get; }
		public int MaxPacketSize => 64;
	}

	/// <summary>
	/// A USB serial device: one interface with a bulk pipe each way, whose far end (Port) the launcher plays.
	/// </summary>
	public sealed class UsbDevice : Java.Lang.Object, IParcelable
	{
		readonly UsbInterface usbInterface = new UsbInterface ();

		internal UsbDevice (string deviceName, string manufacturerName, string productName, UsbSerialPort port)
		{
			DeviceName = deviceName;
			ManufacturerName = manufacturerName;
			ProductName = productName;
			Port = port;
		}

		internal UsbSerialPort Port { get; }

		public string DeviceName { get; }
		public string ManufacturerName { get; }
		public string ProductName { get; }
		public int InterfaceCount => 1;
		public UsbInterface GetInterface (int index) => usbInterface;
	}

	/// <summary>
	/// The far end of a USB serial device: what it does with the bytes the app writes (Received), and the bytes it
	/// sends back (Send), which the app reads in order.
	/// </summary>
	internal abstract class UsbSerialPort
	{
		readonly System.Collections.Concurrent.BlockingCollection<byte> toApp = new System.Collections.Concurrent.BlockingCollection<byte> ();

		protected abstract void Received (byte [] data);

		protected void Send (params byte [] data)
		{
			foreach (var value in data)
				toApp.Add (value);
		}

		internal int Write (byte [] buffer, int length)
		{
			Received (buffer.Take (length).ToArray ());
			return length;
		}

		internal int Read (byte [] buffer, int length, int timeout)
		{
			if (!toApp.TryTake (out buffer [0], timeout))
				return -1;
			int count = 1;
			while (count < length && toApp.TryTake (out buffer [count]))
				count++;
			return count;
		}
	}
}

namespace Android.Print
{
	public enum PrintContentType
	{
		Document = 0,
	}

	/// <summary>
	/// The phone's print service, with one printer that the launcher plays: a job's document, as the app's print
	/// adapter lays it out and writes it (a PDF, text, whatever it is), lands in the data folder's printed/ under the
	/// job's name, and the screen shows a notice of it. The print dialog takes its defaults and the job is never
	/// cancelled.
	/// </summary>
	public class PrintManager : Java.Lang.Object
	{
		public void Print (string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
		{
			string path = System.IO.Path.Combine (AndroidDevice.Folder ("printed"), printJobName);
			var signal = new CancellationSignal ();
			bool written = false;
			documentAdapter.OnLayout (null, attributes ?? new PrintAttributes (), signal, new LayoutResult (() => {
				documentAdapter.OnWrite (new [] { PageRange.AllPages }, new ParcelFileDescriptor (path), signal, new WriteResult (() => written = true));
				if (written)
					AndroidDevice.Notices.Enqueue ($"printer: printed {printJobName} ({new System.IO.FileInfo (path).Length} bytes) to printed/{printJobName}");
			}), null);
		}

		sealed class LayoutResult : PrintDocumentAdapter.LayoutResultCallback
		{
			readonly Action finished;

			internal LayoutResult (Action finished) => this.finished = finished;

			public override void OnLayoutCancelled () => AndroidDevice.Notices.Enqueue ("printer: the job's layout was cancelled");
			public override void OnLayoutFinished (PrintDocumentInfo info, bool changed) => finished ();
		}

		sealed class WriteResult : PrintDocumentAdapter.WriteResultCallback
		{
			readonly Action finished;

			internal WriteResult (Action finished) => this.finished = finished;

			public override void OnWriteFinished (PageRange [] pages) => finished ();
			public override void OnWriteFailed (string error) => AndroidDevice.Notices.Enqueue ("printer: the job failed: " + error);
		}
	}

	public abstract class PrintDocumentAdapter : Java.Lang.Object
	{
		public abstract void OnLayout (PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras);

		public abstract void OnWrite (PageRange [] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback);

		public abstract class LayoutResultCallback : Java.Lang.Object
		{
			public abstract void OnLayoutCancelled ();
			public abstract void OnLayoutFinished (PrintDocumentInfo info, bool changed);
		}

		public abstract class WriteResultCallback : Java.Lang.Object
		{
			public abstract void OnWriteFinished (PageRange [] pages);
			public abstract void OnWriteFailed (string error);
		}
	}

	public sealed class PrintAttributes : Java.Lang.Object
	{
		internal PrintAttributes ()
		{
		}
	}

	public sealed class PageRange : Java.Lang.Object
	{
		PageRange ()
		{
		}

		public static PageRange AllPages { get; } = new PageRange ();
	}

	public sealed class PrintDocumentInfo : Java.Lang.Object
	{
		PrintDocumentInfo ()
		{
		}

		public sealed class Builder : Java.Lang.Object
		{
			public Builder (string name)
			{
			}

			public Builder SetContentType (PrintContentType type) => this;
			public PrintDocumentInfo Build () => new PrintDocumentInfo ();
		}
	}
}

namespace Android.Media
{
	public enum Stream
	{
		Notification = 5
	}

	public enum Tone
	{
		PropBeep = 27
	}

	/// <summary>
	/// The launcher has no speaker: a tone shows on its screen as a notice.
	/// </summary>
	public class ToneGenerator : Java.Lang.Object
	{
		public ToneGenerator (Stream streamType, int volume)
		{
		}

		public bool StartTone (Tone toneType, int durationMs)
		{
			AndroidDevice.Notices.Enqueue ("tone: " + toneType);
			return true;
		}
	}
}
