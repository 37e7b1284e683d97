/*
 * Reports whether the connectivity service has an active network that is connected. It returns
 * false when there is no active network at all.
 */
using Android.App;
using Android.Content;
using Android.Net;

namespace ralvetor.Droid.Classes
{
	class Helper_Network
	{
		public static bool IsNetworkAvailable()
		{
			NetworkInfo activeNetworkInfo = ((ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;
			return (activeNetworkInfo != null) && activeNetworkInfo.IsConnected;
		}
	}
}
