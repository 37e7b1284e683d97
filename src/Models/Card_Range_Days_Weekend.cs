/*
 * Derives from Card_Range_Days without adding members, so it differs only by type.
 */
namespace ralvetor.Models
{
    public class Card_Range_Days_Weekend : Card_Range_Days
    {
    }

}
