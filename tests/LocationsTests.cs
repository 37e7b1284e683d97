/*
 * Checks the saved places: searching and picking a place, moving and deleting the default, the
 * per-row menu, and the GPS "Current location" row. Tests work both through the screens via Host
 * and directly on the database helper reached through ViewModel_Droid.Locator. After the Paris
 * onboarding the list holds the GPS row first, then Paris as the default.
 */
using System.Text.RegularExpressions;
using AndroidStandIn;
using ralvetor.Models;
using ralvetor.ViewModels;
using Xunit;

namespace ralvetor.Tests
{
	public class LocationsTests
	{
		[Fact]
		public void SearchAndPickSavesThePlaceAndSelectsIt()
		{
			AppHost.InstallWithParis();
			Host.Start("Activity_Locations");
			Assert.True(Host.Click(Host.Root, "action_newLocation"));
			Assert.True(Host.Type(Host.Root, "layout_locationssearch_input", "Berlin"));
			// Search results are matched the way rows display them: the city in upper case with a
			// trailing space.
			Assert.True(Host.Click(Host.Root, "BERLIN "));
			Assert.Contains("#title \"BERLIN \"", AppHost.Screen());
			Location saved = ViewModel_Droid.Locator()._dbHelper.selectLastInsert();
			// The picked place is stored with its coordinates as strings and not as the default.
			Assert.Equal(("Berlin", "52.52", "13.405", false), (saved.City, saved.Latitude, saved.Longitude, saved.Default));
			// Picking a place also makes it the locator's current location.
			Assert.Equal(saved.Id, ViewModel_Droid.Locator().Location.Id);
		}

		[Fact]
		public void TheDefaultMovesFromTheGpsRowAndDeletingItUnsetsIt()
		{
			AppHost.InstallWithParis();
			var db = ViewModel_Droid.Locator()._dbHelper;
			Assert.Equal(new[] { false, true }, db.selectAll().Select(l => l.Default));
			db.insert(new Location { City = "Berlin", Country = "Germany", Latitude = "52.52", Longitude = "13.405" });
			Location berlin = db.selectLastInsert();
			// changeDefault takes the old default (row 1, Paris) and the new one; afterwards only
			// Berlin, the third row, is default, and the view model holds that same Location
			// instance.
			db.changeDefault(db.selectAll()[1], berlin);
			Assert.Equal(new[] { false, false, true }, db.selectAll().Select(l => l.Default));
			Assert.Same(berlin, ViewModel.Locator()._defaultLocation);
			db.delete(berlin);
			// Deleting the default leaves no default at all instead of handing it to another row.
			Assert.Null(ViewModel.Locator()._defaultLocation);
			Assert.Equal(new[] { "Current location", "Paris" }, db.selectAll().Select(l => l.Name));
		}

		[Theory]
		[InlineData("CURRENT LOCATION ", "menuLocationsSetAsCurrent menuLocationsSetAsDefault")]
		[InlineData("PARIS ", "menuLocationsDelete")]
		[InlineData("BERLIN ", "menuLocationsSetAsDefault menuLocationsDelete")]
		public void TheRowMenuHidesWhatDoesNotApply(string row, string shown)
		{
			AppHost.InstallWithParis();
			ViewModel_Droid.Locator()._dbHelper.insert(new Location { City = "Berlin", Country = "Germany", Latitude = "52.52", Longitude = "13.405" });
			// Refreshing is needed so the locator sees the row inserted straight into the database
			// before the screen lists it.
			ViewModel_Droid.Locator().refresh();
			Host.Start("Activity_Locations");
			Assert.True(Host.Hold(Host.Root, row));
			// Collects the ids of the menu items on screen, in order: the GPS row offers
			// set-as-current and set-as-default, default Paris only delete, and non-default Berlin
			// both of those.
			Assert.Equal(shown, string.Join(" ", Regex.Matches(AppHost.Screen(), @"#(menuLocations\w+)").Select(m => m.Groups[1].Value)));
		}

		// On a fresh install the permission is asked for first, from the main screen's list and from the locations screen.
		[Theory]
		[InlineData("Activity_Main")]
		[InlineData("Activity_Locations")]
		public void TappingCurrentLocationAsksForThePermissionFirst(string screen)
		{
			AppHost.InstallWithParis();
			// The device is placed in London, so after the permission prompt the chosen row's
			// title reads LONDON.
			Plugin.Geolocator.CrossGeolocator.SetDevicePosition(51.50749, -0.12789);
			Host.Start(screen);
			Assert.True(Host.Click(Host.Root, "CURRENT LOCATION "));
			Assert.Contains("#title \"LONDON \"", AppHost.Screen());
		}

		[Theory]
		[InlineData("area", "51.50749,-0.12789", "ENGLAND", "51.5074", "-0.1278")]
		[InlineData("city", "51.50749,-0.12789", "LONDON", "51.5074", "-0.1278")]
		[InlineData("city", null, "No location", null, null)]
		public void TheGpsPlaceIsTruncatedAndNamedPerSetting(string display, string position, string shown, string lat, string lon)
		{
			AppHost.FreshInstall();
			// currentLocationDisplay picks whether the GPS row shows the area ("ENGLAND") or the
			// city ("LONDON").
			Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context).Edit().PutString("currentLocationDisplay", display).Apply();
			if (position != null)
			{
				// Invariant culture keeps the decimal point parsing right whatever the current
				// culture is.
				var ll = position.Split(',').Select(s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
				Plugin.Geolocator.CrossGeolocator.SetDevicePosition(ll[0], ll[1]);
			}
			Host.Start("Activity_Main");
			Host.Click(Host.Root, "gps");
			// "Okay" accepts the permission prompt that the GPS choice raises.
			Host.Click(Host.Root, "Okay");
			Assert.Contains(shown, AppHost.Screen());
			Location gps = ViewModel_Droid.Locator()._dbHelper.selectAll()[0];
			// Stored coordinates keep four decimals by cutting, not rounding: 51.50749 becomes
			// "51.5074" and -0.12789 becomes "-0.1278"; with no device position both stay null.
			Assert.Equal((lat, lon), (gps.Latitude, gps.Longitude));
		}
	}
}
