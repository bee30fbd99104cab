// Stand-in for Xamarin.Forms.Platform.Android (Xamarin.Forms 5.0.0.2662): Forms.Init, which sets
// Device.PlatformServices (the main thread's queue, timers, named sizes ...), the phone's idiom and screen and the
// system resources that Application needs, and FormsAppCompatActivity, which hands the Application from
// LoadApplication to the launcher, puts the pages' alerts, action sheets and prompts on its screen, and tells the
// Application of the activity's lifecycle. The launcher draws the pages itself, as text.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static void Init (Android.Content.Context activity, Bundle bundle)
		{
			Device.PlatformServices = new AndroidPlatformServices ();
			Device.SetIdiom (TargetIdiom.Phone);
			Device.Info = new AndroidDeviceInfo ();
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider> ();
		}

		public static void SetFlags (params string [] flags)
		{
			Device.SetFlags (flags);
		}

		sealed class ResourcesProvider : ISystemResourcesProvider
		{
			public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
		}

		/// <summary>
		/// The phone's screen (the window manager's display), upright.
		/// </summary>
		sealed class AndroidDeviceInfo : DeviceInfo
		{
			public override Size PixelScreenSize => new Size (Android.Views.Display.WidthPixels, Android.Views.Display.HeightPixels);
			public override Size ScaledScreenSize => new Size (Android.Views.Display.WidthPixels / Android.Views.Display.Density, Android.Views.Display.HeightPixels / Android.Views.Display.Density);
			public override double ScalingFactor => Android.Views.Display.Density;
		}

		sealed class AndroidPlatformServices : IPlatformServices
		{
			public bool IsInvokeRequired => !AndroidDevice.MainLooper.IsMainThread;

			public string RuntimePlatform => Device.Android;

			public OSAppTheme RequestedTheme => OSAppTheme.Light;

			public void BeginInvokeOnMainThread (Action action) => AndroidDevice.MainLooper.Post (_ => action (), null);

			public Ticker CreateTicker () => new MainThreadTicker ();

			public Assembly [] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

			public string GetHash (string input) => GetMD5Hash (input);

			public string GetMD5Hash (string input)
			{
				using (var md5 = MD5.Create ())
					return string.Concat (md5.ComputeHash (Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
			}

			/// <summary>
			/// Android's sizes in sp.
			/// </summary>
			public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
			{
				switch (size) {
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 14;
				case NamedSize.Medium: return 17;
				case NamedSize.Large: return 22;
				case NamedSize.Body: return 16;
				case NamedSize.Caption: return 12;
				case NamedSize.Header: return 96;
				case NamedSize.Title: return 24;
				case NamedSize.Subtitle: return 16;
				default: return 14;
				}
			}

			public Color GetNamedColor (string name) => Color.Default;

			public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException ("The launcher shows no images, so it loads none from " + uri);

			public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ("The launcher shows no images, so it caches none");

			public void OpenUriAction (Uri uri) => AndroidDevice.Application.StartActivity (new Android.Content.Intent (Android.Content.Intent.ActionView, Android.Net.Uri.Parse (uri.ToString ())));

			/// <summary>
			/// Calls back on the main thread after each interval until the callback returns false.
			/// </summary>
			public void StartTimer (TimeSpan interval, Func<bool> callback)
			{
				Timer timer = null;
				timer = new Timer (_ => BeginInvokeOnMainThread (() => {
					if (callback ())
						timer.Change (interval, Timeout.InfiniteTimeSpan);
					else
						timer.Dispose ();
				}), null, interval, Timeout.InfiniteTimeSpan);
			}

			public void QuitApplication () => AndroidDevice.Notices.Enqueue ("the app asked to quit");

			/// <summary>
			/// Views have no native size here: nothing is drawn.
			/// </summary>
			public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (Size.Zero);
		}

		/// <summary>
		/// Animation frames, about 60 a second, on the main thread.
		/// </summary>
		sealed class MainThreadTicker : Ticker
		{
			Timer timer;

			protected override void EnableTimer () => timer = new Timer (_ => AndroidDevice.MainLooper.Post (s => SendSignals (), null), null, 0, 16);

			protected override void DisableTimer ()
			{
				timer?.Dispose ();
				timer = null;
			}
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
		Application application;
		bool started;

		public static int TabLayoutResource { get; set; }

		public static int ToolbarResource { get; set; }

		protected void LoadApplication (Application application)
		{
			this.application = application;
			AndroidDevice.FormsApplication = application;
			MessagingCenter.Subscribe<Page, AlertArguments> (this, Page.AlertSignalName, (page, args) => Show (args.Title, args.Message, null,
				new [] { args.Accept, args.Cancel }.Where (b => b != null).ToArray (), b => args.SetResult (b == args.Accept && b != null)));
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (this, Page.ActionSheetSignalName, (page, args) => Show (args.Title, null, null,
				args.Buttons.Concat (new [] { args.Destruction, args.Cancel }).Where (b => b != null).ToArray (), b => args.SetResult (b)));
			MessagingCenter.Subscribe<Page, PromptArguments> (this, Page.PromptSignalName, (page, args) => Show (args.Title, args.Message, args.InitialValue ?? "",
				new [] { args.Accept, args.Cancel }, null, args));
		}

		/// <summary>
		/// Puts a Forms dialog on screen; its last button is the one back presses (Cancel).
		/// </summary>
		static void Show (string title, string message, string text, string [] buttons, Action<string> choose, PromptArguments prompt = null)
		{
			var popup = new Popup { Title = title, Message = message, Text = text, Buttons = buttons, Cancel = buttons.Length - 1 };
			popup.Choose = i => {
				AndroidDevice.Popups.Remove (popup);
				if (prompt != null)
					prompt.SetResult (i == 0 ? popup.Text : null);
				else
					choose (buttons [i]);
			};
			AndroidDevice.Popups.Add (popup);
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			if (started)
				application?.SendResume ();
			else
				application?.SendStart ();
			started = true;
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			application?.SendSleep ();
		}
	}
}
