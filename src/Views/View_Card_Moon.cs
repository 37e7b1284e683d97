/*
 * Icon-and-text card that shows the given summary and stores the given icon in Icon.
 */
using ralvetor.Classes;
using ralvetor.Strings;


namespace ralvetor.Views
{
    public class View_Card_Moon : View_Card_IconText
    {
        public View_Card_Moon (string summary, string icon, bool isSingleLine = true) : base (summary, isSingleLine)
        {
            Icon = icon;
        }
    }
}
