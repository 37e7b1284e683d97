using System.Text.RegularExpressions;
using Android.App;
using Android.App.Job;
using Android.Content;
using AndroidStandIn;
using Newtonsoft.Json.Linq;
using ralvetor.Models;
using Xunit;

namespace ralvetor.Tests
{
	public class NotificationTests
	{
		const string Plus = "og_ralvetor_plus_yearly", Pro = "og_ralvetor_pro_yearly";
		static readonly HttpClient Http = new HttpClient();

		// A fresh install with these settings.
		static void FreshInstall(Action<ISharedPreferencesEditor> prefs = null)
		{
			AppHost.FreshInstall();
			var editor = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit();
			prefs?.Invoke(editor);
			editor.Apply();
		}

		// The user (owning the plan, if any) opens the app at the device's position and picks "Use my location".
		static void Start(double lat, double lon, string plan)
		{
			// Ownership is dated two days back, so the plan is already active when the app starts.
			if (plan != null) Plugin.InAppBilling.BillingTestHooks.Own(plan, DateTime.UtcNow.AddDays(-2));
			Plugin.Geolocator.CrossGeolocator.SetDevicePosition(lat, lon);
			Host.Start("Activity_Main");
			// RunUntilIdle follows each click so the work it queued finishes before the next step.
			Host.Click(Host.Root, "gps");
			Host.RunUntilIdle();
			Host.Click(Host.Root, "Okay");
			Host.RunUntilIdle();
		}

		// The first place of a grid where the local server's forecast for now matches.
		static (double, double) Place(Func<JObject, bool> match)
		{
			// The scan is latitude first, from 36 to 64, then longitude from -8 to 40. That is up
			// to 1421 requests, and it stops at the first match.
			for (int lat = 36; lat <= 64; lat++)
				for (int lon = -8; lon <= 40; lon++)
					if (match(JObject.Parse(Http.GetStringAsync(AppHost.ServerUrl + "/forecast/k/" + lat + "," + lon + "?units=si").Result)))
						return (lat, lon);
			throw new InvalidOperationException("No place has that weather now");
		}

		/// <summary>
		/// A minute counts as wet only with probability of at least 0.6 and intensity of at least
		/// 0.5. A missing field counts as 0.
		/// </summary>
		static bool[] WetMinutes(JObject f) => f["minutely"]["data"].Select(m => ((double?)m["precipProbability"] ?? 0) >= 0.6 && ((double?)m["precipIntensity"] ?? 0) >= 0.5).ToArray();

		/// <summary>
		/// Ids are read from lines starting with "job N" and sorted, so comparing them with arrays
		/// ignores scheduling order.
		/// </summary>
		static int[] JobIds() => Regex.Matches(Host.Jobs(), @"^job (\d+)", RegexOptions.Multiline).Select(m => int.Parse(m.Groups[1].Value)).OrderBy(i => i).ToArray();

		/// <summary>
		/// Cancelling stands for the user dismissing the notification. A second job run must then
		/// post nothing, which proves the once-only rule.
		/// </summary>
		static void Cancel(int id) => ((NotificationManager)Application.Context.GetSystemService(Context.NotificationService)).Cancel(id);

		[Fact]
		public void UnpaidStartCreatesTheChannelsAndSchedulesOnlyTheTemperatureJob()
		{
			FreshInstall(e => e.PutBoolean("notificationAlert", true).PutBoolean("notificationAm", true).PutString("notificationCurrentTemp", "high"));
			Start(48.85, 2.35, null);
			// Alert and morning summary are enabled, yet without a plan only the temperature job,
			// 4, is scheduled.
			Assert.Equal(new[] { 4 }, JobIds());
			var manager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
			foreach (string channel in new[] { "summary", "alert", "temp", "tempPriorityHigh", "custom" })
				Assert.NotNull(manager.GetNotificationChannel(channel));
		}

