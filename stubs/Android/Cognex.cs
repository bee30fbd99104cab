// Stand-in for the Cognex cmbSDK binding (Com.Cognex.Mobile.Barcode.Sdk, Com.Cognex.Dataman.Sdk) and the
// AndroidSVG binding (Com.Caverock.Androidsvg) that the Android head's camera scanner uses. A reader device (the
// MX scanner or the phone camera) needs an Android device, so none is made here; the enum values are those a
// device would report, and nothing here compares them.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Com.Cognex.Mobile.Barcode.Sdk
{
	/// <summary>
	/// Imitates the Cognex reader and AndroidSVG classes; each call into them throws
	/// NotSupportedException through AndroidDevice.Required, where the libraries would drive a
	/// scanner or render SVG.
	/// </summary>
	public class ReaderDevice : Java.Lang.Object
	{
		ReaderDevice ()
		{
		}

		/// <summary>
		/// Both factories throw, so no ReaderDevice exists here and its instance members cannot be
		/// reached; the cmbSDK returns a device object.
		/// </summary>
		public static ReaderDevice GetMXDevice (Context context) => throw AndroidDevice.Required ("ReaderDevice.getMXDevice");
		public static ReaderDevice GetPhoneCameraDevice (Context context, int cameraMode, int previewOptions, Android.Views.ViewGroup container) => throw AndroidDevice.Required ("ReaderDevice.getPhoneCameraDevice");

		public Com.Cognex.Dataman.Sdk.ConnectionState ConnectionState => throw AndroidDevice.Required ("ReaderDevice.getConnectionState");
		public Com.Cognex.Dataman.Sdk.DataManSystem DataManSystem => throw AndroidDevice.Required ("ReaderDevice.getDataManSystem");

		public Availability GetAvailability () => throw AndroidDevice.Required ("ReaderDevice.getAvailability");
		public void StartAvailabilityListening () => throw AndroidDevice.Required ("ReaderDevice.startAvailabilityListening");
		public void StopAvailabilityListening () => throw AndroidDevice.Required ("ReaderDevice.stopAvailabilityListening");
		public void SetReaderDeviceListener (IReaderDeviceListener listener) => throw AndroidDevice.Required ("ReaderDevice.setReaderDeviceListener");
		public void SetCameraPreviewContainer (Android.Views.ViewGroup container) => throw AndroidDevice.Required ("ReaderDevice.setCameraPreviewContainer");
		public void Connect (IOnConnectionCompletedListener listener) => throw AndroidDevice.Required ("ReaderDevice.connect");
		public void Disconnect () => throw AndroidDevice.Required ("ReaderDevice.disconnect");
		public void StartScanning () => throw AndroidDevice.Required ("ReaderDevice.startScanning");
		public void StopScanning () => throw AndroidDevice.Required ("ReaderDevice.stopScanning");
		public void EnableImage (bool enable) => throw AndroidDevice.Required ("ReaderDevice.enableImage");
		public void EnableImageGraphics (bool enable) => throw AndroidDevice.Required ("ReaderDevice.enableImageGraphics");
		public void SetSymbologyEnabled (Symbology symbology, bool enable, IOnSymbologyListener listener) => throw AndroidDevice.Required ("ReaderDevice.setSymbologyEnabled");

		public sealed class Availability : Java.Lang.Object
		{
			Availability ()
			{
			}

			public static readonly Availability Available = new Availability ();
		}

		public sealed class Symbology : Java.Lang.Object
		{
			Symbology (string name)
			{
				Name = name;
			}

			public string Name { get; }

			public static readonly Symbology Azteccode = new Symbology ("AZTECCODE"), C11 = new Symbology ("C11"), C128 = new Symbology ("C128"),
				C25 = new Symbology ("C25"), C39 = new Symbology ("C39"), C93 = new Symbology ("C93"), Codabar = new Symbology ("CODABAR"),
				Databar = new Symbology ("DATABAR"), Datamatrix = new Symbology ("DATAMATRIX"), Dotcode = new Symbology ("DOTCODE"),
				EanUcc = new Symbology ("EANUCC"), I2o5 = new Symbology ("I2O5"), Maxicode = new Symbology ("MAXICODE"),
				Micropdf417 = new Symbology ("MICROPDF417"), Msi = new Symbology ("MSI"), Pdf417 = new Symbology ("PDF417"),
				Pharmacode = new Symbology ("PHARMACODE"), Planet = new Symbology ("PLANET"), Postnet = new Symbology ("POSTNET"),
				Qr = new Symbology ("QR"), Rpc = new Symbology ("RPC"), UpcEan = new Symbology ("UPC_EAN"), Vericode = new Symbology ("VERICODE");
		}

		public interface IOnConnectionCompletedListener : IJavaObject
		{
			void OnConnectionCompleted (ReaderDevice reader, Java.Lang.Throwable error);
		}

		public interface IReaderDeviceListener : IJavaObject
		{
			void OnAvailabilityChanged (ReaderDevice reader);
			void OnConnectionStateChanged (ReaderDevice reader);
			void OnReadResultReceived (ReaderDevice reader, ReadResults results);
		}

		public interface IOnSymbologyListener : IJavaObject
		{
		}
	}

	public sealed class ReadResults : Java.Lang.Object
	{
		ReadResults ()
		{
		}

		/// <summary>
		/// Every result member throws, whereas the cmbSDK reports the strings and images of a read.
		/// </summary>
		public IList<ReadResult> SubResults => throw AndroidDevice.Required ("ReadResults.getSubResults");
		public int Count => throw AndroidDevice.Required ("ReadResults.getCount");
		public ReadResult GetResultAt (int index) => throw AndroidDevice.Required ("ReadResults.getResultAt");
	}

	public sealed class ReadResult : Java.Lang.Object
	{
		ReadResult ()
		{
		}

		public bool IsGoodRead => throw AndroidDevice.Required ("ReadResult.isGoodRead");
		public string ReadString => throw AndroidDevice.Required ("ReadResult.getReadString");
		public ReaderDevice.Symbology Symbology => throw AndroidDevice.Required ("ReadResult.getSymbology");
		public Android.Graphics.Bitmap Image => throw AndroidDevice.Required ("ReadResult.getImage");
		public string ImageGraphics => throw AndroidDevice.Required ("ReadResult.getImageGraphics");
	}
}

