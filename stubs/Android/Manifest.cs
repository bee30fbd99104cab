// Stand-in for Mono.Android's Android.Manifest.Permission names and Android.Resource ids that the Android head uses.
namespace Android
{
	public static class Manifest
	{
		/// <summary>
		/// Only these permission names exist in this stub, while Mono.Android's Manifest.Permission
		/// defines many more.
		/// </summary>
		public static class Permission
		{
			public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string AccessMediaLocation = "android.permission.ACCESS_MEDIA_LOCATION";
			public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
			public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
			public const string BatteryStats = "android.permission.BATTERY_STATS";
			public const string Bluetooth = "android.permission.BLUETOOTH";
			public const string BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN";
			public const string BluetoothAdvertise = "android.permission.BLUETOOTH_ADVERTISE";
			public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
			public const string BluetoothPrivileged = "android.permission.BLUETOOTH_PRIVILEGED";
			public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
			public const string Camera = "android.permission.CAMERA";
			public const string Flashlight = "android.permission.FLASHLIGHT";
			public const string Internet = "android.permission.INTERNET";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string UseBiometric = "android.permission.USE_BIOMETRIC";
			public const string WakeLock = "android.permission.WAKE_LOCK";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}

	public static class Resource
	{
		public static class Layout
		{
			public const int SimpleListItem1 = 17367043;
		}
	}
}