		[Fact]
		public void WithPlusStartSchedulesTheChosenJobsAndBootRestoresThem()
		{
			FreshInstall(e => e.PutBoolean("notificationAlert", true).PutBoolean("notificationAm", true).PutBoolean("notificationPm", true));
			Start(48.85, 2.35, Plus);
			// Job 1 is the alert job, and 22 and 33 are the morning and evening summaries.
			Assert.Equal(new[] { 1, 22, 33 }, JobIds());
			var widget = Host.PlaceWidget("Widget_Today");
			Host.Back();
			// After a reboot no job is pending and no activity of the app exists.
			var scheduler = (JobScheduler)Application.Context.GetSystemService(Context.JobSchedulerService);
			// A reboot is simulated by cancelling every pending job and clearing Activity_Main's
			// static instance before the boot broadcast.
			foreach (var job in scheduler.AllPendingJobs) scheduler.Cancel(job.Id);
			typeof(ralvetor.Droid.Activity_Main).GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
			Host.Broadcast("android.intent.action.BOOT_COMPLETED");
			Assert.Equal(new[] { 1, 22, 33 }, JobIds());
			// A different views object shows that the boot broadcast also redrew the widget.
			Assert.NotSame(widget, Android.Appwidget.AppWidgetManager.GetInstance(Application.Context).LastViews["ralvetor.Droid.Widget_Today"]);
		}

		/// <summary>
		/// Pro gets shorter intervals than Plus at the same frequency: high gives 20 against 30,
		/// and low gives 45 against 60.
		/// </summary>
		[Theory]
		[InlineData("high", Plus, 30)]
		[InlineData("moderate", Plus, 45)]
		[InlineData("low", Plus, 60)]
		[InlineData("high", Pro, 20)]
		[InlineData("low", Pro, 45)]
		public void AlertJobIntervalFollowsTheUpdateFrequencyAndTier(string frequency, string plan, int minutes)
		{
			FreshInstall(e => e.PutBoolean("notificationAlert", true).PutString("backgroundUpdateFrequency", frequency));
			Start(48.85, 2.35, plan);
			Assert.Contains("job 1 ralvetor.Droid.Services.Job_Alert after " + minutes + " min", Host.Jobs());
		}

		[Fact]
		public void TemperatureToggleShowsTheOngoingNotificationAndOffClearsIt()
		{
			FreshInstall();
			Start(48.85, 2.35, Plus);
			Host.Start("Activity_Settings");
			Host.Click(Host.Root, "settings_sections_notifications");
			Host.RunUntilIdle();
			Host.Click(Host.Root, "temp_toggle");
			Host.RunUntilIdle();
			Assert.Matches("^#4 \\[tempPriorityHigh\\] \"-?\\d+° in Paris\" \".+\" ongoing", Host.Notifications());
			Assert.Equal(new[] { 4 }, JobIds());
			Host.Click(Host.Root, "temp_toggle");
			Host.RunUntilIdle();
			Assert.Equal("", Host.Notifications());
			Assert.Empty(JobIds());
		}

		[Fact]
		public void RainAlertIsSentOnceForTheSpell()
		{
			// The place must be wet for all of the first 30 minutes.
			var (lat, lon) = Place(f => WetMinutes(f).Take(30).All(w => w));
			FreshInstall(e => e.PutBoolean("notificationAlert", true).PutInt("notificationAlertType", 1));
			Start(lat, lon, Plus);
			Host.RunJob("1");
			Assert.Matches("(?s)^#11 \\[alert\\] \"\\w[^\"]* has started\" \".+\" → activity\\(\\d+\\) ralvetor.Droid.Activity_Main Bundle\\[\\[precip, True\\]\\]$", Host.Notifications());
			Cancel(11);
			Host.RunJob("1");
			Assert.Equal("", Host.Notifications());
			Assert.Equal(new[] { 1 }, JobIds());
		}

