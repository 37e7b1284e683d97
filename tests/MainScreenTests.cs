using System.Globalization;
using AndroidStandIn;
using ralvetor.Classes;
using ralvetor.Droid;
using ralvetor.ViewModels;
using Xunit;

namespace ralvetor.Tests
{
	public class MainScreenTests
	{
		// The app started again on the same data folder, with these preferences written first.
		static string Restart(Dictionary<string, string> extras, params (string key, string value)[] prefs)
		{
			// Reset is given the current data folder, so files from the earlier run, such as the
			// cached response, are kept. The preferences are applied before Start so the new
			// activity reads them when it launches.
			Host.Reset(Host.DataDir);
			var edit = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context).Edit();
			foreach (var p in prefs) edit.PutString(p.key, p.value);
			edit.Apply();
			Host.Start("Activity_Main", extras);
			return AppHost.Screen();
		}

		[Fact]
		public void TheTabsShowTheForecastAndWindSwitchesRowsAndChart()
		{
			AppHost.InstallWithParis();
			Assert.True(Host.Click(Host.Root, "btn_tabChart"));
			Assert.Contains("#datapoint \"", AppHost.Screen());
			Assert.True(Host.Click(Host.Root, "vp_4_wind"));
			Assert.Contains(" mph\"", AppHost.Screen());
			Assert.True(Host.Click(Host.Root, "btn_tabTimeline"));
			string screen = AppHost.Screen();
			Assert.Contains("#tempHigh", screen);
			Assert.Contains("series: FastLineSeries(Value) 7 pts", screen);
			Assert.Contains("#datapoint_secondary", screen);
		}

		/// <summary>
		/// In these cases the default screen alone picks the tab: hourly gives 0, timeline 1 and
		/// daily 2, even when a tab extra asks otherwise. The precip extra moves daily to 1 but
		/// leaves hourly at 0, and warning opens 1 from hourly.
		/// </summary>
		[Theory]
		[InlineData("timeline", "tab", 2, 1, "#timeline_list")]
		[InlineData("daily", "tab", 0, 2, "#sfChart_Daily")]
		[InlineData("hourly", "tab", 2, 0, "#rView")]
		[InlineData("daily", "precip", 1, 1, "#timeline_list")]
		[InlineData("hourly", "precip", 1, 0, "#rView")]
		[InlineData("hourly", "warning", 1, 1, "#timeline_list")]
		public void TheTabComesFromTheDefaultScreenUnlessANotificationOpensIt(string defaultScreen, string extra, int value, int tab, string shown)
		{
			AppHost.InstallWithParis();
			string screen = Restart(new Dictionary<string, string> { [extra] = value.ToString() }, ("defaultScreen", defaultScreen));
			Assert.Equal(tab, ((Activity_Main)Host.CurrentActivity)._tabIndex);
			Assert.Contains(shown, screen);
		}

