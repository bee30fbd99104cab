// Stand-in for the AndroidX surface the Android head uses: AppCompatActivity, ActivityCompat and ContextCompat
// (runtime permissions, never granted here) and the splash screen, which has nothing to show here.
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