		[Fact]
		public void NoRainAlertWhenTheDayIsDry()
		{
			var (lat, lon) = Place(f => f["hourly"]["data"].Take(24).All(h => (double)h["precipProbability"] == 0));
			FreshInstall(e => e.PutBoolean("notificationAlert", true).PutInt("notificationAlertType", 1));
			Start(lat, lon, Plus);
			Host.RunJob("1");
			Assert.Equal("", Host.Notifications());
		}

		[Fact]
		public void SevereWarningShowsWhenItStartsAndIsSentOncePerAlert()
		{
			JObject forecast = null;
			// The forecast is kept from inside the lambda. Place returns on the first match, so it
			// holds the chosen place's alert.
			var (lat, lon) = Place(f => (forecast = f)["alerts"] != null);
			FreshInstall(e => e.PutBoolean("notificationAlert", true).PutInt("notificationAlertType", 2));
			Start(lat, lon, Plus);
			Assert.Matches("#title \"" + forecast["alerts"][0]["title"] + "\"\\s+TextView #subtitle \"\\d+:\\d\\d [ap]m\"", AppHost.Screen());
			Host.RunJob("1");
			Assert.Matches("^#10 \\[alert\\] \"🚨 [^\"]+\" \"" + forecast["alerts"][0]["title"] + "\n[^\"]+\" → activity\\(\\d+\\) ralvetor.Droid.Activity_Main Bundle\\[\\[warning, True\\]\\]$", Host.Notifications());
			Cancel(10);
			Host.RunJob("1");
			Assert.Equal("", Host.Notifications());
		}

		[Theory]
		[InlineData("notificationAm", 22, 2, "Good morning", 0)]
		[InlineData("notificationPm", 33, 3, "📈|📉", 1)]
		public void SummaryIsSentOnceADay(string setting, int job, int id, string title, int day)
		{
			FreshInstall(e => e.PutBoolean(setting, true));
			Start(48.85, 2.35, Plus);
			Host.RunJob(job.ToString());
			Assert.Matches("^#" + id + " \\[summary\\] \"(" + title + ")[^\"]*\" \"[^\"]+\" → activity\\(\\d+\\) ralvetor.Droid.Activity_Main Bundle\\[\\[day, " + day + "\\]\\]$", Host.Notifications());
			Cancel(id);
			Host.RunJob(job.ToString());
			Assert.Equal("", Host.Notifications());
			Assert.Equal(new[] { job }, JobIds());
		}

		[Theory]
		[InlineData("8,0,-100", "3,0,23", false, "✅ Rule", 1)]
		[InlineData("8,1,-100", "3,0,23", false, "❎ Rule", 1)]
		[InlineData("8,0,-100", "2,0", false, "❎ Rule", 1)]
		[InlineData("8,1,-100", "3,0,23", true, null, 1)]
		[InlineData("8,0,-100", "3,0,23", false, "✅ Rule", 11)]
		public void CustomNotificationFollowsItsConditionsAndTimeframes(string condition, string timeframe, bool onlyWhenTrue, string title, int id)
		{
			FreshInstall(e => e.PutBoolean("notificationCustomSendWhenTrue", onlyWhenTrue));
			var db = new ralvetor.Classes.Db_Notifs();
			// Filler rows come first so the rule is stored as row id, which both ids are derived
			// from.
			for (int i = 1; i < id; i++) db.insert();
			db.insert(new ralvetor.Models.Notification { Active = true, Title = "Rule", SendAt1 = "7,30", Condition1 = condition, Timeframe1 = timeframe });
			Start(48.85, 2.35, Pro);
			Host.RunJob((19780000 + id).ToString());
			if (title == null) Assert.Equal("", Host.Notifications());
			else Assert.Matches("^#" + (19780 + id) + " \\[custom\\] \"" + title + "\" \"[^\"]+\" → activity", Host.Notifications());
			Assert.Contains(19780000 + id, JobIds());
		}
	}
}
