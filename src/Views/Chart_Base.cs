#if __ANDROID__
using Syncfusion.SfChart.Android;
#endif
#if __IOS__
using Syncfusion.SfChart.iOS;
#endif
using Xamarin.Essentials;

namespace ralvetor.Views
{
    public class Chart_Base
    {
        public Chart_Base()
        {

        }
    }
}
