/*
 * Card adding nothing to View_Base beyond forwarding the single-line flag.
 */
using ralvetor.Classes;

namespace ralvetor.Views
{
    public class View_Card_Update : View_Base
    {
        public View_Card_Update (bool isSingleLine = true) : base (isSingleLine) { }
    }
}