		[Theory]
		[InlineData(20, null, null, true)]
		[InlineData(40, null, null, false)]
		[InlineData(50, null, "low", true)]
		[InlineData(100, "clear-day,False,0", null, true)]
		[InlineData(40, "cloudy,False,0", null, false)]
		[InlineData(50, "clear-day,False,10", null, true)]
		[InlineData(25, "rain,False,50", null, false)]
		[InlineData(20, "rain,True,30", null, false)]
		[InlineData(200, "clear-day,False,0", null, false)]
		public void ABackgroundPullReusesTheCacheOnlyInsideItsWindow(int minsAgo, string today, string frequency, bool reusedByDay)
		{
			AppHost.InstallWithParis();
			var storage = ViewModel_Droid.LocalStorage();
			// The last request is dated minsAgo before now, which places it inside or outside the
			// reuse window.
			storage.Update("lastHttpRequest", Convertor_Time.nowInvariantCulture().AddMinutes(-minsAgo).ToString(CultureInfo.InvariantCulture));
			string[] t = today?.Split(',');
			// An empty string means no cached row for today. Otherwise the row is today's date
			// plus fixed fields, with the case's three parts placed third, fourth and last.
			storage.Update("dailyDataToday", today == null ? "" : string.Join(",", DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), 10, t[0], t[1], false, false, 0, 10, t[2]));
			if (frequency != null) ViewModel_Droid.Settings().Update("backgroundUpdateFrequency", frequency);
			var http = ViewModel_Droid.Http();
			Assert.True(http.Pull(true, false).Result);
			// When today's row exists and the hour is 5 or earlier, the expected result ignores
			// the case's value and depends only on age. For example, 100 minutes reuses the cache
			// (under 180), while 200 minutes does not.
			bool reused = today != null && DateTime.Now.Hour <= 5 ? minsAgo < 180 : reusedByDay;
			Assert.Equal(reused, http.UsedCachedData());
		}

		/// <summary>
		/// Cloud cover stays at 0.4 in both cases, so humidity is the only input that changes: 0.63
		/// is not called dry, 0.3 is.
		/// </summary>
		[Theory]
		[InlineData(0.63, false)]
		[InlineData(0.3, true)]
		public void TheNowSummaryCallsAFairHourDryOnlyByItsHumidity(double humidity, bool dry)
		{
			AppHost.FreshInstall();
			new ViewModel_Droid(false);
			var now = Newtonsoft.Json.JsonConvert.DeserializeObject<ralvetor.Models.ResponseCityCurrently>("{\"time\":1765620000,\"icon\":\"partly-cloudy-day\",\"summary\":\"Partly Cloudy\",\"cloudCover\":0.4,\"humidity\":" + humidity.ToString(CultureInfo.InvariantCulture) + "}");
			now.post();
			Assert.Equal(dry, now.Summary.Contains(" dry"));
		}

		[Theory]
		[InlineData(false, "Something went wrong.")]
		[InlineData(true, "#timeline_list")]
		public void AFailedPullShowsTheCachedForecastElseTheErrorWithRefresh(bool cached, string shown)
		{
			AppHost.InstallWithParis();
			// With the cached response deleted, the failing pull has nothing to show but the
			// error.
			if (!cached) File.Delete(Path.Combine(Host.DataDir, "response.json"));
			// The daily readings are captured before the restart so the cached case can prove the
			// same data is shown afterwards.
			var readings = ViewModel.Http().Response.Daily.Data.Select(d => (d.DewPointInt, d.PrecipIntensityRaw)).ToList();
			// Port 1 on the loopback address makes every forecast request fail.
			string screen = Restart(null, ("apiForecast", "http://127.0.0.1:1/forecast/"));
			Assert.Contains(shown, screen);
			Assert.Contains("#title \"PARIS \"", screen);
			if (cached) { Assert.Equal(readings, ViewModel.Http().Response.Daily.Data.Select(d => (d.DewPointInt, d.PrecipIntensityRaw))); return; }
			Assert.Contains("#errorBtn_restart", screen);
			// The address is pointed back at the local server before Refresh, so the retry
			// succeeds and the timeline appears.
			ViewModel_Droid.Settings().Update("apiForecast", AppHost.ServerUrl + "/forecast/");
			Assert.True(Host.Click(Host.Root, "errorBtn_refresh"));
			Assert.Contains("#timeline_list", AppHost.Screen());
		}

		[Fact]
		public void TitleBarAndMenuOpenTheirScreensAndHandLinksOutside()
		{
			AppHost.InstallWithParis();
			foreach (var (item, screen) in new[] { ("btn_titlebarMenu_about", "Activity_About"), ("btn_titlebarMenu_search", "Activity_Locations"), ("btn_titlebarMenu_tips", "Activity_Support") })
			{
				Assert.True(Host.Click(Host.Root, "icon_more"));
				Assert.True(Host.Menu(item));
				Assert.Equal(screen, Host.CurrentActivity.GetType().Name);
				Host.Back();
			}
			foreach (var item in new[] { "btn_titlebar_menu_rate", "btn_titlebar_menu_support" })
			{
				Host.Click(Host.Root, "icon_more");
				Host.Menu(item);
			}
			// Each opened entry ends with its target after the last space. Rate and support are
			// checked only here, in the order they were clicked.
			Assert.Equal(new[] { "market://details?id=ralvetor.ralvetor", "https://www.patreon.com/exampleauthor" }, Host.Opened.Select(o => o.Split(' ').Last()));
			Assert.True(Host.Click(Host.Root, "fab_radar"));
			Assert.IsType<Activity_Radar>(Host.CurrentActivity);
		}
	}
}
