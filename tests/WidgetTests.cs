using AndroidStandIn;
using Newtonsoft.Json;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Models;
using Xunit;

namespace ralvetor.Tests
{
	public class WidgetTests
	{
		// A fresh install with these settings, and the app's background view model as a new process builds it.
		static void FreshInstall(Action<Android.Content.ISharedPreferencesEditor> prefs = null)
		{
			AppHost.FreshInstall();
			var editor = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context).Edit();
			prefs?.Invoke(editor);
			editor.Apply();
			new ralvetor.ViewModels.ViewModel_Droid(false);
		}

		// The app, as a Plus user unless told otherwise, opens it at the device's position (Paris) and picks "Use my location".
		static void StartPlusInParis(bool plus = true)
		{
			if (plus) Plugin.InAppBilling.BillingTestHooks.Own("og_ralvetor_plus_yearly", DateTime.UtcNow.AddDays(-2));
			Plugin.Geolocator.CrossGeolocator.SetDevicePosition(48.85, 2.35);
			Host.Start("Activity_Main");
			Host.Click(Host.Root, "gps");
			Host.RunUntilIdle();
			Host.Click(Host.Root, "Okay");
			Host.RunUntilIdle();
		}

		[Fact]
		public void UnpaidTodayWidgetShowsTheUnlockPanelAndItsTapLeadsToTheStore()
		{
			FreshInstall();
			string views = Host.PlaceWidget("Widget_Today").ToString();
			Assert.Contains("text=\"Unlock with Plus\"", views);
			// The panel's tap opens the main activity with request code 20 and the widget_store
			// extra.
			Assert.Contains("id/LinearLayout_Main: onClick=activity(20) ralvetor.Droid.Activity_Main Bundle[[widget_store, True]]", views);
		}

		[Fact]
		public void WithPlusTheTodayWidgetShowsFiveRowsOfTheLocalForecast()
		{
			FreshInstall();
			StartPlusInParis();
			string views = Host.PlaceWidget("Widget_Today").ToString();
			Assert.DoesNotContain("Unlock with Plus", views);
			Assert.Contains("text=\"Paris\"", views);
			foreach (string row in new[] { "one", "two", "three", "four", "five" })
			{
				Assert.Matches("id/widget_bar_temp_info_" + row + ": .*visibility=Visible; text=\"\\w", views);
				Assert.Matches("id/widget_bar_temp_image_" + row + ": image=drawable/dark_ic_parse_s_", views);
			}
			Assert.Contains("id/imageView_OpenSettings: onClick=activity(32) ralvetor.Droid.Activity_Main Bundle[[widget_settings, True]]", views);
		}

		// Unpaid, the hourly bar holds 12 hours (a cell and a separator each) and a see-more cell; with Plus, 24 hours.
		[Theory]
		[InlineData(false, 25)]
		[InlineData(true, 48)]
		public void HourlyWidgetShowsTwelveHoursUnpaidAndADayWithPlus(bool plus, int cells)
		{
			FreshInstall();
			StartPlusInParis(plus);
			var bar = Host.PlaceWidget("Widget_Hourly").Calls[ralvetor.Droid.Resource.Id.widget_bar_daily_linearlayout_children];
			// Only addView calls after the last removeAllViews are counted, so an earlier fill of
			// the bar is not counted twice.
			Assert.Equal(cells, bar.Skip(bar.LastIndexOf("removeAllViews")).Count(c => c.StartsWith("addView(")));
		}

		[Fact]
		public void WithPlusAndNoForecastReachableTheNowWidgetLeavesItsLayoutWithoutData()
		{
			// Port 9 on the loopback address makes every forecast request fail.
			FreshInstall(e => e.PutString("apiForecast", "http://127.0.0.1:9/forecast/"));
			StartPlusInParis();
			string views = Host.PlaceWidget("Widget_Now").ToString();
			Assert.StartsWith("layout layout/widget_now_dark", views);
			Assert.DoesNotContain("widget_now_temp:", views);
		}

		/// <summary>
		/// Transparency gives the clear drawable even on dark, translucency adds a suffix to light,
		/// and the compact layout uses the half variant.
		/// </summary>
		[Theory]
		[InlineData("dark", false, false, "comfy", "widget_background_dark")]
		[InlineData("light", false, false, "comfy", "widget_background_light")]
		[InlineData("light", true, false, "comfy", "widget_background_light_translucent")]
		[InlineData("dark", false, true, "comfy", "widget_background_clear")]
		[InlineData("dark", false, false, "compact", "widget_background_dark_half")]
		public void TableWidgetBackgroundFollowsTheOptions(string background, bool translucency, bool transparency, string layout, string drawable)
		{
			FreshInstall(e => e.PutString("widgetBackground", background).PutBoolean("widgetTranslucency", translucency).PutBoolean("widgetTransparency", transparency).PutString("widgetLayout", layout));
			string views = Host.PlaceWidget("Widget_Today").ToString();
			// The drawable is compared by the resource id looked up from its name.
			Assert.Contains("id/widget_bar_layout: setBackgroundResource(" + Host.ResourceId("drawable", drawable) + ")", views);
		}

		[Theory]
		[InlineData("off", false, "")]
		[InlineData("humidity", false, "55%")]
		[InlineData("cloud_cover", false, "40%")]
		[InlineData("uv", false, "UV 7")]
		[InlineData("wind", true, "5.5")]
		[InlineData("pressure", true, "1013")]
		[InlineData("dew_point", false, "-3° ")]
		public void SupplementaryDataTextFollowsTheOption(string option, bool shortened, string text)
		{
			FreshInstall(e => e.PutString("widgetSupplementaryData", option).PutString("temperature", "celsius"));
			// The settings object is built after the preferences are written, so the Celsius
			// choice is read before formatting.
			new Settings_Droid();
			// An hour as the cache holds it, read before any pull: the dew point is in Fahrenheit there (-3 °C).
			var hour = JsonConvert.DeserializeObject<ResponseCityHourlyData>("{\"time\":1765620000,\"humidity\":0.55,\"cloudCover\":0.4,\"uvIndex\":7,\"windSpeed\":5.5,\"windBearing\":90,\"pressure\":1013.2,\"dewPoint\":26.6}");
			// Wind and pressure are shortened to bare numbers, with 1013.2 shown as 1013. Off
			// gives an empty string, and the dew point keeps a trailing space.
			Assert.Equal(text, Helper_Widget.GetSupplementaryData(hour, false, shortened));
		}
	}
}
