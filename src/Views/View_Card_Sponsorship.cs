/*
 * Card view with no members of its own that passes its single-line flag, false by default, to the
 * base view.
 */
namespace ralvetor.Views
{
    public class View_Card_Sponsorship : View_Base
    {
        public View_Card_Sponsorship(bool isSingleLine = false) : base(isSingleLine) { }
    }
}
