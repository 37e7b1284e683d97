/*
 * Provides a settings dialog that chooses between a chart and a list for the daily view, built on
 * CustomDialogPreference. OnBindView tags it with _type "defaultViewDaily". OnCreateDialogView
 * inflates the layout, picks the daily-view values array, fills _radios and wires the handlers
 * before handing back to the base.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ralvetor.Droid.Preferences
{
    public class DefaultViewDailyDialogPreference : CustomDialogPreference
    {
        protected RadioButton _radioChart;
        protected RadioButton _radioList;

        public DefaultViewDailyDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DefaultViewDailyDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            _type = "defaultViewDaily";
            base.OnBindView(view);
        }

        protected override View OnCreateDialogView()
        {
            // Inflated with a null parent. _view must exist before SetupWidgetBinding runs its
            // FindViewById calls.
            _view = View.Inflate(Context, Resource.Layout.preference_default_view_daily, null);
            _arrayValues = Resource.Array.Values_DefaultViewDaily_Array;
            SetupWidgetBinding();
            SetupEventHandlers();
            return base.OnCreateDialogView();
        }

        protected override void SetupWidgetBinding()
        {
            // Clearing first keeps each dialog creation down to exactly two entries, Chart then
            // List.
            _radios.Clear();
            _radioChart = (RadioButton)_view.FindViewById(Resource.Id.radioDailyChart);
            _radios.Add(_radioChart);
            _radioList = (RadioButton)_view.FindViewById(Resource.Id.radioDailyList);
            _radios.Add(_radioList);
            // Runs after both radios are added, so the base works on the complete list.
            base.SetupWidgetBinding();
        }
    }
}
