/*
 * Adds only an empty constructor to Card_Range_Hours, so it differs by type alone.
 */
namespace ralvetor.Models
{
    public class Card_Range_Hours_BeforeSunset : Card_Range_Hours
    {
        public Card_Range_Hours_BeforeSunset()
        {
        }
    }
}
