// Stand-in for Mono.Android's Android.Net surface that Xamarin.Essentials uses: Uri, and the ConnectivityManager of
// a phone with one Wi-Fi network that reaches the internet. The launcher's `network off` takes the network away and
// `network on` brings it back; the callbacks registered for network changes hear of both.
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Net
{
	public sealed class Uri : Java.Lang.Object, IParcelable
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public string Path => System.Uri.UnescapeDataString (new System.Uri (text).AbsolutePath);

		public override string ToString () => text;
	}

	public sealed class Network : Java.Lang.Object
	{
		internal Network ()
		{
		}
	}

	public enum NetCapability
	{
		Internet = 12,
	}

	public enum ConnectivityType
	{
		Wifi = 1,
	}

	/// <summary>
	/// The Wi-Fi network's capabilities: it reaches the internet.
	/// </summary>
	public sealed class NetworkCapabilities : Java.Lang.Object
	{
		internal NetworkCapabilities ()
		{
		}

		public bool HasCapability (NetCapability capability) => capability == NetCapability.Internet;
	}

	/// <summary>
	/// The Wi-Fi network, connected.
	/// </summary>
	public sealed class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo ()
		{
		}

		public bool IsAvailable => true;
		public bool IsConnected => true;
		public bool IsConnectedOrConnecting => true;
		public ConnectivityType Type => ConnectivityType.Wifi;
		public string TypeName => "WIFI";
	}

	public sealed class NetworkRequest : Java.Lang.Object
	{
		NetworkRequest ()
		{
		}

		public sealed class Builder : Java.Lang.Object
		{
			public NetworkRequest Build () => new NetworkRequest ();
		}
	}

	public class ConnectivityManager : Java.Lang.Object
	{
		static readonly Network wifi = new Network ();
		static readonly List<NetworkCallback> callbacks = new List<NetworkCallback> ();

		/// <summary>
		/// The Wi-Fi network while the launcher's network is on; none while it is off.
		/// </summary>
		public Network [] GetAllNetworks () => AndroidDevice.Online ? new [] { wifi } : new Network [0];

		public NetworkInfo [] GetAllNetworkInfo () => GetAllNetworks ().Select (GetNetworkInfo).ToArray ();

		public NetworkInfo GetNetworkInfo (Network network) => new NetworkInfo ();

		public NetworkCapabilities GetNetworkCapabilities (Network network) => new NetworkCapabilities ();

		public void RegisterNetworkCallback (NetworkRequest request, NetworkCallback networkCallback)
		{
			lock (callbacks)
				callbacks.Add (networkCallback);
		}

		public void UnregisterNetworkCallback (NetworkCallback networkCallback)
		{
			lock (callbacks)
				callbacks.Remove (networkCallback);
		}

		/// <summary>
		/// The launcher's `network on` and `network off`: the Wi-Fi network comes or goes, and each registered callback
		/// hears of it on the main thread.
		/// </summary>
		internal static void Switch (bool online)
		{
			AndroidDevice.Online = online;
			lock (callbacks)
				foreach (var callback in callbacks)
					AndroidDevice.MainLooper.Post (_ => {
						if (online)
							callback.OnAvailable (wifi);
						else
							callback.OnLost (wifi);
					}, null);
		}

		public class NetworkCallback : Java.Lang.Object
		{
			public virtual void OnAvailable (Network network)
			{
			}

			public virtual void OnLost (Network network)
			{
			}
		}
	}
}
