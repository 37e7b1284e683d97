using Android.Views;
using Android.Widget;
using AndroidStandIn;
using AndroidX.RecyclerView.Widget;
using ralvetor.Droid;
using ralvetor.ViewModels;
using Xunit;

namespace ralvetor.Tests
{
	public class DetailTests
	{
		/// <summary>
		/// True only when the view is Visible, so Invisible and Gone both count as hidden for the
		/// arrow checks.
		/// </summary>
		static bool Shown(string id) => Host.Find(Host.Root, id).Visibility == ViewStates.Visible;

		// Taps the day at this row of the 7-days list (-1: the last) and returns its row index.
		static int OpenDayFromWeekList(int row)
		{
			Host.Click(Host.Root, "btn_tabTimeline");
			var list = (RecyclerView)Host.Find(Host.Root, "recyclerView");
			// A negative row becomes the last child, so -1 picks the last listed day; the resolved
			// index is returned so callers can compare it with the adapter position.
			if (row < 0) row = list.ChildCount - 1;
			// The tap goes by the row's title text rather than by position, so Host.Click must
			// find a view showing that text; Assert.True fails the test when nothing matched.
			Assert.True(Host.Click(Host.Root, list.GetChildAt(row).FindViewById<TextView>(ralvetor.Droid.Resource.Id.title).Text));
			// Running until idle lets Activity_Days start before the caller inspects
			// Host.CurrentActivity.
			AppHost.Screen();
			return row;
		}

		[Fact]
		public void DayDetailOpensOnTheTappedDayAndStepsThroughTheDays()
		{
			AppHost.InstallWithParis();
			OpenDayFromWeekList(2);
			Assert.IsType<Activity_Days>(Host.CurrentActivity);
			var days = Activity_Days.Instance();
			Assert.Equal(2, days._adapter.GetItemPosition());
			// At least 24 hourly rows on the opened card means it holds a whole day of hours.
			Assert.True(days._adapter.GetCurrentCard()._recyclerView.ChildCount >= 24);
			Assert.True(Host.Click(Host.Root, "Activity_Days_GoRight"));
			Assert.Equal(3, days._adapter.GetItemPosition());
			// After GoRight, the adapter and the view model's card day both sit at index 3, so the
			// two move in step.
			Assert.Equal(3, ViewModel.Card()._day._index);
			string label = ((TextView)Host.Find(Host.Root, "Activity_Days_Jump_Text")).Text;
			Assert.True(Host.Click(Host.Root, "Activity_Days_Jump_Container"));
			// Only a change of the jump label is checked, not its new text.
			Assert.NotEqual(label, ((TextView)Host.Find(Host.Root, "Activity_Days_Jump_Text")).Text);
			Assert.True(Host.Click(Host.Root, "wind"));
			Assert.EndsWith("mph", days._adapter.GetCurrentCard()._temp.Text);
			Host.Back();
			Assert.IsType<Activity_Main>(Host.CurrentActivity);
			// Leaving the day screen by Back sets the card's selected day back to null.
			Assert.Null(ViewModel.Card()._day);
		}

		[Theory]
		[InlineData(0, false, true)]
		[InlineData(2, true, true)]
		[InlineData(-1, true, false)]
		public void DayArrowsHideOnTheFirstAndLastCard(int row, bool left, bool right)
		{
			AppHost.InstallWithParis();
			row = OpenDayFromWeekList(row);
			Assert.Equal(row, Activity_Days.Instance()._adapter.GetItemPosition());
			// Row 0 hides only the left arrow, row 2 shows both, and -1 (the last row) hides only
			// the right.
			Assert.Equal((left, right), (Shown("Activity_Days_GoLeft"), Shown("Activity_Days_GoRight")));
		}

		[Fact]
		public void TheTimelineHeaderOpensTodayAndALinkRowItsDay()
		{
			AppHost.InstallWithParis();
			Assert.True(Host.Click(Host.Root, "greetings"));
			Assert.Equal(0, Activity_Days.Instance()._adapter.GetItemPosition());
			Host.Back();
			Host.Click(Host.Root, "btn_tabChart");
			// The chart tab's day link is found by tomorrow's weekday in upper case with a
			// trailing space, e.g. "TUESDAY " when run on a Monday, and it opens position 1.
			Assert.True(Host.Click(Host.Root, DateTime.Now.AddDays(1).DayOfWeek.ToString().ToUpper() + " "));
			Assert.Equal(1, Activity_Days.Instance()._adapter.GetItemPosition());
		}

