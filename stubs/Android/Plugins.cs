// Stand-in for the Android side of the plugins the Android head starts: Plugin.CurrentActivity (the activity the
// lifecycle callbacks report), Plugin.Permissions and Plugin.Fingerprint (which keep nothing here: no permission
// or fingerprint is ever asked for off the device).
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Plugin.CurrentActivity
{
	public interface ICurrentActivity
	{
		Activity Activity { get; set; }
		void Init (Activity activity, Bundle bundle);
	}

	public static class CrossCurrentActivity
	{
		public static ICurrentActivity Current { get; } = new CurrentActivityImplementation ();

		sealed class CurrentActivityImplementation : ICurrentActivity
		{
			public Activity Activity { get; set; }

			public void Init (Activity activity, Bundle bundle) => Activity = activity;
		}
	}
}

namespace Plugin.Permissions
{
	public class PermissionsImplementation
	{
		public static PermissionsImplementation Current { get; } = new PermissionsImplementation ();

		public void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults)
		{
		}
	}
}

namespace Plugin.Fingerprint
{
	public static class CrossFingerprint
	{
		public static void SetCurrentActivityResolver (Func<Activity> resolver)
		{
		}
	}
}
