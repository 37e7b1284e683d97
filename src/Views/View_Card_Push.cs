using ralvetor.ViewModels;
#if __IOS__
using UIKit;
using ralvetor.iOS.Classes;
#endif


namespace ralvetor.Views
{
    public class View_Card_Push : View_Base
    {
        public View_Card_Push (bool isSingleLine = true) : base (isSingleLine) { }
    }
}
