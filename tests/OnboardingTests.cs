/*
 * Covers the first start from a fresh install, either searching and picking a place or using GPS.
 * It checks that the main screen then shows the place's forecast timeline, or "No location" with a
 * search button when no device position is set.
 */
using AndroidStandIn;
using Xunit;

namespace ralvetor.Tests
{
	public class OnboardingTests
	{
		[Fact]
		public void FirstStartSearchAndPickShowsTheForecastOfThePlace()
		{
			AppHost.FreshInstall();
			Host.Start("Activity_Main");
			Assert.Contains("#search", AppHost.Screen());
			Assert.True(Host.Click(Host.Root, "search"));
			Host.RunUntilIdle();
			Assert.True(Host.Type(Host.Root, "layout_locationssearch_input", "Paris"));
			// The Paris search result shows its region in upper case before it is picked.
			Assert.Contains("ÎLE-DE-FRANCE", AppHost.Screen());
			Assert.True(Host.Click(Host.Root, "city"));
			string screen = AppHost.Screen();
			Assert.Equal("Activity_Main", Host.CurrentActivity.GetType().Name);
			Assert.Contains("PARIS", screen);
			Assert.Contains("#timeline_list", screen);
		}

		[Theory]
		[InlineData(true, "#title \"PARIS \"", "#timeline_list")]
		[InlineData(false, "No location", "#errorBtn_search")]
		public void FirstStartWithGpsShowsTheNamedPlaceElseNoLocationWithSearch(bool position, string title, string shown)
		{
			AppHost.FreshInstall();
			// Paris coordinates; without them the GPS path ends on "No location" with
			// errorBtn_search.
			if (position) Plugin.Geolocator.CrossGeolocator.SetDevicePosition(48.8566, 2.3522);
			Host.Start("Activity_Main");
			Assert.True(Host.Click(Host.Root, "gps"));
			Assert.True(Host.Click(Host.Root, "Okay"));
			string screen = AppHost.Screen();
			Assert.Contains(title, screen);
			Assert.Contains(shown, screen);
		}
	}
}
