/*
 * Covers settings: a unit chosen on screen reaching the main screen, locale-driven defaults, and
 * values outliving a new Settings_Droid. It also covers time pairs stored as text, mutually
 * exclusive widget background options, and paid choices that open the store without taking effect.
 * Each test sets CultureInfo.CurrentCulture before installing because the defaults follow it.
 * Dispose puts the culture back, and since xUnit builds one instance per test, each test restores
 * what it found.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Android.Widget;
using AndroidStandIn;
using ralvetor.Droid.Models;
using ralvetor.Models;
using Xunit;

namespace ralvetor.Tests
{
	public class SettingsJobTests : IDisposable
	{
		readonly CultureInfo _culture = CultureInfo.CurrentCulture;

		/// <summary>
		/// Without this restore, a later test in the same process would inherit the locale set
		/// here.
		/// </summary>
		public void Dispose() => CultureInfo.CurrentCulture = _culture;

		static Android.Content.ISharedPreferences Prefs => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);

		// A fresh install in the given locale.
		static void FreshInstall(string locale = "en-GB")
		{
			// The culture must be set before the install so the default values are derived from
			// it.
			CultureInfo.CurrentCulture = new CultureInfo(locale);
			AppHost.FreshInstall();
		}

		// A fresh install with Paris picked: the main screen.
		static void StartInParis()
		{
			CultureInfo.CurrentCulture = new CultureInfo("en-GB");
			AppHost.InstallWithParis();
		}

		/// <summary>
		/// Reads the integer after "#temp \"" up to the degree sign, allowing a minus, e.g. "#temp
		/// \"-3°" gives -3.
		/// </summary>
		static int NowTemperature() => int.Parse(Regex.Match(AppHost.Screen(), "#temp \"(-?\\d+)°").Groups[1].Value);

		[Fact]
		public void FahrenheitChosenInUnitsShowsOnTheMainScreenAfterBack()
		{
			StartInParis();
			int celsius = NowTemperature();
			Assert.True(Host.Click(Host.Root, "icon_settings"));
			// The settings screen lists nine section cards.
			Assert.Equal(9, Regex.Matches(AppHost.Screen(), "CardView #settings_sections_").Count);
			Assert.True(Host.Click(Host.Root, "settings_sections_units"));
			Assert.True(Host.Click(Host.Root, "Temperature"));
			Assert.Contains("RadioButton \"Celsius\" [x]", AppHost.Screen());
			Assert.True(Host.Click(Host.Root, "Fahrenheit"));
			Host.Back();
			Assert.Contains("#settings_sections_units", AppHost.Screen());
			Host.Back();
			Assert.Equal("Activity_Main", Host.CurrentActivity.GetType().Name);
			// Allows 1.5 degrees either way for rounding in both displayed values, e.g. 20 °C
			// expects 68 °F and accepts 66.5 to 69.5.
			Assert.InRange(NowTemperature(), celsius * 1.8 + 32 - 1.5, celsius * 1.8 + 32 + 1.5);
			Assert.Equal("fahrenheit", Prefs.GetString("temperature", null));
		}

		[Theory]
		[InlineData("en-US", "fahrenheit", "km", "mph", "inches", "12")]
		[InlineData("en-GB", "celsius", "miles", "mph", "inches", "12")]
		[InlineData("de-DE", "celsius", "km", "m/s", "cms", "24")]
		public void DefaultsFollowTheLocaleAndUpdatesOutliveARestart(string locale, string temperature, string distance, string speed, string volume, string clock)
		{
			FreshInstall(locale);
			// Building Settings_Droid loads the values behind the static Settings getters;
			// building it again after Update stands for a restart.
			var settings = new Settings_Droid();
			// The speed default is expected for both speed and wind speed.
			Assert.Equal(new[] { temperature, distance, speed, speed, volume, clock },
				new[] { Settings.temperature(), Settings.distance(), Settings.speed(), Settings.windSpeed(), Settings.volume(), Settings.time() });
			string other = temperature == "celsius" ? "fahrenheit" : "celsius";
			settings.Update("temperature", other);
			settings.Update("source", "ds");
			new Settings_Droid();
			Assert.Equal(other, Settings.temperature());
			// Although "ds" was written, source reads "aw" after the restart.
			Assert.Equal("aw", Settings.source());
		}

		[Fact]
		public void UpdateStoresTimePairsAsTextTheGettersSplit()
		{
			FreshInstall();
			var settings = new Settings_Droid();
			// Only the first two numbers are stored, as "7,5"; the third is dropped.
			settings.Update("notificationAmSendAt", new int[] { 7, 5, 9 });
			settings.Update("weekend", new int[] { 5, 0 });
			Assert.Equal("7,5", Prefs.GetString("notificationAmSendAt", null));
			new Settings_Droid();
			Assert.Equal(new int[] { 7, 5 }, Settings.notificationAmSendAt());
			Assert.Equal(new int[] { 5, 0 }, Settings.weekend());
		}

		[Fact]
		public void WidgetTranslucencyAndTransparencyExcludeEachOther()
		{
			StartInParis();
			Host.Click(Host.Root, "icon_settings");
			Host.Click(Host.Root, "settings_sections_widgets");
			Assert.True(Host.Click(Host.Root, "Translucency"));
			Assert.True(Settings.widgetTranslucency());
			Assert.True(Host.Click(Host.Root, "Transparency"));
			// Turning on transparency turns translucency off, and the checkbox on screen follows.
			Assert.Equal((false, true), (Settings.widgetTranslucency(), Settings.widgetTransparency()));
			Assert.Matches("\"Translucent background\"\\s+CheckBox \\[ \\]", AppHost.Screen());
			Assert.True(Host.Click(Host.Root, "Transparency"));
			// A second tap on transparency leaves both options off.
			Assert.Equal((false, false), (Settings.widgetTranslucency(), Settings.widgetTransparency()));
		}

		[Fact]
		public void UnpaidProAndPlusChoicesOpenTheStoreAndChangeNothing()
		{
			StartInParis();
			Host.Click(Host.Root, "icon_settings");
			// Asserts the store opened, returns with Back and waits for the settings screen to
			// settle.
			void Store()
			{
				Assert.Equal("Activity_Store", Host.CurrentActivity.GetType().Name);
				Host.Back();
				AppHost.Screen();
			}
			Host.Click(Host.Root, "settings_sections_source");
			foreach (string card in new[] { "card_source_aeris", "card_source_foreca" })
			{
				Assert.True(Host.Click(Host.Root, card));
				Store();
			}
			Assert.Equal("aw", Settings.source());
			Host.Back();
			Host.Click(Host.Root, "settings_sections_radar");
			Host.Click(Host.Root, "settings_radar_playback_interval");
			Assert.True(Host.Menu("playback_interval_60min"));
			Host.Click(Host.Root, "settings_radar_playback_interval");
			Assert.True(Host.Menu("10 minutes"));
			// The paid playback choice opens the store with its selection index at 1, and the
			// interval afterwards still reads 24.
			Assert.Equal(1, ralvetor.Droid.Activity_Store._sindex);
			Store();
			Assert.Equal(24, Settings.radarPlaybackInterval());
			Host.Back();
			Host.Click(Host.Root, "settings_sections_notifications");
			foreach (string toggle in new[] { "report_am_toggle", "report_pm_toggle", "alerts_toggle", "temp_toggle" })
			{
				Assert.True(Host.Click(Host.Root, toggle));
				Store();
				// After returning from the store the switch is off again.
				Assert.False(((Switch)Host.Find(Host.Root, toggle)).Checked);
			}
			Assert.False(Settings.notificationAm() || Settings.notificationPm() || Settings.notificationAlert());
			Assert.Equal("off", Settings.notificationCurrentTemp());
		}
	}
}
