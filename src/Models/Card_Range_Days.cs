/*
 * Subclass of Card with no members of its own, so only its type differs.
 */
namespace ralvetor.Models
{
    public class Card_Range_Days : Card
    {

    }
}
