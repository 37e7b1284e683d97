/*
 * Runs the location search page: changes to a text input run the view model's search, after a
 * pause for longer queries, and list the results in a RecyclerView. A layout listener estimates
 * how much of the screen the keyboard covers and, while it is up, hides the parent activity's tab
 * bar and locks swiping. The parent screen is reached through the static
 * Activity_Locations.Instance(), and this fragment through its own static instance. Exit puts the
 * page into a waiting state with the list hidden, the input disabled and the progress bar shown.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using ralvetor.Droid;
using ralvetor.ViewModels;
using AndroidX.RecyclerView.Widget;
using System.Threading.Tasks;
using ralvetor.Strings;
using Android.Text;
using Android.Text.Style;
using Android.Content;
using Android.Graphics;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using Java.Lang;
using Android.Text.Method;

namespace ralvetor.Droid
{
    public class Fragment_Locations_Search : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Strips underline spans from the input as its text changes.
        /// </summary>
        private class TextWatcher : Java.Lang.Object, ITextWatcher
        {
            private EditText _textView;

            public TextWatcher(EditText t)
            {
                _textView = t;
            }

            public void AfterTextChanged(IEditable s)
            {

            }

            public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
            {

            }

            public void Dispose()
            {

            }

            public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
            {
                try
                {
                    // Only the first UnderlineSpan found is removed per change, so any further
                    // spans go one per later change.
                    Java.Lang.Object[] spans = _textView.EditableText.GetSpans(0, _textView.EditableText.Length(), Java.Lang.Class.FromType(typeof(UnderlineSpan)));
                    if (spans.Length != 0)
                    {
                        _textView.EditableText.RemoveSpan(spans[0]);
                    }
                }
                catch (System.Exception ex) { }
            }
        }



        /// <summary>
        /// Treats the search root as covered by the keyboard when more than 15% of the root view's
        /// height lies below the visible window frame.
        /// </summary>
        public class GlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {

            public async void OnGlobalLayout()
            {

                try
                {
                    Rect rect = new Rect();
                    Activity_Locations.Instance().GetFragmentLocationsSearch()._root.GetWindowVisibleDisplayFrame(rect);

                    int rootHeight = Activity_Locations.Instance().GetFragmentLocationsSearch()._root.RootView.Height;

                    // Example: a root 2000 px high with a visible bottom at 1100 gives 900 > 300,
                    // so the tab bar is hidden; a bottom at 1900 gives 100, so it is shown again.
                    if (rootHeight - rect.Bottom > rootHeight * 0.15)
                    {
                        Activity_Locations.Instance()._tabbar.Visibility = ViewStates.Gone;
                        Activity_Locations.Instance().ToggleSwipe(false);
                    }
                    else
                    {
                        // The tab bar returns after 50 ms; any exception, such as from a missing
                        // activity instance, is dropped.
                        await Task.Delay(50);
                        Activity_Locations.Instance()._tabbar.Visibility = ViewStates.Visible;
                        Activity_Locations.Instance().ToggleSwipe(true);
                    }
                }
                catch (System.Exception ex) { }
            }

        }

        private static Fragment_Locations_Search _instance;

        private RecyclerView _recyclerView;
        private RecyclerView.LayoutManager _layoutManager;
        private RecyclerView.Adapter _adapter;
        private EditText _inputSearch;
        private RelativeLayout _inputSearch_border;

        /// <summary>
        /// Public so the layout listener can measure the visible frame through it.
        /// </summary>
        public LinearLayout _root;
        public ProgressBar _progressBar;

        private View _view;
        public Fragment_Locations_Search()
        {
            _instance = this;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            try
            {
                _view = inflater.Inflate(Resource.Layout.layout_locationssearch, container, false);
                _root = _view.FindViewById<LinearLayout>(Resource.Id.layout_locationssearch_root);

                _recyclerView = _view.FindViewById<RecyclerView>(Resource.Id.layout_locationssearch_recyclerView);
                // Keeps up to 24 off-screen rows cached before they go to the recycled pool.
                _recyclerView.SetItemViewCacheSize(24);
                _recyclerView.NestedScrollingEnabled = false;

                _layoutManager = new LinearLayoutManager(Activity_Locations.Instance());
                _recyclerView.SetLayoutManager(_layoutManager);

                _inputSearch = _view.FindViewById<EditText>(Resource.Id.layout_locationssearch_input);
                _inputSearch.SetTypeface(Helper_Text.GetFont_Textarea(), TypefaceStyle.Normal);
                // This watcher runs next to the TextChanged handler added in SetEventHandlers.
                _inputSearch.AddTextChangedListener(new TextWatcher(_inputSearch));
                _inputSearch_border = _view.FindViewById<RelativeLayout>(Resource.Id.layout_locationssearch_input_border);

                if (Activity_Locations.Instance()._showSearchOnly) { _inputSearch.RequestFocus(); }

                _progressBar = _view.FindViewById<ProgressBar>(Resource.Id.layout_locationssearch_progressbar);

                SetEventHandlers();
                OptimiseLayoutForDevice();

                Helper_Text.SetFont_Value4_ExtraCondensed(_view.FindViewById<TextView>(Resource.Id.layout_locationssearch_tv_bottom));

                // LinkMovementMethod makes links in the bottom text respond to taps.
                _view.FindViewById<TextView>(Resource.Id.layout_locationssearch_tv_bottom).MovementMethod = LinkMovementMethod.Instance;

                return _view;
            }
            catch (Java.Lang.Exception e) { }
                return _view;
        }

        /// <summary>
        /// The results list is hidden before the redirecting text is set, so the TextChanged
        /// handler sees it gone and returns without searching.
        /// </summary>
        public void Exit()
        {
            Helper_Animation.fadeInSlow(Activity_Locations.Instance(), _inputSearch);
            _recyclerView.Visibility = ViewStates.Gone;

            _inputSearch.Enabled = false;
            _inputSearch.Text = str_Location.redirecting();
            Helper_Animation.fadeInSlow(Activity_Locations.Instance(), _progressBar);
        }

        private void OptimiseLayoutForDevice()
        {
            try
            {
                // On low-density screens the root's top padding and the side padding of the input,
                // its border and the bottom text are halved with integer division.
                if (Helper_Layout.IsLowDpi())
                {
                    View v = _root;
                    v.SetPadding(v.PaddingLeft, v.PaddingTop / 2, v.PaddingRight, v.PaddingBottom);

                    v = _inputSearch;
                    v.SetPadding(v.PaddingLeft / 2, v.PaddingTop, v.PaddingRight / 2, v.PaddingBottom);

                    v = _inputSearch_border;
                    v.SetPadding(v.PaddingLeft / 2, v.PaddingTop, v.PaddingRight / 2, v.PaddingBottom);

                    v = _view.FindViewById<TextView>(Resource.Id.layout_locationssearch_tv_bottom);
                    v.SetPadding(v.PaddingLeft / 2, v.PaddingTop, v.PaddingRight / 2, v.PaddingBottom);
                }
            }
            catch (Java.Lang.Exception ex) { }
        }

        private void SetEventHandlers()
        {
            // Search-only mode keeps the tab bar hidden throughout, so no keyboard listener is
            // registered.
            if (!Activity_Locations.Instance()._showSearchOnly) { 
                _inputSearch.ViewTreeObserver.AddOnGlobalLayoutListener(new GlobalLayoutListener()); 
            }

            // Debounced search: queries of up to two characters run at once, while longer ones
            // wait one second and run only if the length has not changed meanwhile.
            _inputSearch.TextChanged += async (a, b) =>
            {
                try
                {
                    int length = _inputSearch.Text.Length;

                    if (length > 0 && _progressBar.Visibility == ViewStates.Gone) { Helper_Animation.fadeIn(Activity_Locations.Instance(), _progressBar); }

                    // A hidden list means Exit has run, so no search or list update follows.
                    if (_recyclerView.Visibility == ViewStates.Gone) { return; }

                    if (length > 2) { await Task.Delay(1000); }

                    // Example: typing "Lon" starts a 1 s wait; typing "d" within it makes the
                    // length 4, so the "Lon" call drops out and the later call searches. Only
                    // length is compared, so an edit that keeps the length still searches, using
                    // the current text.
                    if (length == _inputSearch.Text.Length)
                    {
                        await ViewModel.Locator().Search().run(_inputSearch.Text);

                        if(_progressBar.Visibility != ViewStates.Gone)
                        {
                            Helper_Animation.fadeOut(Activity_Locations.Instance(), _progressBar, true);
                        }
                        
                        // Rebuilds the list from ViewModel_Droid.Locator().Search().Locations once
                        // the search has finished.
                        SetAdapter();
                    }
                }
                catch (System.Exception ex) { }
            };
        }

        /// <summary>
        /// Always builds a new adapter over the current search results, replacing the old one.
        /// </summary>
        public void SetAdapter()
        {
            try
            {
                _adapter = new RecyclerAdapter_Locations(ViewModel_Droid.Locator().Search().Locations, _recyclerView, Activity_Locations.Instance());
                _recyclerView.SetAdapter(_adapter);

            }
            catch (System.Exception ex) { }
        }

        /// <summary>
        /// Returns the EditText typed as TextView; Activity_Locations uses it to clear the input,
        /// focus it and show the keyboard.
        /// </summary>
        public TextView GetInputSearch()
        {
            return _inputSearch;
        }

        public static Fragment_Locations_Search Instance()
        {
            return _instance;
        }
    }
}
