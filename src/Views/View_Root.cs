using ralvetor.Models;
#if __ANDROID__
using Android.Content;
using Android.Widget;
using ralvetor.Droid.Adapters;
#endif
#if __IOS__
using CoreGraphics;
using Foundation;
using UIKit;
using ralvetor.iOS.Adapters;

#endif

namespace ralvetor.Views
{
    public class View_Root : ObservableObject
    {
        public View_Root () { }
    }
}
