using ralvetor.Models;
using Xunit;

namespace ralvetor.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void UpdateStoresTimePairsAsTextTheGettersSplit()
		{
			var settings = new Settings();
			settings.Update("weekend", new int[] { 6, 0, 9 });
			Assert.Equal(new int[] { 6, 0 }, Settings.weekend());
		}
	}
}
