namespace ralvetor.Views
{
    /// <summary>
    /// Sunrise or sunset row: an icon and text card.
    /// </summary>
    public class View_Card_Text : View_Card_IconText
    {
        public View_Card_Text(string summary, string icon, bool isSingleLine = true) : base(summary, isSingleLine)
        {
            Icon = icon;
        }
    }
}
