/*
 * Declares an empty class with no members, state or behaviour.
 */
namespace ralvetor.Classes
{
	public class Helper_Chart
	{
	}
}
