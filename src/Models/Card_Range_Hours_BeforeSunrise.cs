/*
 * Empty subclass of Card_Range_Hours, so its type is all it adds.
 */
namespace ralvetor.Models
{
    public class Card_Range_Hours_BeforeSunrise : Card_Range_Hours
    {
    }
}
