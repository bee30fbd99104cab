// What the launcher (stubs/AndroidHost) plays of the phone: the app's data folder, its manifest, the main thread
// with its message queue, the registered broadcast receivers, the dialogs on screen, the OS's messages, the network
// (on or off), the picture the camera takes next and the phone's position.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Xml.Linq;

[assembly: InternalsVisibleTo ("AndroidHost")]

namespace Android.Runtime
{
	static partial class AndroidDevice
	{
		/// <summary>
		/// Everything the app writes lands under this folder.
		/// </summary>
		internal static string DataFolder;

		internal static XDocument Manifest;

		internal static Android.App.Application Application;

		internal static Xamarin.Forms.Application FormsApplication;

		internal static readonly MainLooper MainLooper = new MainLooper ();

		internal static readonly List<Tuple<Android.Content.BroadcastReceiver, Android.Content.IntentFilter>> Receivers = new List<Tuple<Android.Content.BroadcastReceiver, Android.Content.IntentFilter>> ();

		internal static readonly List<Popup> Popups = new List<Popup> ();

		/// <summary>
		/// What the OS shows beside the app (an unhandled exception, a URI opened), until the launcher prints it.
		/// </summary>
		internal static readonly ConcurrentQueue<string> Notices = new ConcurrentQueue<string> ();

		/// <summary>
		/// Whether the phone's Wi-Fi network is there (and reaches the internet); `network off` takes it away.
		/// </summary>
		internal static bool Online = true;

		/// <summary>
		/// The picture file that the camera takes next (`photo FILE`); with none, the user backs out of the camera.
		/// </summary>
		internal static string Photo;

		/// <summary>
		/// Where the phone is: the GPS reports this position.
		/// </summary>
		internal static double Latitude = 49.964390, Longitude = -125.222140;

		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		/// <summary>
		/// An attribute of the manifest's root, or of its first element of that name.
		/// </summary>
		internal static string ManifestValue (string attribute, string element = null)
		{
			var node = element == null ? Manifest.Root : Manifest.Root.Element (element);
			return (string) node?.Attribute (android + attribute) ?? (string) node?.Attribute (attribute);
		}

		/// <summary>
		/// The permissions that the manifest declares.
		/// </summary>
		internal static IList<string> Permissions ()
		{
			return Manifest.Root.Elements ("uses-permission").Select (e => (string) e.Attribute (android + "name")).ToList ();
		}

		/// <summary>
		/// The camera app, for an IMAGE_CAPTURE intent: it writes the picture given to the intent's output and answers Ok;
		/// with none given, the user backs out and it answers Canceled.
		/// </summary>
		internal static Android.App.Result Capture (Android.Content.Intent intent)
		{
			string photo = Photo;
			Photo = null;
			if (photo == null) {
				Notices.Enqueue ("camera: no picture was given (photo FILE), so the camera was closed without one");
				return Android.App.Result.Canceled;
			}
			File.Copy (photo, AndroidX.Core.Content.FileProvider.FileOf ((Android.Net.Uri) intent.GetParcelableExtra ("output")), true);
			Notices.Enqueue ("camera: took " + photo);
			return Android.App.Result.Ok;
		}

		internal static string Folder (params string [] names)
		{
			var path = Path.Combine (new [] { DataFolder }.Concat (names).ToArray ());
			Directory.CreateDirectory (path);
			return path;
		}
	}

	/// <summary>
	/// A dialog on screen: its buttons (or list items) are chosen by index, and Text is its input field, if it has one.
	/// </summary>
	sealed class Popup
	{
		internal string Title;
		internal string Message;
		internal string [] Buttons;
		internal string Text;
		internal Action<int> Choose;
		/// <summary>
		/// The button the back key presses, or -1 when back does nothing.
		/// </summary>
		internal int Cancel = -1;
	}

	/// <summary>
	/// The main (UI) thread: one thread that runs posted work in order. It is the SynchronizationContext there, so
	/// awaits come back to it, and it counts the async void operations still running.
	/// </summary>
	sealed class MainLooper : SynchronizationContext
	{
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		Thread thread;
		int operations;
		volatile bool running;

		internal bool IsMainThread => Thread.CurrentThread == thread;

		internal bool IsIdle => queue.Count == 0 && !running;

		internal int Operations => operations;

		internal void Start ()
		{
			thread = new Thread (Loop) { IsBackground = true, Name = "main" };
			thread.Start ();
		}

		void Loop ()
		{
			SetSynchronizationContext (this);
			foreach (var action in queue.GetConsumingEnumerable ()) {
				running = true;
				try {
					action ();
				} catch (Exception ex) {
					Unhandled (ex);
				}
				running = queue.Count > 0;
			}
		}

		/// <summary>
		/// An exception that escaped the app's code on the main thread: the app's handlers may handle it, or it ends
		/// the process, as on the device.
		/// </summary>
		internal void Unhandled (Exception ex)
		{
			if (!AndroidEnvironment.Raise (ex))
				ExceptionDispatchInfo.Capture (ex).Throw ();
			AndroidDevice.Notices.Enqueue ("unhandled exception (the app handled it): " + ex.Message);
		}

		public override void Post (SendOrPostCallback d, object state)
		{
			queue.Add (() => d (state));
		}

		/// <summary>
		/// Runs the work on the main thread and waits for it; its exception comes back to the caller.
		/// </summary>
		public override void Send (SendOrPostCallback d, object state)
		{
			if (IsMainThread) {
				d (state);
				return;
			}
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				queue.Add (() => {
					try {
						d (state);
					} catch (Exception ex) {
						error = ex;
					}
					done.Set ();
				});
				done.Wait ();
			}
			if (error != null)
				throw error;
		}

		public override void OperationStarted ()
		{
			Interlocked.Increment (ref operations);
		}

		public override void OperationCompleted ()
		{
			Interlocked.Decrement (ref operations);
		}
	}
}
