using System.Diagnostics;
using System.Net.Http;
using System.Net.Sockets;
using AndroidStandIn;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ralvetor.Tests
{
	/// <summary>
	/// The local stand-in server, started once for the test run, and a fresh install of the app on a new data
	/// folder pointed at it.
	/// </summary>
	public static class AppHost
	{
		static readonly Lazy<string> _server = new Lazy<string>(StartServer);

		public static string ServerUrl => _server.Value;

		public static void FreshInstall()
		{
			Host.Reset(Directory.CreateTempSubdirectory("ralvetor").FullName);
			Plugin.InAppBilling.BillingTestHooks.Reset();
			// A fresh install is a fresh process: the statics of onboarding, the user's tier and the store's choice start unset.
			foreach (var (type, field) in new[] { (typeof(ralvetor.Droid.Activity_Onboarding), "_completed"), (typeof(ralvetor.Models.User), "_plus"), (typeof(ralvetor.Models.User), "_pro"), (typeof(ralvetor.Models.User), "_proLT"), (typeof(ralvetor.Droid.Activity_Main), "_locationPermissionRequested"), (typeof(ralvetor.Droid.Activity_Locations), "_locationPermissionRequested") })
				type.GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
			ralvetor.Droid.Activity_Store._sindex = -1;
			Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context).Edit()
				.PutString("apiForecast", ServerUrl + "/forecast/").PutString("apiGeocode", ServerUrl + "/v1/").Apply();
		}

		// A fresh install whose onboarding picked Paris by search: the main screen.
		public static void InstallWithParis()
		{
			FreshInstall();
			Host.Start("Activity_Main");
			Host.Click(Host.Root, "search");
			Host.Type(Host.Root, "layout_locationssearch_input", "Paris");
			Host.Click(Host.Root, "city");
			Screen();
		}

		public static string Screen()
		{
			Host.RunUntilIdle();
			return Host.Screen(Host.Root);
		}

		static string StartServer()
		{
			var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			string dll = Path.Combine(AppContext.BaseDirectory.Replace(Path.Combine("tests", "bin"), Path.Combine("stubs", "Server", "bin")), "Server.dll");
			var server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port) { RedirectStandardOutput = true, RedirectStandardError = true });
			AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();
			string url = "http://127.0.0.1:" + port;
			using var http = new HttpClient();
			for (int i = 0; i < 100; i++)
			{
				try { http.GetStringAsync(url + "/v1/search?text=a").Wait(); return url; }
				catch (AggregateException) { Thread.Sleep(100); }
			}
			throw new InvalidOperationException("The local server did not start");
		}
	}
}
