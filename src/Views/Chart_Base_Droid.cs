using Android.Content;
using Android.Views;
using AndroidX.CardView.Widget;
using Com.Syncfusion.Charts;
using System.Threading.Tasks;

namespace ralvetor.Views
{
    /// <summary>
    /// Chart with its tooltip card: one tooltip open at a time, closed again after a while.
    /// </summary>
    public class Chart_Base_Droid : Chart_Base
    {
        public SfChart _chart;
        protected Context _context;
        protected CardView _tooltip;
        protected int _tooltipOpen = -1;
        protected int _numTooltipsOpen = 0;
        protected string chartTypeKey;

        public Chart_Base_Droid(Context context, SfChart chart, CardView tooltip)
        {
            _context = context;
            _chart = chart;
            _tooltip = tooltip;
        }

        public Chart_Base_Droid(Context context)
        {
            _context = context;
            _chart = new SfChart(context);
        }

        public void AddTooltip(CardView tooltip)
        {
            _tooltip = tooltip;
        }

        public void CloseTooltip()
        {
            if (_tooltip != null && _tooltipOpen >= 0)
            {
                _tooltip.Visibility = ViewStates.Gone;
                _tooltipOpen = -1;
                _numTooltipsOpen--;
            }
        }

        /// <summary>
        /// Closes the tooltip after five seconds unless another point has been chosen since.
        /// </summary>
        public async void FadeTooltip()
        {
            int open = _tooltipOpen;
            await Task.Delay(5000);
            if (_tooltipOpen == open)
            {
                CloseTooltip();
            }
        }

        /// <summary>
        /// Shows the tooltip once the chart has filled it in.
        /// </summary>
        protected virtual void chart_SelectionChanged(object sender, SfChart.SelectionChangedEventArgs e)
        {
            if (_tooltip != null)
            {
                _tooltip.Visibility = ViewStates.Visible;
                FadeTooltip();
            }
        }
    }
}
