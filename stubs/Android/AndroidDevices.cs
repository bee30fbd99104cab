// Stand-in for Mono.Android's device surface that the Android head uses: Android.Bluetooth (the phone played here
// has no Bluetooth adapter), Android.Hardware.Usb (no USB device is attached) and Android.Print (no printer:
// printing needs an Android device), Android.Media (no speaker: a tone is a notice on the launcher's screen), with
// Java.Util.UUID.
using System.Collections.Generic;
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
}

namespace Android.Hardware.Usb
{
	public class UsbManager : Java.Lang.Object
	{
		public const string ActionUsbDeviceAttached = "android.hardware.usb.action.USB_DEVICE_ATTACHED";
		public const string ActionUsbDeviceDetached = "android.hardware.usb.action.USB_DEVICE_DETACHED";
		public const string ExtraDevice = "device";

		/// <summary>
		/// Empty: no USB device is attached to this phone.
		/// </summary>
		public IDictionary<string, UsbDevice> DeviceList { get; } = new Dictionary<string, UsbDevice> ();

		public UsbDeviceConnection OpenDevice (UsbDevice device) => throw AndroidDevice.Required ("UsbManager.openDevice");
	}

	public enum UsbAddressing
	{
		Out = 0,
		XferBulk = 2,
		In = 128,
	}

	public sealed class UsbDeviceConnection : Java.Lang.Object
	{
		UsbDeviceConnection ()
		{
		}

		public bool ClaimInterface (UsbInterface intf, bool force) => throw AndroidDevice.Required ("UsbDeviceConnection.claimInterface");
		public int ControlTransfer (UsbAddressing requestType, int request, int value, int index, byte [] buffer, int length, int timeout) => throw AndroidDevice.Required ("UsbDeviceConnection.controlTransfer");
		public int BulkTransfer (UsbEndpoint endpoint, byte [] buffer, int length, int timeout) => throw AndroidDevice.Required ("UsbDeviceConnection.bulkTransfer");
		public void Close () => throw AndroidDevice.Required ("UsbDeviceConnection.close");
	}

	public sealed class UsbInterface : Java.Lang.Object
	{
		UsbInterface ()
		{
		}

		public int EndpointCount => throw AndroidDevice.Required ("UsbInterface.getEndpointCount");
		public UsbEndpoint GetEndpoint (int index) => throw AndroidDevice.Required ("UsbInterface.getEndpoint");
	}

	public sealed class UsbEndpoint : Java.Lang.Object
	{
		UsbEndpoint ()
		{
		}

		public UsbAddressing Type => throw AndroidDevice.Required ("UsbEndpoint.getType");
		public UsbAddressing Direction => throw AndroidDevice.Required ("UsbEndpoint.getDirection");
		public int MaxPacketSize => throw AndroidDevice.Required ("UsbEndpoint.getMaxPacketSize");
	}

	public sealed class UsbDevice : Java.Lang.Object
	{
		UsbDevice ()
		{
		}

		public string DeviceName => throw AndroidDevice.Required ("UsbDevice.getDeviceName");
		public string ManufacturerName => throw AndroidDevice.Required ("UsbDevice.getManufacturerName");
		public string ProductName => throw AndroidDevice.Required ("UsbDevice.getProductName");
		public int InterfaceCount => throw AndroidDevice.Required ("UsbDevice.getInterfaceCount");
		public UsbInterface GetInterface (int index) => throw AndroidDevice.Required ("UsbDevice.getInterface");
	}
}

namespace Android.Print
{
	public enum PrintContentType
	{
		Document = 0,
	}

	public class PrintManager : Java.Lang.Object
	{
		public void Print (string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
		{
			throw AndroidDevice.Required ("PrintManager.print");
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
		}
	}

	public sealed class PrintAttributes : Java.Lang.Object
	{
		PrintAttributes ()
		{
		}
	}

	public sealed class PageRange : Java.Lang.Object
	{
		PageRange ()
		{
		}

		public static PageRange AllPages => throw AndroidDevice.Required ("PageRange.ALL_PAGES");
	}

	public sealed class PrintDocumentInfo : Java.Lang.Object
	{
		PrintDocumentInfo ()
		{
		}

		public sealed class Builder : Java.Lang.Object
		{
			public Builder (string name) => throw AndroidDevice.Required ("new PrintDocumentInfo.Builder");

			public Builder SetContentType (PrintContentType type) => throw AndroidDevice.Required ("PrintDocumentInfo.Builder.setContentType");
			public PrintDocumentInfo Build () => throw AndroidDevice.Required ("PrintDocumentInfo.Builder.build");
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
