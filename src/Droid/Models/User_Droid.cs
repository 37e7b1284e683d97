using System;

namespace ralvetor.Droid.Models
{
	/// <summary>
	/// Subscription tier from the stored purchase dates: a yearly purchase lasts 365 days and a
	/// monthly one 31. ProLT counts as Pro, and Pro as Plus.
	/// </summary>
	public class User_Droid : ralvetor.Models.User
	{
		private static bool isActive(string purchaseDate, int days)
		{
			DateTime date;
			if (purchaseDate == "" || !DateTime.TryParse(purchaseDate, out date)) { return false; }
			return DateTime.Now.Date.Subtract(date.Date).Days <= days;
		}

		public static new bool isPlus()
		{
			return ralvetor.Models.User.isPlus() || isPro() || isActive(LocalStorage_Droid.IAP_RalveTor_Plus(), 365) || isActive(LocalStorage_Droid.IAP_RalveTor_MPlus(), 31);
		}

		public static bool isPro()
		{
			return isProLT() || isActive(LocalStorage_Droid.IAP_RalveTor_YPro(), 365) || isActive(LocalStorage_Droid.IAP_RalveTor_MPro(), 31);
		}

		public static bool isProLT()
		{
			return isActive(LocalStorage_Droid.IAP_RalveTor_YProLT(), 365) || isActive(LocalStorage_Droid.IAP_RalveTor_MProLT(), 31);
		}
	}
}
