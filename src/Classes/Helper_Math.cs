/*
 * Holds small numeric checks. ContainsDigit does a linear search for any integer value, not just a
 * single digit. IsNumber tests the runtime type of a boxed value, so a numeric string gives false.
 * IsCharDigit accepts only ASCII 0 to 9.
 */
namespace ralvetor.Classes
{
	public class Helper_Math
	{
		public static bool ContainsDigit(int digit, int[] set)
		{
			foreach (var i in set)
			{
				if (i == digit)
					return true;
			}

			return false;
		}

		public static bool IsNumber(object value)
		{
			return value is sbyte
					|| value is byte
					|| value is short
					|| value is ushort
					|| value is int
					|| value is uint
					|| value is long
					|| value is ulong
					|| value is float
					|| value is double
					|| value is decimal;
		}

		public static bool IsCharDigit(char c)
		{
			return c >= '0' && c <= '9';
		}

	}
}
