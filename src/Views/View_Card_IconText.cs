/*
 * Card view that stores the given summary text and single-line flag on the base view.
 */
namespace ralvetor.Views
{
    public class View_Card_IconText : View_Base
    {
        public View_Card_IconText(string summary, bool isSingleLine = true) : base(isSingleLine) { Summary = summary; }
    }
}
