/*
 * Derives from Card with no added members, so it differs from Card only by type.
 */
namespace ralvetor.Models
{
    public class Card_Range_Hours : Card
    {

    }
}