namespace Com.Cognex.Dataman.Sdk
{
	public sealed class ConnectionState : Java.Lang.Object
	{
		ConnectionState ()
		{
		}

		public static readonly ConnectionState Connected = new ConnectionState (), Disconnected = new ConnectionState ();
	}

	public sealed class DataManSystem : Java.Lang.Object
	{
		DataManSystem ()
		{
		}

		public void SendCommand (string command) => throw AndroidDevice.Required ("DataManSystem.sendCommand");
	}
}

namespace Com.Cognex.Dataman.Sdk.Exceptions
{
	public class CameraPermissionException : Java.Lang.Exception
	{
		public CameraPermissionException (string message)
			: base (message)
		{
		}
	}
}

namespace Com.Caverock.Androidsvg
{
	public sealed class SVG : Java.Lang.Object
	{
		SVG ()
		{
		}

		/// <summary>
		/// Throws instead of parsing the markup as AndroidSVG does, so the size and render calls
		/// after it are never reached.
		/// </summary>
		public static SVG GetFromString (string svg) => throw AndroidDevice.Required ("SVG.getFromString");
		public void SetDocumentHeight (string height) => throw AndroidDevice.Required ("SVG.setDocumentHeight");
		public void SetDocumentWidth (string width) => throw AndroidDevice.Required ("SVG.setDocumentWidth");
		public void RenderToCanvas (Android.Graphics.Canvas canvas) => throw AndroidDevice.Required ("SVG.renderToCanvas");
	}
}
