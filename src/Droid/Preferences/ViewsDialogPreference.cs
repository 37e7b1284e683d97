/*
 * Provides a settings dialog with two radios, Anchored and Collapsed, for views, built on
 * CustomDialogPreference. OnBindView sets _type to "views". OnCreateDialogView inflates the
 * layout, points _arrayValues at the views id array, then binds the radios and sets up event
 * handlers before returning the base class's view.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace ralvetor.Droid.Preferences
{
    public class ViewsDialogPreference : CustomDialogPreference
    {
        protected RadioButton _radioAnchored;
        protected RadioButton _radioCollapsed;

        public ViewsDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ViewsDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            _type = "views";
            base.OnBindView(view);
        }

        protected override View OnCreateDialogView()
        {
            // The view is inflated first because both the binding and the handler setup depend on
            // it.
            _view = View.Inflate(Context, Resource.Layout.preference_views, null);
            _arrayValues = Resource.Array.Values_Views_Ids;
            SetupWidgetBinding();
            SetupEventHandlers();
            return base.OnCreateDialogView();
        }

        protected override void SetupWidgetBinding()
        {
            // Clearing avoids leftover radios from an earlier dialog view. The resulting order is
            // Anchored, then Collapsed.
            _radios.Clear();
            _radioAnchored = (RadioButton)_view.FindViewById(Resource.Id.radioAnchored);
            _radios.Add(_radioAnchored);
            _radioCollapsed = (RadioButton)_view.FindViewById(Resource.Id.radioCollapsed);
            _radios.Add(_radioCollapsed);
            // The base runs after the two Add calls, so it gets the full list.
            base.SetupWidgetBinding();
        }
    }
}
