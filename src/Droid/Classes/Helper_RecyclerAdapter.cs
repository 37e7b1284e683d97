/*
 * View holders for the app's RecyclerView lists: cards, single-line rows, links, headers, location
 * rows, a footer, sponsorship cards and a subscription card. Each constructor finds its child
 * views by resource id, applies fonts through Helper_Text and, when Helper_Layout.IsLowDpi() is
 * true, shrinks padding so content fits smaller screens. Subclasses chain to a base constructor,
 * so base lookups and fonts run first and a subclass can override them afterwards. Some holders
 * read shared state while they are built, such as ViewModel.Http() response data, the stored tip
 * date and which activities are active. Click handlers open other activities through
 * Activity_Main.Instance().
 */
using Android.Graphics;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.CardView.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using ralvetor.Classes;
using ralvetor.Droid.Models;
using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Views;
using Com.Syncfusion.Charts;
using StickyScrollViewXamarinDroid;
using System;
using System.Collections.Generic;
using static Android.Animation.ValueAnimator;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace ralvetor.Droid.Classes
{
    /// <summary>
    /// Groups the holder types as nested classes, so callers refer to them as
    /// Helper_RecyclerAdapter.Card, Helper_RecyclerAdapter.Footer and so on; the outer class itself
    /// holds no state.
    /// </summary>
    public class Helper_RecyclerAdapter
    {
        /// <summary>
        /// Base holder for every RecyclerView type below. It keeps the inflated view in _view,
        /// which the get_view methods of the derived cards return.
        /// </summary>
        public class RecyclerView_Item : ViewHolder
        {
            public int _heightCollapsed;
            public bool _loaded { get; set; }
            public int _lindex { get; set; }
            public View _view { get; set; }

            public RecyclerView_Item(View view) : base(view)
            {
                // Each new holder starts with _loaded false; none of the constructors here set it
                // to true.
                _loaded = false;
                _view = view;
            }
        }

        /// <summary>
        /// Shared holder for chart-style cards. Derived cards (hour, hero, range, day, fullscreen)
        /// inherit all of these lookups, so their layouts are expected to use the same ids, and any
        /// id a layout lacks leaves its field null.
        /// </summary>
        public class Card : RecyclerView_Item
        {
            public CardView _card;
            public GridLayout _chartContainer;
            public int _index { get; set; }
            public string _type { get; set; }
            public LinearLayout _linearLayout { get; set; }
            public LinearLayout _defaultContentContainer { get; set; }
            public LinearLayout _expandableContentContainer { get; set; }
            public TextView _details { get; set; }
            public TextView _title { get; set; }
            public TextView _subtitle { get; set; }
            public TextView _temp { get; set; }
            public TextView _tempLow { get; set; }
            public AppCompatImageView _icon { get; set; }
            public TextView _iconExpander { get; set; }
            public TextView _summary { get; set; }
            public CardView _tooltip { get; set; }
            public SfChart _chart { get; set; }

            public Card(View view) : base(view)
            {
                // If a lookup or font call throws, the remaining fields stay null and the
                // exception is discarded, so the holder is still created but only partly filled.
                try
                {
                    _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                    _title = view.FindViewById<TextView>(Resource.Id.title);
                    _subtitle = view.FindViewById<TextView>(Resource.Id.subtitle);
                    _details = view.FindViewById<TextView>(Resource.Id.details);
                    _icon = view.FindViewById<AppCompatImageView>(Resource.Id.icon);
                    _temp = view.FindViewById<TextView>(Resource.Id.temp);
                    _tempLow = view.FindViewById<TextView>(Resource.Id.temp_low);
                    _summary = view.FindViewById<TextView>(Resource.Id.summary);
                    _chart = view.FindViewById<SfChart>(Resource.Id.card_chart);
                    _tooltip = view.FindViewById<CardView>(Resource.Id.tooltip);
                    _iconExpander = view.FindViewById<TextView>(Resource.Id.icon_expander);
                    _defaultContentContainer = view.FindViewById<LinearLayout>(Resource.Id.default_content_container);
                    _expandableContentContainer = view.FindViewById<LinearLayout>(Resource.Id.expandable_content_container);
                    _chartContainer = view.FindViewById<GridLayout>(Resource.Id.chart_container);
                    _card = view.FindViewById<CardView>(Resource.Id.card);

                    Helper_Text.SetFont_Title3(_title);
                    Helper_Text.SetFont_Title3(_subtitle);
                    Helper_Text.SetFont_Body(_details);
                    // The runtime type is checked, so a Card_Hero gets the plain temperature font
                    // even though this runs inside the base constructor; every other card gets the
                    // variant with more padding.
                    if (this is Card_Hero)
                    {
                        Helper_Text.SetFont_Temp(_temp);
                    }
                    else
                    {
                        Helper_Text.SetFont_Temp_MorePadding(_temp);
                    }
                    Helper_Text.SetFont_TempBottom(_tempLow);
                    Helper_Text.SetFont_Body(_summary);
                    // Low-density screens: left and right padding are halved with integer division
                    // and top and bottom are divided by 1.5. For example, with 25 px left and 24
                    // px top, the new values are 12 and 16; 25 px top gives 16.67, which
                    // Convert.ToInt16 rounds to 17.
                    if (Helper_Layout.IsLowDpi())
                    {
                        _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, Convert.ToInt16(_linearLayout.PaddingTop / 1.5)
                            , _linearLayout.PaddingRight / 2, Convert.ToInt16(_linearLayout.PaddingBottom / 1.5));
                        // The inner container loses only its side padding; its top and bottom stay
                        // as the layout set them.
                        _defaultContentContainer.SetPadding(_defaultContentContainer.PaddingLeft / 2
                            , _defaultContentContainer.PaddingTop
                            , _defaultContentContainer.PaddingRight / 2, _defaultContentContainer.PaddingBottom);
                        // Not every card layout has a details text, so its padding is only
                        // adjusted when the view was found.
                        if (_details != null)
                        {
                            _details.SetPadding(_details.PaddingLeft / 2
                                , _details.PaddingTop
                                , _details.PaddingRight / 2, Convert.ToInt16(_details.PaddingBottom / 1.5));
                        }
                    }
                }
                catch (Exception e)
                {
                }
            }

            /// <summary>
            /// Returns the view handed to the constructor, the same object the base ViewHolder
            /// wraps.
            /// </summary>
            public View get_view()
            {
                return _view;
            }
        }

        /// <summary>
        /// Holder for alert cards: a title with two subtitles, details, a more-info row, and
        /// expander and maximiser icons. It follows the same construction pattern as Card but does
        /// not derive from it.
        /// </summary>
        public class Card_Alert : RecyclerView_Item
        {
            public int _index { get; set; }
            public LinearLayout _linearLayout { get; set; }
            public LinearLayout _defaultContentContainer { get; set; }
            public LinearLayout _expandableContentContainer { get; set; }
            public LinearLayout _moreInfo { get; set; }
            public TextView _moreInfoText { get; set; }
            public TextView _moreInfoIcon { get; set; }
            public TextView _details { get; set; }
            public TextView _title { get; set; }
            public TextView _subtitle { get; set; }
            public TextView _subtitleBottom { get; set; }
            public TextView _iconExpander { get; set; }
            public TextView _iconMaximiser { get; set; }

            public Card_Alert(View view) : base(view)
            {
                // As in Card, an exception partway through leaves later fields null and is
                // discarded.
                try
                {
                    _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                    _title = view.FindViewById<TextView>(Resource.Id.title);
                    _subtitle = view.FindViewById<TextView>(Resource.Id.subtitle);
                    _subtitleBottom = view.FindViewById<TextView>(Resource.Id.subtitle_bottom);
                    _details = view.FindViewById<TextView>(Resource.Id.details);
                    _iconExpander = view.FindViewById<TextView>(Resource.Id.icon_expander);
                    _iconMaximiser = view.FindViewById<TextView>(Resource.Id.icon_maximiser);
                    _moreInfo = view.FindViewById<LinearLayout>(Resource.Id.more_info);
                    _moreInfoText = view.FindViewById<TextView>(Resource.Id.text_more_info);
                    _moreInfoIcon = view.FindViewById<TextView>(Resource.Id.icon_more_info);
                    _defaultContentContainer = view.FindViewById<LinearLayout>(Resource.Id.default_content_container);
                    _expandableContentContainer = view.FindViewById<LinearLayout>(Resource.Id.expandable_content_container);

                    Helper_Text.SetFont_Title3(_title);
                    Helper_Text.SetFont_Title3(_subtitle);
                    Helper_Text.SetFont_Title3(_subtitleBottom);
                    Helper_Text.SetFont_Body(_details);
                    Helper_Text.SetFont_Body(_moreInfoText);
                    if (Helper_Layout.IsLowDpi())
                    {
                        // Same padding arithmetic as Card: sides halved, top and bottom divided by
                        // 1.5 and rounded.
                        _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, Convert.ToInt16(_linearLayout.PaddingTop / 1.5)
                            , _linearLayout.PaddingRight / 2, Convert.ToInt16(_linearLayout.PaddingBottom / 1.5));
                        _defaultContentContainer.SetPadding(_defaultContentContainer.PaddingLeft / 2
                            , _defaultContentContainer.PaddingTop
                            , _defaultContentContainer.PaddingRight / 2, _defaultContentContainer.PaddingBottom);
                        if (_details != null)
                        {
                            _details.SetPadding(_details.PaddingLeft / 2
                                , _details.PaddingTop
                                , _details.PaddingRight / 2, Convert.ToInt16(_details.PaddingBottom / 1.5));
                            // The more-info row is adjusted only inside the details check, so it
                            // keeps its padding when the layout has no details view.
                            _moreInfo.SetPadding(_moreInfo.PaddingLeft / 2
                                , _moreInfo.PaddingTop
                                , _moreInfo.PaddingRight / 2, Convert.ToInt16(_details.PaddingBottom / 1.5));
                        }
                    }
                }
                catch (Exception e)
                {
                }
            }

            public View get_view()
            {
                return _view;
            }
        }

        /// <summary>
        /// Holder for the update card: a title, a maximiser icon and two containers whose padding
        /// is reduced on low-density screens.
        /// </summary>
        public class Card_Update : RecyclerView_Item
        {
            public int _index { get; set; }
            public LinearLayout _linearLayout { get; set; }
            public RelativeLayout _relativeLayout { get; set; }
            public TextView _title { get; set; }
            public TextView _iconMaximiser { get; set; }

            public Card_Update(View view) : base(view)
            {
                // There is no try block here, so on a low-density screen a layout missing ll_item
                // or rl_item makes the SetPadding call throw out of the constructor.
                _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                _relativeLayout = view.FindViewById<RelativeLayout>(Resource.Id.rl_item);
                _title = view.FindViewById<TextView>(Resource.Id.title);
                _iconMaximiser = view.FindViewById<TextView>(Resource.Id.icon_maximiser);
                Helper_Text.SetFont_Title3(_title);
                if (Helper_Layout.IsLowDpi())
                {
                    _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, Convert.ToInt16(_linearLayout.PaddingTop / 1.5)
                        , _linearLayout.PaddingRight / 2, Convert.ToInt16(_linearLayout.PaddingBottom / 1.5));
                    _relativeLayout.SetPadding(_relativeLayout.PaddingLeft / 2
                        , _relativeLayout.PaddingTop
                        , _relativeLayout.PaddingRight / 2, _relativeLayout.PaddingBottom);
                }
            }

            public View get_view()
            {
                return _view;
            }
        }

        /// <summary>
        /// Holder for push cards: a title, body text and a call-to-action text, with the
        /// call-to-action in the Value2 font.
        /// </summary>
        public class Card_Push : RecyclerView_Item
        {
            public int _index { get; set; }
            public LinearLayout _linearLayout { get; set; }
            public TextView _cta { get; set; }
            public TextView _title { get; set; }
            public TextView _text { get; set; }
            public TextView _iconMaximiser { get; set; }

            public Card_Push(View view) : base(view)
            {
                _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                _cta = view.FindViewById<TextView>(Resource.Id.cta);
                _title = view.FindViewById<TextView>(Resource.Id.title);
                _text = view.FindViewById<TextView>(Resource.Id.text);
                _iconMaximiser = view.FindViewById<TextView>(Resource.Id.icon_maximiser);
                Helper_Text.SetFont_Title3(_title);
                Helper_Text.SetFont_Body(_text);
                Helper_Text.SetFont_Value2(_cta);
                if (Helper_Layout.IsLowDpi())
                {
                    // Only the outer container is resized; the texts keep the padding from the
                    // layout.
                    _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, Convert.ToInt16(_linearLayout.PaddingTop / 1.5)
                        , _linearLayout.PaddingRight / 2, Convert.ToInt16(_linearLayout.PaddingBottom / 1.5));
                }
            }

            public View get_view()
            {
                return _view;
            }
        }

        /// <summary>
        /// Card with a minute-range chart field; the constructor adds nothing, so _chartData stays
        /// null until binding code assigns it.
        /// </summary>
        public class Card_Hour : Helper_RecyclerAdapter.Card
        {
            public Chart_Range_Minute_Droid _chartData;

            public Card_Hour(View view) : base(view)
            {
            }
        }

        /// <summary>
        /// Derives from Card_Hour only so that Card's constructor, which tests for Card_Hero, gives
        /// this card the plain temperature font.
        /// </summary>
        public class Card_Hero : Card_Hour
        {
            public Card_Hero(View view) : base(view)
            {
            }
        }

        /// <summary>
        /// Card that shows an hour-range chart built from a View_Card_Range_Hour view model.
        /// </summary>
        public class Card_Hour_Range : Helper_RecyclerAdapter.Card
        {
            public Chart_Range_Hour_Droid _chartData;
            private View_Card_Range_Hour _viewModel;
            /// <summary>
            /// False by default; Card_Day sets it to true, and setView passes it into every chart
            /// it builds.
            /// </summary>
            protected bool _isDayCard;

            public Card_Hour_Range(View view) : base(view)
            {
            }

            /// <summary>
            /// Must be called before setView, which uses this view model to build the chart.
            /// </summary>
            public void setViewModel(View_Card_Range_Hour vm)
            {
                _viewModel = vm;
            }

            /// <summary>
            /// Rebuilds the chart for the requested view: the view model switches to it, a new
            /// chart object is made from it, the tooltip is attached, and the old chart view is
            /// removed before the new one is added, so a reused holder never shows two charts. If
            /// no view model was set or any step throws, the exception is discarded and the earlier
            /// chart may remain.
            /// </summary>
            public void setView(String view)
            {
                try
                {
                    _viewModel.setChart(view);
                    _chartData = new Chart_Range_Hour_Droid(Activity_Main.Instance(), _viewModel, view, _isDayCard);
                    _chartData.AddTooltip(_tooltip);
                    _chart.RemoveAllViews();
                    _chart.AddView(_chartData._chart);
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Day card: an hour-range card with _isDayCard set, plus a more-info row and a maximiser
        /// icon.
        /// </summary>
        public class Card_Day : Helper_RecyclerAdapter.Card_Hour_Range
        {
            public LinearLayout _moreInfo { get; set; }
            public TextView _iconMaximiser { get; set; }
            public TextView _textMoreInfo { get; set; }

            public Card_Day(View view) : base(view)
            {
                // Set after the base constructors have run but before any setView call, which is
                // when the flag is read.
                _isDayCard = true;

                _moreInfo = view.FindViewById<LinearLayout>(Resource.Id.more_info);
                _textMoreInfo = view.FindViewById<TextView>(Resource.Id.moreinfo_text);
                _iconMaximiser = view.FindViewById<TextView>(Resource.Id.icon_maximiser);
                Helper_Text.SetFont_Body(_textMoreInfo);

                Helper_Layout.IsLowDpi();
            }
        }

        /// <summary>
        /// Day-range card that adds a list view, an emoji image and a more-info row to the shared
        /// Card lookups.
        /// </summary>
        public class Card_Day_Range : Helper_RecyclerAdapter.Card
        {
            public ListView _listView;
            public LinearLayout _moreInfo { get; set; }
            public TextView _iconMaximiser { get; set; }
            public TextView _textMoreInfo { get; set; }
            public AppCompatImageView _emoji { get; set; }

            public Card_Day_Range(View view) : base(view)
            {
                _emoji = view.FindViewById<AppCompatImageView>(Resource.Id.emoji);
                _listView = view.FindViewById<ListView>(Resource.Id.listview);
                _moreInfo = view.FindViewById<LinearLayout>(Resource.Id.more_info);
                _textMoreInfo = view.FindViewById<TextView>(Resource.Id.moreinfo_text);
                _iconMaximiser = view.FindViewById<TextView>(Resource.Id.icon_maximiser);
                Helper_Text.SetFont_Body(_textMoreInfo);
                // Applies the same font to _tempLow that Card already gave it, after this
                // constructor's own lookups.
                Helper_Text.SetFont_TempBottom(_tempLow);
            }
        }

        /// <summary>
        /// Fullscreen hourly card: a lockable scroll view, a header and a summary row, plus the
        /// hourly data set by the caller in _data.
        /// </summary>
        public class Card_Hour_Fullscreen : Helper_RecyclerAdapter.Card
        {
            public LinearLayout _header;
            public LinearLayout _linearLayout_summary;
            public ResponseCityHourlyData _data;
            public ScrollView_Locked _scrollview;

            public Card_Hour_Fullscreen(View view) : base(view)
            {
                _header = view.FindViewById<LinearLayout>(Resource.Id.header);
                _linearLayout_summary = view.FindViewById<LinearLayout>(Resource.Id.ll_summary);
                _scrollview = view.FindViewById<ScrollView_Locked>(Resource.Id.scrollview);
                // Scrolling is switched on as soon as the holder is built.
                _scrollview.setScrollingEnabled(true);
                // The header, summary and details lose half of their side padding; their top and
                // bottom stay unchanged. _details comes from Card and is used here without a null
                // check.
                if (Helper_Layout.IsLowDpi())
                {
                    _header.SetPadding(_header.PaddingLeft / 2, _header.PaddingTop
                        , _header.PaddingRight / 2, _header.PaddingBottom);
                    _linearLayout_summary.SetPadding(_linearLayout_summary.PaddingLeft / 2, _linearLayout_summary.PaddingTop
                        , _linearLayout_summary.PaddingRight / 2, _linearLayout_summary.PaddingBottom);
                    _details.SetPadding(_details.PaddingLeft / 2, _details.PaddingTop
                        , _details.PaddingRight / 2, _details.PaddingBottom);
                }
            }
        }

        /// <summary>
        /// Fullscreen daily card. Because it derives from Card_Day, its base chain also sets
        /// _isDayCard and finds the more-info row before this constructor runs.
        /// </summary>
        public class Card_Day_Fullscreen : Helper_RecyclerAdapter.Card_Day
        {
            public ResponseCityDailyData _data;
            public Adapter _adapter;
            public LinearLayout _header;
            public LayoutManager _layoutManager;
            public LinearLayout _linearLayout_aboveChart;
            public LinearLayout _linearLayout_summary;
            public RecyclerView _recyclerView;
            public CardView _root;
            public ScrollView_Locked _scrollview;

            public Card_Day_Fullscreen(View view) : base(view)
            {
                _root = view.FindViewById<CardView>(Resource.Id.card);
                // The charts id is expected to be a nested RecyclerView; _adapter and
                // _layoutManager are not set here and are left for binding code.
                _recyclerView = view.FindViewById<RecyclerView>(Resource.Id.charts);
                _header = view.FindViewById<LinearLayout>(Resource.Id.header);
                _linearLayout_aboveChart = view.FindViewById<LinearLayout>(Resource.Id.ll_above_chart);
                _linearLayout_summary = view.FindViewById<LinearLayout>(Resource.Id.ll_summary);
                _header = view.FindViewById<LinearLayout>(Resource.Id.header);
                _scrollview = view.FindViewById<ScrollView_Locked>(Resource.Id.scrollview);
                // Scrolling is switched on as soon as the holder is built.
                _scrollview.setScrollingEnabled(true);
                // The header, the row above the chart and the details lose half of their side
                // padding; unlike the hourly fullscreen card, the summary row keeps its padding
                // here.
                if (Helper_Layout.IsLowDpi())
                {
                    _header.SetPadding(_header.PaddingLeft / 2, _header.PaddingTop
                        , _header.PaddingRight / 2, _header.PaddingBottom);
                    _linearLayout_aboveChart.SetPadding(_linearLayout_aboveChart.PaddingLeft / 2, _linearLayout_aboveChart.PaddingTop
                        , _linearLayout_aboveChart.PaddingRight / 2, _linearLayout_aboveChart.PaddingBottom);
                    _details.SetPadding(_details.PaddingLeft / 2, _details.PaddingTop
                        , _details.PaddingRight / 2, _details.PaddingBottom);
                }
            }

            /// <summary>
            /// Applies the card fonts to the texts just bound.
            /// </summary>
            public void LoadText()
            {
                // Repeats fonts the Card constructor already set, so calling it again after
                // binding gives the same result.
                Helper_Text.SetFont_Title3(_title);
                Helper_Text.SetFont_Title3(_subtitle);
                Helper_Text.SetFont_Body(_summary);
                Helper_Text.SetFont_Body(_details);
                Helper_Text.SetFont_Temp_MorePadding(_temp);
                Helper_Text.SetFont_TempBottom(_tempLow);
            }
        }

        /// <summary>
        /// Holder for a single-line row: title, subtitle, a main and a secondary data point, an
        /// icon, and two summary texts. It derives from RecyclerView_Item, not from Card.
        /// </summary>
        public class Card_SingleLine : RecyclerView_Item
        {
            public string _type { get; set; }
            public TextView _dataPoint_secondary { get; set; }
            public LinearLayout _linearLayout { get; set; }
            public LinearLayout _gridLayout { get; set; }
            public TextView _details { get; set; }
            public AppCompatImageView _icon { get; set; }
            public TextView _iconExpander { get; set; }
            public int _index { get; set; }
            public TextView _dataPoint { get; set; }
            public TextView _summary { get; set; }
            public TextView _summary_alt { get; set; }
            public TextView _title { get; set; }
            public TextView _subtitle { get; set; }

            public Card_SingleLine(View view) : base(view)
            {
                try
                {
                    _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                    _title = view.FindViewById<TextView>(Resource.Id.title);
                    _subtitle = view.FindViewById<TextView>(Resource.Id.subtitle);
                    _dataPoint = view.FindViewById<TextView>(Resource.Id.datapoint);
                    _icon = view.FindViewById<AppCompatImageView>(Resource.Id.icon);
                    _iconExpander = view.FindViewById<TextView>(Resource.Id.icon_expander);
                    _summary = view.FindViewById<TextView>(Resource.Id.summary);
                    _summary_alt = view.FindViewById<TextView>(Resource.Id.summary_alt);
                    _dataPoint_secondary = view.FindViewById<TextView>(Resource.Id.datapoint_secondary);
                    _details = view.FindViewById<TextView>(Resource.Id.details);
                    _gridLayout = view.FindViewById<LinearLayout>(Resource.Id.gridLayout);
                    Helper_Text.SetFont_Title4(_title);
                    Helper_Text.SetFont_Title4_Pushup(_subtitle);
                    Helper_Text.SetFont_TempS(_dataPoint);
                    Helper_Text.SetFont_TempBottom(_dataPoint_secondary);
                    // The second argument is false for every Body3 call in this class.
                    Helper_Text.SetFont_Body3(_summary, false);
                    Helper_Text.SetFont_Temp(_summary_alt);
                    // Details exist only in some single-line layouts, so their font is set only
                    // when the view was found.
                    if (_details != null)
                    {
                        Helper_Text.SetFont_Body3(_details, false);
                    }

                    // On low-density screens the left padding is halved and the right padding is
                    // divided by three; top and bottom stay the same. For example, 30 px sides
                    // become 15 px left and 10 px right.
                    if (Helper_Layout.IsLowDpi())
                    {
                        _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, _linearLayout.PaddingTop, _linearLayout.PaddingRight / 3, _linearLayout.PaddingBottom);
                    }
                }
                catch (Exception e)
                {
                }
            }

            public View get_view()
            {
                return _view;
            }
        }

        /// <summary>
        /// Single-line row for one hour. _type is set to "hour" after the base lookups, and a null
        /// h leaves _data null.
        /// </summary>
        public class Card_Hour_SingleLine : Card_SingleLine
        {
            public ResponseCityHourlyData _data;
            public Card_Hour_SingleLine(View view, ResponseCityHourlyData h) : base(view)
            {
                _type = "hour";
                if (h != null) { _data = h; }
            }
        }

        /// <summary>
        /// Single-line row for one day. _type is "day"; the data argument is optional, and when it
        /// is null _data stays null.
        /// </summary>
        public class Card_Day_SingleLine : Card_SingleLine
        {
            public ResponseCityDailyData _data;
            public Card_Day_SingleLine(View view, ResponseCityDailyData d = null) : base(view)
            {
                _type = "day";
                if (d != null) { _data = d; }
            }
        }

        /// <summary>
        /// Single-line holder based on Java.Lang.Object rather than ViewHolder, so it stores its
        /// own view and index instead of inheriting them.
        /// </summary>
        public class LCard_SingleLine : Java.Lang.Object
        {
            public TextView _dataPoint { get; set; }
            public TextView _dataPoint_secondary { get; set; }
            public GridLayout _gridLayout { get; set; }
            public AppCompatImageView _icon { get; set; }
            public TextView _iconExpander { get; set; }
            public int _index { get; set; }
            public LinearLayout _linearLayout { get; set; }
            public TextView _summary { get; set; }
            public TextView _summary_alt { get; set; }
            public TextView _subtitle { get; set; }
            public TextView _title { get; set; }
            public View _view { get; set; }

            /// <summary>
            /// A holder built this way has no view, index or child fields; all of them stay at
            /// their defaults.
            /// </summary>
            public LCard_SingleLine()
            {
            }

            /// <summary>
            /// The view and index are stored before any lookup, so they are set even if a later
            /// step throws and the exception is discarded.
            /// </summary>
            public LCard_SingleLine(View view, int index)
            {
                try
                {
                    _view = view;
                    _index = index;
                    _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                    // The gridLayout id is read as a GridLayout here, while Card_SingleLine and
                    // LCard_Day_SingleLine read it as a LinearLayout, so each holder needs a
                    // layout whose element has the matching type.
                    _gridLayout = view.FindViewById<GridLayout>(Resource.Id.gridLayout);
                    _title = view.FindViewById<TextView>(Resource.Id.title);
                    _subtitle = view.FindViewById<TextView>(Resource.Id.subtitle);
                    _dataPoint = view.FindViewById<TextView>(Resource.Id.datapoint);
                    _dataPoint_secondary = view.FindViewById<TextView>(Resource.Id.datapoint_secondary);
                    _icon = view.FindViewById<AppCompatImageView>(Resource.Id.icon);
                    _iconExpander = view.FindViewById<TextView>(Resource.Id.icon_expander);
                    _summary = view.FindViewById<TextView>(Resource.Id.summary);
                    _summary_alt = view.FindViewById<TextView>(Resource.Id.summary_alt);

                    Helper_Text.SetFont_Title4(_title);
                    Helper_Text.SetFont_Title4_Pushup(_subtitle);
                    Helper_Text.SetFont_TempS(_dataPoint);
                    Helper_Text.SetFont_TempBottom(_dataPoint_secondary);
                    Helper_Text.SetFont_Body3(_summary, false);
                    Helper_Text.SetFont_Temp(_summary_alt);

                    if (Helper_Layout.IsLowDpi())
                    {
                        // Same padding as Card_SingleLine: left halved, right divided by three.
                        _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, _linearLayout.PaddingTop, _linearLayout.PaddingRight / 3, _linearLayout.PaddingBottom);
                    }
                }
                catch (Exception e)
                {
                }
            }
        }

        public class LCard_Hour_SingleLine : LCard_SingleLine
        {
            public ResponseCityHourlyData _data;
            public LCard_Hour_SingleLine()
            {
            }

            /// <summary>
            /// Reads the hourly entry at _index from the shared HTTP response once the base
            /// constructor has stored the index. This line is not inside a try, so a missing
            /// response or an index outside Hourly.Data throws to the caller.
            /// </summary>
            public LCard_Hour_SingleLine(View view, int index) : base(view, index)
            {
                _data = ViewModel.Http().Response.Hourly.Data[_index];
            }
        }

        /// <summary>
        /// Daily single-line holder. It does not derive from LCard_SingleLine and repeats the same
        /// lookups with its own types.
        /// </summary>
        public class LCard_Day_SingleLine : Java.Lang.Object
        {
            public ResponseCityDailyData _data;
            public TextView _dataPoint_secondary { get; set; }
            public LinearLayout _linearLayout { get; set; }
            public LinearLayout _gridLayout { get; set; }
            public AppCompatImageView _icon { get; set; }
            public TextView _iconExpander { get; set; }
            public int _index { get; set; }
            public TextView _dataPoint { get; set; }
            public TextView _summary { get; set; }
            public TextView _summary_alt { get; set; }
            public TextView _subtitle { get; set; }
            public TextView _title { get; set; }
            public View _view { get; set; }

            public LCard_Day_SingleLine()
            {
            }

            public LCard_Day_SingleLine(View view, int index)
            {
                try
                {
                    _view = view;
                    _index = index;
                    // The daily entry is read inside the try, so a missing response or an
                    // out-of-range index discards the exception and leaves _data and every view
                    // field null.
                    _data = ViewModel.Http().Response.Daily.Data[_index];
                    _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                    _gridLayout = view.FindViewById<LinearLayout>(Resource.Id.gridLayout);
                    _title = view.FindViewById<TextView>(Resource.Id.title);
                    _subtitle = view.FindViewById<TextView>(Resource.Id.subtitle);
                    _dataPoint = view.FindViewById<TextView>(Resource.Id.datapoint);
                    _icon = view.FindViewById<AppCompatImageView>(Resource.Id.icon);
                    _iconExpander = view.FindViewById<TextView>(Resource.Id.icon_expander);
                    _summary = view.FindViewById<TextView>(Resource.Id.summary);
                    _summary_alt = view.FindViewById<TextView>(Resource.Id.summary_alt);
                    _dataPoint_secondary = view.FindViewById<TextView>(Resource.Id.datapoint_secondary);
                    Helper_Text.SetFont_Title4(_title);
                    Helper_Text.SetFont_Title4_Pushup(_subtitle);
                    Helper_Text.SetFont_TempS(_dataPoint);
                    Helper_Text.SetFont_TempBottom(_dataPoint_secondary);
                    Helper_Text.SetFont_Body3(_summary, false);
                    Helper_Text.SetFont_Temp(_summary_alt);

                    if (Helper_Layout.IsLowDpi())
                    {
                        // Same padding as the other single-line rows: left halved, right divided
                        // by three.
                        _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, _linearLayout.PaddingTop, _linearLayout.PaddingRight / 3, _linearLayout.PaddingBottom);
                    }
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Footer holder: an attribution text chosen by data source, plus a tip button that is
        /// shown only some of the time.
        /// </summary>
        public class Footer : RecyclerView_Item
        {
            public Button _leaveTip { get; set; }
            public TextView _text { get; set; }

            public Footer(View view) : base(view)
            {
                // Selects which attribution text to show from the code returned by Source(); "aw"
                // and any unknown code both use the attribution_us view. Only the chosen view is
                // made visible, and the others keep the visibility set in the layout.
                switch (ViewModel.Http().Source())
                {
                    case "ae":
                        _text = view.FindViewById<TextView>(Resource.Id.attribution_en);
                        break;

                    case "aw":
                        _text = view.FindViewById<TextView>(Resource.Id.attribution_us);
                        break;

                    case "fr":
                        _text = view.FindViewById<TextView>(Resource.Id.attribution_fr);
                        break;
                    case "op":
                        _text = view.FindViewById<TextView>(Resource.Id.attribution_pn);
                        break;

                    default:
                        _text = view.FindViewById<TextView>(Resource.Id.attribution_us);
                        break;
                }
                _text.Visibility = ViewStates.Visible;
                // LinkMovementMethod makes links inside the attribution text open when tapped.
                _text.MovementMethod = LinkMovementMethod.Instance;
                _leaveTip = view.FindViewById<Button>(Resource.Id.leave_a_tip);
                //Tips
                if (Convertor_Time.nowInvariantCulture().Subtract(LocalStorage_Droid.TippedOn()).TotalDays >= 0
                    && Convertor_Time.nowInvariantCulture().Subtract(LocalStorage_Droid.TippedOn()).TotalDays < 90)
                {
                    _leaveTip.Visibility = ViewStates.Gone;
                    view.FindViewById<View>(Resource.Id.divider_tip).Visibility = ViewStates.Gone;
                }
                else
                {
                    Random r = new Random();
                    // Next(1, 10) returns 1 to 9. Every value except 3 hides the button, so
                    // outside the 90-day window it appears on about one footer in nine.
                    int RandomNumber = r.Next(1, 10);
                    if (RandomNumber == 1 || RandomNumber == 2 || RandomNumber == 4 || RandomNumber == 5 || RandomNumber == 6 || RandomNumber == 7 || RandomNumber == 8 || RandomNumber == 9 || RandomNumber == 10)
                    {
                        _leaveTip.Visibility = ViewStates.Gone;
                        view.FindViewById<View>(Resource.Id.divider_tip).Visibility = ViewStates.Gone;
                    }
                }
                Helper_Text.SetFont_Value2(_text);
                Helper_Text.SetFont_Button(_leaveTip);
                // The handler is attached once, when the holder is built, and opens the support
                // activity on top of the main activity.
                _leaveTip.Click += (a, b) =>
                {
                    Android.Content.Intent intent = new Android.Content.Intent(Activity_Main.Instance(), typeof(Activity_Support));
                    Activity_Main.Instance().StartActivity(intent);
                };
            }
        }

        /// <summary>
        /// Holder for a single link line. Its text gets the short body font, which subclasses may
        /// replace after this constructor runs.
        /// </summary>
        public class Link : RecyclerView_Item
        {
            public LinearLayout _linearLayout { get; set; }

            public TextView _text { get; set; }

            public View _top { get; set; }
            public View _btm { get; set; }

            public Link(View view) : base(view)
            {
                _text = view.FindViewById<TextView>(Resource.Id.text);
                Helper_Text.SetFont_Body_Short(_text);
                _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll);
                // The alignment views are looked up inside a try, so if the lookup throws, _top
                // and _btm stay null and the holder is still built.
                try
                {
                    _top = view.FindViewById<View>(Resource.Id.align_top);
                    _btm = view.FindViewById<View>(Resource.Id.align_btm);
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Link that also shows a subtext and a maximiser icon, and opens the days screen when
        /// tapped.
        /// </summary>
        public class LinkPlus : Link
        {
            public TextView _subtext { get; set; }
            public TextView _maximiser { get; set; }
            /// <summary>
            /// Read when the user taps, not when the holder is built, so binding code must set it
            /// for the current row before the row is tapped.
            /// </summary>
            public int _dindex;

            public LinkPlus(View view) : base(view)
            {
                _maximiser = view.FindViewById<TextView>(Resource.Id.icon_maximiser);
                _subtext = view.FindViewById<TextView>(Resource.Id.subtext);
                // These calls run after Link's constructor, so the Title3 font replaces the short
                // body font on _text.
                Helper_Text.SetFont_Title3(_text);
                Helper_Text.SetFont_Title3(_subtext);
                // The selected day is stored on the shared card view model before the activity
                // starts.
                _view.Click += (sender, e) =>
                {
                    Android.Content.Intent intent = new Android.Content.Intent(Activity_Main.Instance(), typeof(Activity_Days));
                    ViewModel.Card().setDay(_dindex, true);
                    Activity_Main.Instance().StartActivity(intent);
                };
            }
        }

        /// <summary>
        /// Header row with date, greeting, emoji and text. Tapping the title group opens the days
        /// screen at day 0.
        /// </summary>
        public class Header : Link
        {
            public TextView _date { get; set; }
            public TextView _emoji { get; set; }
            public TextView _greetings { get; set; }
            public TextView _maximiser { get; set; }
            public LinearLayout _root { get; set; }
            public LinearLayout _titleIconTextCombo { get; set; }

            public Header(View view) : base(view)
            {
                _date = view.FindViewById<TextView>(Resource.Id.date);
                _greetings = view.FindViewById<TextView>(Resource.Id.greetings);
                _emoji = view.FindViewById<TextView>(Resource.Id.emoji);
                _maximiser = view.FindViewById<TextView>(Resource.Id.icon_maximiser);
                // Looks up the same text id that Link already found, then the light Title2 font
                // below replaces the font Link set.
                _text = view.FindViewById<TextView>(Resource.Id.text);
                _root = view.FindViewById<LinearLayout>(Resource.Id.root);
                _titleIconTextCombo = view.FindViewById<LinearLayout>(Resource.Id.ll_title_icon_text_combo);
                Helper_Text.SetFont_Title2(_date);
                Helper_Text.SetFont_Title2_Light(_greetings);
                Helper_Text.SetFont_Title2_Light(_text);
                if (Helper_Layout.IsLowDpi())
                {
                    // Same reduction as the cards: sides halved, top and bottom divided by 1.5 and
                    // rounded.
                    _root.SetPadding(_root.PaddingLeft / 2, Convert.ToInt16(_root.PaddingTop / 1.5)
                        , _root.PaddingRight / 2, Convert.ToInt16(_root.PaddingBottom / 1.5));
                }

                _titleIconTextCombo.Click += (sender, e) =>
                {
                    OpenToday();
                };
            }

            /// <summary>
            /// Selects day 0 on the shared card view model before starting the days activity, the
            /// same order LinkPlus uses for its own day.
            /// </summary>
            private void OpenToday()
            {
                Android.Content.Intent intent = new Android.Content.Intent(Activity_Main.Instance(), typeof(Activity_Days));
                ViewModel.Card().setDay(0, true);
                Activity_Main.Instance().StartActivity(intent);
            }
        }

        /// <summary>
        /// Base holder for a row with one text in the Value2 font.
        /// </summary>
        public class Row : RecyclerView_Item
        {
            public TextView _text { get; set; }

            public Row(View view) : base(view)
            {
                _text = view.FindViewById<TextView>(Resource.Id.text);
                Helper_Text.SetFont_Value2(_text);
                // Row_Icon and its subclass Row_Moon skip halving the text padding and halve their
                // ll_item container instead. Row_Text halves both, and a plain Row halves only the
                // text.
                if (!(this is Row_Icon))
                {
                    if (Helper_Layout.IsLowDpi())
                    {
                        _text.SetPadding(_text.PaddingLeft / 2, _text.PaddingTop, _text.PaddingRight / 2, _text.PaddingBottom);
                    }
                }
            }
        }

        public class Row_Text : Row
        {
            /// <summary>
            /// Container whose side padding Row_Text halves on low-density screens, on top of the
            /// text padding already halved by Row.
            /// </summary>
            public LinearLayout _linearLayout;

            public Row_Text(View view) : base(view)
            {
                _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                if (Helper_Layout.IsLowDpi())
                {
                    _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, _linearLayout.PaddingTop, _linearLayout.PaddingRight / 2, _linearLayout.PaddingBottom);
                }
            }
        }

        /// <summary>
        /// Row with an icon. Its text keeps its padding, because Row skips the text for this type
        /// and its subclasses.
        /// </summary>
        public class Row_Icon : Row
        {
            public LinearLayout _linearLayout;

            public AppCompatImageView _icon { get; set; }

            public Row_Icon(View view) : base(view)
            {
                _icon = view.FindViewById<AppCompatImageView>(Resource.Id.icon);
                _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                if (Helper_Layout.IsLowDpi())
                {
                    _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, _linearLayout.PaddingTop, _linearLayout.PaddingRight / 2, _linearLayout.PaddingBottom);
                }
            }
        }

        /// <summary>
        /// Moon row that adds an optional prefix text in front of the value.
        /// </summary>
        public class Row_Moon : Row_Icon
        {
            private TextView _prefix;

            public Row_Moon(View view) : base(view)
            {
                _prefix = view.FindViewById<TextView>(Resource.Id.prefix);
                // The prefix exists only in some layouts. When language() returns "nl" it is
                // hidden, and it still gets its font either way.
                if (_prefix != null)
                {
                    if (ralvetor.Models.Settings.language() == "nl")
                    {
                        _prefix.Visibility = ViewStates.Gone;
                    }
                    Helper_Text.SetFont_Value2(_prefix);
                }
            }
        }

        /// <summary>
        /// Holder for a location row. Which fields it fills depends on whether the main or radar
        /// activity is active at the moment it is built.
        /// </summary>
        public class Row_Location : RecyclerView_Item
        {
            public LinearLayout _linearLayout { get; set; }

            public RelativeLayout _root;
            public TextView _area;
            public TextView _city;
            public TextView _country;
            public TextView _isDefault;
            public TextView _more;

            public Row_Location(View view) : base(view)
            {
                try
                {
                    _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                    _city = view.FindViewById<TextView>(Resource.Id.city);
                    _country = view.FindViewById<TextView>(Resource.Id.country);
                    // While the main or radar activity is active the city uses the Value2 font;
                    // otherwise it uses the Value font.
                    if (Activity_Main.isActive() || Activity_Radar.isActive())
                    {
                        Helper_Text.SetFont_Value2(_city);
                    }
                    else
                    {
                        Helper_Text.SetFont_Value(_city);
                    }

                    Helper_Text.SetFont_Value2(_country);
                    if (Helper_Layout.IsLowDpi())
                    {
                        _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, _linearLayout.PaddingTop, _linearLayout.PaddingRight / 2, _linearLayout.PaddingBottom);
                    }

                    // The area, default marker, more text and root layout are looked up only when
                    // neither activity is active; otherwise these fields stay null.
                    if (!Activity_Main.isActive() && !Activity_Radar.isActive())
                    {
                        _root = view.FindViewById<RelativeLayout>(Resource.Id.root);
                        _area = view.FindViewById<TextView>(Resource.Id.area);
                        _isDefault = view.FindViewById<TextView>(Resource.Id.isdefault);
                        _more = view.FindViewById<TextView>(Resource.Id.more);
                        Helper_Text.SetFont_Value2(_area);
                        Helper_Text.SetFont_Value2(_isDefault);
                        Helper_Text.SetFont_Value2(_more);
                        if (Helper_Layout.IsLowDpi())
                        {
                            _root.SetPadding(_root.PaddingLeft / 2, _root.PaddingTop, _root.PaddingRight / 2, _root.PaddingBottom);
                        }
                    }
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Adds nothing to Row_Location; it exists as a separate type.
        /// </summary>
        public class Row_Location_Live : Row_Location
        {
            public Row_Location_Live(View view) : base(view)
            {
            }
        }

        /// <summary>
        /// Holder for sponsorship cards: a title, text, image and expander icon. The padding is
        /// reduced the same way as on the cards.
        /// </summary>
        public class Sponsorship : RecyclerView_Item
        {
            public LinearLayout _defaultContentContainer { get; set; }
            public TextView _iconExpander { get; set; }
            public ImageView _image { get; set; }
            public LinearLayout _linearLayout { get; set; }
            public TextView _title { get; set; }
            public TextView _text { get; set; }

            public Sponsorship(View view) : base(view)
            {
                _linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_item);
                _title = view.FindViewById<TextView>(Resource.Id.title);
                _text = view.FindViewById<TextView>(Resource.Id.text);
                _iconExpander = view.FindViewById<TextView>(Resource.Id.icon_expander);
                _image = view.FindViewById<ImageView>(Resource.Id.image);
                _defaultContentContainer = view.FindViewById<LinearLayout>(Resource.Id.default_content_container);
                Helper_Text.SetFont_Title3(_title);
                Helper_Text.SetFont_Body(_text);
                if (Helper_Layout.IsLowDpi())
                {
                    _linearLayout.SetPadding(_linearLayout.PaddingLeft / 2, Convert.ToInt16(_linearLayout.PaddingTop / 1.5)
                        , _linearLayout.PaddingRight / 2, Convert.ToInt16(_linearLayout.PaddingBottom / 1.5));
                    _defaultContentContainer.SetPadding(_defaultContentContainer.PaddingLeft / 2
                        , _defaultContentContainer.PaddingTop
                        , _defaultContentContainer.PaddingRight / 2, _defaultContentContainer.PaddingBottom);
                }
            }
        }

        /// <summary>
        /// The Sponsorship subclasses add no fields or behaviour; each differs from the base only
        /// by its type.
        /// </summary>
        public class Sponsorship_Contact : Sponsorship
        {
            public Sponsorship_Contact(View view) : base(view)
            {
            }
        }

        public class Sponsorship_Sponsor : Sponsorship
        {
            public Sponsorship_Sponsor(View view) : base(view)
            {
            }
        }

        public class Sponsorship_RalveTorPlus : Sponsorship
        {
            public Sponsorship_RalveTorPlus(View view) : base(view)
            {
            }
        }

        public class Sponsorship_Upgrade : Sponsorship
        {
            public Sponsorship_Upgrade(View view) : base(view)
            {
            }
        }

        /// <summary>
        /// Holder for the subscription card: a header, subhead, five bullet rows, a footer, a
        /// savings text, and monthly and yearly buttons.
        /// </summary>
        public class Subscription_Item : RecyclerView_Item
        {
            public Button _get_monthly;
            public Button _get_yearly;
            public ConstraintLayout _root;
            public ImageView _mascot;
            public TextView _footer;
            public TextView _header;
            public TextView _save;
            public TextView _subhead;
            public TextView _title;
            /// <summary>
            /// The lists are created by the field initializers before the constructor body runs, so
            /// they are never null, even when construction fails.
            /// </summary>
            public List<TextView> _bullets = new List<TextView>();
            public List<Group> _groups = new List<Group>();

            public Subscription_Item(View view) : base(view)
            {
                try
                {
                    _root = view.FindViewById<ConstraintLayout>(Resource.Id.root);
                    _header = view.FindViewById<TextView>(Resource.Id.header);
                    _subhead = view.FindViewById<TextView>(Resource.Id.subhead);
                    // Bullets and groups are added in order 0 to 4, so index i in _bullets matches
                    // index i in _groups. If a lookup throws, the lists stop short at that point
                    // and the exception is discarded.
                    _bullets.Add(view.FindViewById<TextView>(Resource.Id.bullet_0));
                    _bullets.Add(view.FindViewById<TextView>(Resource.Id.bullet_1));
                    _bullets.Add(view.FindViewById<TextView>(Resource.Id.bullet_2));
                    _bullets.Add(view.FindViewById<TextView>(Resource.Id.bullet_3));
                    _bullets.Add(view.FindViewById<TextView>(Resource.Id.bullet_4));
                    _groups.Add(view.FindViewById<Group>(Resource.Id.group_0));
                    _groups.Add(view.FindViewById<Group>(Resource.Id.group_1));
                    _groups.Add(view.FindViewById<Group>(Resource.Id.group_2));
                    _groups.Add(view.FindViewById<Group>(Resource.Id.group_3));
                    _groups.Add(view.FindViewById<Group>(Resource.Id.group_4));
                    _footer = view.FindViewById<TextView>(Resource.Id.footer);
                    _get_monthly = view.FindViewById<Button>(Resource.Id.get_monthly);
                    _get_yearly = view.FindViewById<Button>(Resource.Id.get_yearly);
                    _mascot = view.FindViewById<ImageView>(Resource.Id.mascot);
                    _save = view.FindViewById<TextView>(Resource.Id.save);
                    Helper_Text.SetFont_Value(_header);
                    Helper_Text.SetFont_Body2(_subhead);
                    // Every bullet found gets the same Value font.
                    foreach (TextView b in _bullets)
                    {
                        Helper_Text.SetFont_Value(b);
                    }
                    // The second argument is false, as in every other Body3 call in this file.
                    Helper_Text.SetFont_Body3_ICondensed(_footer, false);
                    Helper_Text.SetFont_Button(_get_monthly);
                    Helper_Text.SetFont_Button(_get_yearly);
                    Helper_Text.SetFont_Value3(_save);
                }
                catch (Exception e)
                {
                }
            }
        }
    }
}