		[Fact]
		public void TheDayExtraOnAColdStartOpensDayDetailWithClose()
		{
			AppHost.InstallWithParis();
			// Resetting onto the same data folder stands for a cold start that keeps the saved
			// Paris install.
			Host.Reset(Host.DataDir);
			Host.Start("Activity_Main", new Dictionary<string, string> { ["day"] = "1" });
			AppHost.Screen();
			Assert.IsType<Activity_Days>(Host.CurrentActivity);
			Assert.Equal(1, Activity_Days.Instance().DIndex());
			// With the "day" extra set to 1, DIndex reports 1 while the adapter sits at position
			// 0.
			Assert.Equal(0, Activity_Days.Instance()._adapter.GetItemPosition());
			Assert.True(Host.Click(Host.Root, "Global_Close"));
			Assert.IsType<Activity_Main>(Host.CurrentActivity);
			Assert.Contains("#title \"PARIS \"", AppHost.Screen());
		}

		[Fact]
		public void HourDetailOpensOnTheHeldHourAndStepsOneHour()
		{
			AppHost.InstallWithParis();
			Host.Click(Host.Root, "btn_tabChart");
			var rows = (RecyclerView)Host.Find(Host.Root, "rView");
			string hour = rows.GetChildAt(1).FindViewById<TextView>(ralvetor.Droid.Resource.Id.title).Text;
			// Holding (long-pressing) the hour row's title opens hour detail on that hour, at
			// position 0 with the left arrow hidden.
			Assert.True(Host.Hold(Host.Root, hour));
			Assert.IsType<Activity_Hours>(Host.CurrentActivity);
			var hours = Activity_Hours.Instance();
			Assert.Equal(0, hours._adapter.GetItemPosition());
			Assert.Equal(hour, ((TextView)hours._recyclerView.GetChildAt(0).FindViewById(ralvetor.Droid.Resource.Id.title)).Text);
			Assert.False(Shown("Activity_Hours_GoLeft"));
			Assert.True(Host.Click(Host.Root, "Activity_Hours_GoRight"));
			Assert.Equal(1, hours._adapter.GetItemPosition());
			Assert.True(Shown("Activity_Hours_GoLeft"));
			Assert.True(Host.Click(Host.Root, "Global_Close"));
			Assert.IsType<Activity_Main>(Host.CurrentActivity);
			// Tomorrow's 2 am opens on tomorrow's hours.
			rows = (RecyclerView)Host.Find(Host.Root, "rView");
			// Row gives the first child index at or after from whose title equals title; First
			// throws when there is none. Searching for "12 am" after row 1 finds the start of
			// tomorrow, so the "2 am" found after it is tomorrow's.
			int Row(int from, string title) => Enumerable.Range(from, rows.ChildCount - from).First(i => rows.GetChildAt(i).FindViewById<TextView>(ralvetor.Droid.Resource.Id.title)?.Text == title);
			Assert.True(Host.Hold(rows.GetChildAt(Row(Row(1, "12 am"), "2 am")), "title"));
			// Tomorrow's hours start at 12 am, so 12 am is 0, 1 am is 1 and 2 am is 2.
			Assert.Equal(2, Activity_Hours.Instance()._adapter.GetItemPosition());
			Assert.Equal("2 am", ((TextView)Activity_Hours.Instance()._recyclerView.GetChildAt(2).FindViewById(ralvetor.Droid.Resource.Id.title)).Text);
			Assert.True(Shown("Activity_Hours_GoLeft") && Shown("Activity_Hours_GoRight"));
		}

		[Theory]
		[InlineData("12 am", 0, false, true)]
		[InlineData("3 pm", 15, true, true)]
		[InlineData("11 pm", 23, true, false)]
		public void HoldingAnHourOfADayOpensThatHourWithArrowsHiddenAtTheEnds(string hour, int position, bool left, bool right)
		{
			AppHost.InstallWithParis();
			OpenDayFromWeekList(2);
			Assert.True(Host.Hold(Host.Root, hour));
			// On a day card the position equals the hour of day: 12 am is 0, 3 pm is 15, 11 pm is
			// 23, and the arrows hide at 0 and 23.
			Assert.Equal(position, Activity_Hours.Instance()._adapter.GetItemPosition());
			Assert.Equal((left, right), (Shown("Activity_Hours_GoLeft"), Shown("Activity_Hours_GoRight")));
			Host.Back();
			Assert.Null(ViewModel.Card()._hour);
		}
	}
}
