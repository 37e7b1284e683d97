/*
 * Shows the 48-hour hourly forecast as a RecyclerView inside a pull-to-refresh layout. The
 * constructor stores the new fragment as the static instance and picks the "temperature" or
 * "feels_like" mode from settings. OnCreateView inflates the layout, tunes the recycler's caching,
 * and hooks the refresher to the view model's refresh. It then installs a new
 * ViewModel_Hourly_48_Droid and builds a RecyclerAdapter_48Hours from the 48-hour feed. SetView
 * changes the mode string and rebuilds the adapter. Helper methods also build rows of hand-made
 * cells directly from the HTTP response's hourly data.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using AndroidX.ViewPager2.Widget;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Strings;
using ralvetor.ViewModels;
using System;
using System.Collections.Generic;
using static Android.Icu.Text.CaseMap;
using static Android.Renderscripts.Sampler;
using static Android.Views.ViewGroup;
using static Android.Widget.AbsListView;
using static AndroidX.RecyclerView.Widget.ConcatAdapter;
using static AndroidX.RecyclerView.Widget.RecyclerView;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Android.Runtime;
using static AndroidX.RecyclerView.Widget.ListAdapter;

namespace ralvetor.Droid
{
    public class Fragment_48Hours : Fragment
    {
        /// <summary>
        /// Set by every constructor call, so Instance() returns the most recently constructed
        /// fragment, not necessarily the one on screen.
        /// </summary>
        private static Fragment_48Hours _instance;

        /// <summary>
        /// The mode string given to each new RecyclerAdapter_48Hours; replaced by the constructor
        /// or by SetView.
        /// </summary>
        private string _currentView = "temperature";

        private LinearLayout _linearLayout;

        public RecyclerView _recyclerView;

        public RecyclerView.LayoutManager _layoutManager;

        public RecyclerView.Adapter _adapter;

        public Android.Views.View _view;

        public Fragment_48Hours()
        {
            _instance = this;

            // Any setting value other than exactly "actual" selects the "feels_like" mode.
            if (!ralvetor.Models.Settings.temperatureDisplay().Equals("actual"))
            {
                _currentView = "feels_like";
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState); 
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                // attachToRoot is false because the fragment manager attaches the returned view to
                // the container itself.
                _view = inflater.Inflate(Resource.Layout.FragmentHours48, container, false);

                _linearLayout = _view.FindViewById<LinearLayout>(Resource.Id.linearLayout);

                _recyclerView = _view.FindViewById<RecyclerView>(Resource.Id.rView);

                // Keeps up to 10 scrapped views of view type 0 in the pool and 60 off-screen items
                // bound in the cache, so scrolling back reuses built rows. HasFixedSize lets the
                // recycler skip re-measuring itself when adapter contents change.
                _recyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, 10);
                _recyclerView.SetItemViewCacheSize(60);
                _recyclerView.HasFixedSize = true;

                // The main activity, not the fragment, supplies the context; this manager lays out
                // extra off-screen space so rows are built before they scroll into view.
                _layoutManager = new PreCachingLayoutManager(Activity_Main.Instance());

                _recyclerView.SetLayoutManager(_layoutManager);

                SwipeRefreshLayout refresher = _view.FindViewById<SwipeRefreshLayout>(Resource.Id.refresher);

                // The spinner is cleared only after the awaited refresh finishes, so it stays
                // visible for the whole reload.
                refresher.Refresh += async (sender, args) =>
                {
                    await ViewModel_Droid.Instance().refresh(true, true);
                    refresher.Refreshing = false;
                };

                // Keeps the left, top and right padding and sets only the bottom padding to 10.
                refresher.SetPadding(refresher.PaddingLeft, refresher.PaddingTop, refresher.PaddingRight, 10);

                // The view model is replaced before SetAdapter runs, so the adapter is built
                // against the newly created hourly model.
                ViewModel_Droid.Instance()._48hours = new ViewModel_Hourly_48_Droid();

                SetAdapter();
            }
            catch (Exception)
            {

            }

            // Any exception during setup is swallowed; the caller still gets _view, which may be
            // partly configured or null if inflation failed.
            return _view;
        }

        /// <summary>
        /// Builds one vertical cell for Response.Hourly.Data[hour], coloured by the hour's icon. An
        /// empty cell (the default) has minimum width 10 and no text; a filled cell has minimum
        /// width 100 and shows time and temperature. The cell is added to both the list and clayout
        /// and returned; on any exception null is returned.
        /// </summary>
        private LinearLayout AddCellBasic(int hour, List<LinearLayout> cells, LinearLayout clayout, bool isEmpty = true)
        {
            try
            {
                LinearLayout cell = new LinearLayout(Activity_Main.Instance());
                cell.Id = View.GenerateViewId();
                cell.Orientation = Android.Widget.Orientation.Vertical;
                cell.SetBackgroundColor(ralvetor.Droid.Classes.Convertor_Colour_Droid.parseBg(ViewModel.Http().Response.Hourly.Data[hour].Icon, true));
                cell.SetMinimumHeight(0);

                if (isEmpty)
                {
                    cell.SetMinimumWidth(10);
                }
                else
                {
                    cell.SetMinimumWidth(100);
                }

                // aParam makes the cell wrap its width and fill the row's height; lpV4 makes each
                // text line span the cell's width.
                LinearLayout.LayoutParams aParam = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
                LinearLayout.LayoutParams lpV4 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

                if (!isEmpty)
                {
                    TextView textview1 = new TextView(Activity_Main.Instance());
                    // Both text views share the same lpV4 instance.
                    textview1.LayoutParameters = (lpV4);
                    textview1.Text = ViewModel.Http().Response.Hourly.Data[hour].Time;
                    textview1.SetPadding(8, 8, 8, 4);
                    textview1.SetBackgroundColor(ralvetor.Droid.Classes.Convertor_Colour_Droid.parseBg(ViewModel.Http().Response.Hourly.Data[hour].Icon, true));

                    ralvetor.Droid.Classes.Helper_Text.SetFont_Title5_ExtraCondensed(textview1);

                    cell.AddView(textview1);

                    textview1 = new TextView(Activity_Main.Instance());
                    textview1.LayoutParameters = (lpV4);
                    textview1.Text = ViewModel.Http().Response.Hourly.Data[hour].Temperature;
                    textview1.SetPadding(8, 0, 8, 0);
                    textview1.SetBackgroundColor(ralvetor.Droid.Classes.Convertor_Colour_Droid.parseBg(ViewModel.Http().Response.Hourly.Data[hour].Icon, true));

                    ralvetor.Droid.Classes.Helper_Text.SetFont_Value3_ExtraCondensed(textview1);

                    cell.AddView(textview1);
                }

                cell.LayoutParameters = (aParam);

                cells.Add(cell);

                clayout.AddView(cell);

                return cell;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Like AddCellBasic but with four lines: time, temperature, precipitation intensity, and
        /// weather text from str_Weather.get(icon). Empty cells (width 50, not the default here)
        /// still add all four lines with a single space. This keeps their height equal to that of
        /// filled cells (width 150).
        /// </summary>
        private LinearLayout AddCellDetailed(int hour, List<LinearLayout> cells, LinearLayout clayout, bool isEmpty = false)
        {
            try
            {
                LinearLayout cell = new LinearLayout(Activity_Main.Instance());
                cell.Id = View.GenerateViewId();
                cell.Orientation = Android.Widget.Orientation.Vertical;
                cell.SetBackgroundColor(ralvetor.Droid.Classes.Convertor_Colour_Droid.parseBg(ViewModel.Http().Response.Hourly.Data[hour].Icon, true));
                cell.SetMinimumHeight(0);

                if (isEmpty)
                {
                    cell.SetMinimumWidth(50);
                }
                else
                {
                    cell.SetMinimumWidth(150);
                }

                LinearLayout.LayoutParams aParam = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
                LinearLayout.LayoutParams lpV4 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

                TextView textview1 = new TextView(Activity_Main.Instance());
                textview1.LayoutParameters = (lpV4);

                if (isEmpty)
                {
                    textview1.Text = " ";
                }
                else
                {
                    textview1.Text = ViewModel.Http().Response.Hourly.Data[hour].Time;
                }

                textview1.SetPadding(16, 8, 8, 4);
                textview1.SetBackgroundColor(ralvetor.Droid.Classes.Convertor_Colour_Droid.parseBg(ViewModel.Http().Response.Hourly.Data[hour].Icon, true));

                ralvetor.Droid.Classes.Helper_Text.SetFont_Title4(textview1);

                cell.AddView(textview1);

                textview1 = new TextView(Activity_Main.Instance());
                textview1.LayoutParameters = (lpV4);

                if (isEmpty)
                {
                    textview1.Text = " ";
                }
                else
                {
                    textview1.Text = ViewModel.Http().Response.Hourly.Data[hour].Temperature;
                }

                textview1.SetPadding(16, 0, 8, 0);
                textview1.SetBackgroundColor(ralvetor.Droid.Classes.Convertor_Colour_Droid.parseBg(ViewModel.Http().Response.Hourly.Data[hour].Icon, true));

                ralvetor.Droid.Classes.Helper_Text.SetFont_Value2(textview1);

                cell.AddView(textview1);

                textview1 = new TextView(Activity_Main.Instance());
                textview1.LayoutParameters = (lpV4);

                if (isEmpty)
                {
                    textview1.Text = " ";
                }
                else
                {
                    textview1.Text = ViewModel.Http().Response.Hourly.Data[hour].PrecipIntensityNumeric;
                }

                textview1.SetBackgroundColor(ralvetor.Droid.Classes.Convertor_Colour_Droid.parseBg(ViewModel.Http().Response.Hourly.Data[hour].Icon, true));
                // The negative top padding pulls the precipitation line up toward the temperature
                // above it.
                textview1.SetPadding(16, -4, 8, 0);

                ralvetor.Droid.Classes.Helper_Text.SetFont_Value3(textview1);

                cell.AddView(textview1);

                textview1 = new TextView(Activity_Main.Instance());
                textview1.LayoutParameters = (lpV4);

                if (isEmpty)
                {
                    textview1.Text = " ";
                }
                else
                {
                    textview1.Text = str_Weather.get(ViewModel.Http().Response.Hourly.Data[hour].Icon);
                }

                textview1.SetBackgroundColor(ralvetor.Droid.Classes.Convertor_Colour_Droid.parseBg(ViewModel.Http().Response.Hourly.Data[hour].Icon, true));
                textview1.SetPadding(16, 4, 16, 8);
                // Caps the description width at the cell's minimum width plus 50, i.e. 200 for
                // filled cells and 100 for empty ones.
                textview1.SetMaxWidth(cell.MinimumWidth + 50);

                ralvetor.Droid.Classes.Helper_Text.SetFont_Body3_ExtraCondensed(textview1);

                cell.AddView(textview1);

                cell.LayoutParameters = (aParam);

                cells.Add(cell);

                clayout.AddView(cell);

                return cell;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Walks hours 1 to 23; the hour &gt; 0 check skips hour 0, and Data must hold at least 24
        /// entries. A labelled cell is added when 4 hours have passed since the last label or the
        /// icon changes; otherwise a narrow blank cell is added. Example with icons A,A,A,A,A,B:
        /// hours 1–3 are blank, hour 4 is labelled (4 − 0 = 4), and hour 5 is labelled because its
        /// icon changes.
        /// </summary>
        private void CreateChartBasic()
        {
            LinearLayout _linearLayoutRow = new LinearLayout(Activity_Main.Instance());
            LinearLayout.LayoutParams lpV3 = new LinearLayout.LayoutParams(
            LinearLayout.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            _linearLayoutRow.LayoutParameters = (lpV3);
            _linearLayoutRow.Orientation = Android.Widget.Orientation.Horizontal;
            _linearLayoutRow.Id = View.GenerateViewId();

            List<LinearLayout> holder = new List<LinearLayout>();

            int lastAddedHour = 0;

            for (int hour = 0; hour < 24; hour++)
            {
                if (hour > 0)
                {
                    if (hour - lastAddedHour == 4 || ViewModel.Http().Response.Hourly.Data[hour].Icon != ViewModel.Http().Response.Hourly.Data[hour - 1].Icon)
                    {    
                        AddCellBasic(hour, holder, _linearLayoutRow, false);

                        lastAddedHour = hour;
                    }
                    else if (ViewModel.Http().Response.Hourly.Data[hour].Icon == ViewModel.Http().Response.Hourly.Data[hour - 1].Icon)
                    {
                        AddCellBasic(hour, holder, _linearLayoutRow);
                    }
                }
            }

            _linearLayout.Invalidate();
        }

        /// <summary>
        /// Walks hours 0 to 24, so Data must hold at least 25 entries. Hour 0 is always labelled,
        /// and later hours are labelled only when their icon differs from the previous hour.
        /// Example with icons A,A,B: hour 0 is labelled, hour 1 is blank, and hour 2 is labelled.
        /// </summary>
        private void CreateChartDetailed()
        {
            LinearLayout _linearLayoutRow = new LinearLayout(Activity_Main.Instance());
            LinearLayout.LayoutParams lpV3 = new LinearLayout.LayoutParams(
            LinearLayout.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            _linearLayoutRow.LayoutParameters = (lpV3);
            _linearLayoutRow.Orientation = Android.Widget.Orientation.Horizontal;
            _linearLayoutRow.Id = View.GenerateViewId();

            List<LinearLayout> holder = new List<LinearLayout>();

            for (int hour = 0; hour < 24 + 1; hour++)
            {
                if ((hour > 0 && ViewModel.Http().Response.Hourly.Data[hour].Icon == ViewModel.Http().Response.Hourly.Data[hour - 1].Icon))
                {
                    AddCellDetailed(hour, holder, _linearLayoutRow, true);
                }
                else
                {
                    AddCellDetailed(hour, holder, _linearLayoutRow);
                }
            }

            // Only requests a redraw of _linearLayout.
            _linearLayout.Invalidate();
        }

        public string get_currentView()
        {
            return _currentView;
        }

        public static Fragment_48Hours Instance()
        {
            return _instance;
        }

        /// <summary>
        /// Same as SetAdapter but without the null check, and with failures swallowed. If the
        /// adapter constructor throws, _adapter keeps its previous value.
        /// </summary>
        public void ResetAdapter()
        {
            try
            {
                _adapter = new RecyclerAdapter_48Hours(_currentView, ((ViewModel_Hourly_48_Droid)ViewModel._48Hours())._feed, _recyclerView, Activity_Main.Instance());

                _recyclerView.SetAdapter(_adapter);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns without touching _adapter when the 48-hour model is null, so _adapter stays null
        /// on a first call. Exceptions are not caught here; OnCreateView's try block catches them
        /// there.
        /// </summary>
        public void SetAdapter()
        {
            if(ViewModel._48Hours() == null)
            {
                return;
            }

            _adapter = new RecyclerAdapter_48Hours(_currentView, ((ViewModel_Hourly_48_Droid)ViewModel._48Hours())._feed, _recyclerView, Activity_Main.Instance());

            _recyclerView.SetAdapter(_adapter);
        }

        /// <summary>
        /// Rebuilds and flashes the main ViewPager only when an adapter already exists. Otherwise
        /// the new mode is stored for the next SetAdapter call.
        /// </summary>
        public void SetView(string v)
        {
            _currentView = v;

            if (_adapter != null)
            {
                ResetAdapter();

               Helper_Animation.flash(Activity_Main.Instance(), Activity_Main.Instance().ViewPager);
            }
        }

        /// <summary>
        /// Both overrides only call the base, so this behaves like a plain LinearLayoutManager.
        /// </summary>
        public class MyLinearLayoutManager : LinearLayoutManager
        {
            public MyLinearLayoutManager(Context context) : base(context)
            {

            }

            public override int FindFirstVisibleItemPosition()
            {
                return base.FindFirstVisibleItemPosition();
            }

            public override void ScrollToPositionWithOffset(int position, int offset)
            {
                base.ScrollToPositionWithOffset(position, offset);
            }
        }

        /// <summary>
        /// Makes the recycler lay out items beyond the visible area. With the default 15000 px,
        /// rows far off screen are built and cached ahead of scrolling.
        /// </summary>
        public class PreCachingLayoutManager : LinearLayoutManager
        {
            private int defaultExtraLayoutSpace = 600;
            private int extraLayoutSpace = 15000;

            public PreCachingLayoutManager(Context context) : base(context)
            {
            }

            public PreCachingLayoutManager(Context context, int orientation, bool reverseLayout) : base(context)
            {
            }

            /// <summary>
            /// A value of zero or less makes GetExtraLayoutSpace fall back to 600.
            /// </summary>
            public void setExtraLayoutSpace(int extraLayout)
            {
                extraLayoutSpace = extraLayout;
            }

            /// <summary>
            /// Returns extraLayoutSpace when positive; otherwise it returns defaultExtraLayoutSpace
            /// (600).
            /// </summary>
            protected override int GetExtraLayoutSpace(State state)
            {
                if (extraLayoutSpace > 0)
                {
                    return extraLayoutSpace;
                }

                return defaultExtraLayoutSpace;
            }
        }
    }
}
