/*
 * Enumerates continents with fixed integer values 0 to 7, ending in Unknown.
 */
namespace ralvetor.Models
{
	public enum ContinentType
	{
		Asia = 0,
		Australia = 1,
		Antarctica = 2,
		Africa = 3,
		Europe = 4,
		NorthAmerica = 5,
		SouthAmerica = 6,
		Unknown = 7
	}
}
