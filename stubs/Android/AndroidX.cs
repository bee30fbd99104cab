// Stand-in for the AndroidX surface the Android head and Xamarin.Essentials use: AppCompatActivity, ActivityCompat,
// ContextCompat and PermissionChecker (runtime permissions, granted as the manifest declares them), FileProvider (a
// content:// URI for a file of the app's) and the splash screen, which has nothing to show here.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : Activity
	{
	}
}

namespace AndroidX.Core.App
{
	public static class ActivityCompat
	{
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode) => activity.RequestPermissions (permissions, requestCode);

		/// <summary>
		/// False: no request was denied by the user, as none is asked here.
		/// </summary>
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission) => false;

		public interface IOnRequestPermissionsResultCallback : IJavaObject
		{
			void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults);
		}
	}
}

namespace AndroidX.Core.Content
{
	public static class ContextCompat
	{
		public static Permission CheckSelfPermission (Context context, string permission) => context.CheckSelfPermission (permission);
	}

	public static class PermissionChecker
	{
		public const int PermissionGranted = 0;
		public const int PermissionDenied = -1;

		public static int CheckSelfPermission (Context context, string permission) => context.CheckSelfPermission (permission) == Permission.Granted ? PermissionGranted : PermissionDenied;
	}

	/// <summary>
	/// The app's content provider for its files: a file's URI is content://AUTHORITY/root followed by the file's path.
	/// </summary>
	public class FileProvider : Java.Lang.Object
	{
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file) => Android.Net.Uri.Parse ("content://" + authority + "/root" + file.AbsolutePath);

		/// <summary>
		/// The file behind one of these URIs, as the provider opens it for another app.
		/// </summary>
		internal static string FileOf (Android.Net.Uri uri) => uri.Path.Substring ("/root".Length);
	}
}

namespace AndroidX.Core.SplashScreen
{
	public sealed class SplashScreen : Java.Lang.Object
	{
		SplashScreen ()
		{
		}

		public static SplashScreen InstallSplashScreen (Activity activity) => new SplashScreen ();
	}
}
