// Stand-in for the Android platform's support libraries (AndroidX.Fragment, AndroidX.AppCompat, AndroidX.Core)
// and Plugin.CurrentActivity.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidStandIn;

namespace AndroidX.Fragment.App
{
    public class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; internal set; }
        public Context Context => Activity;
        public View View { get; internal set; }
        public FragmentManager FragmentManager => Activity?.SupportFragmentManager;
        public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Current;
        public string GetString(int resId) => Resources.GetString(resId);

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }

        // Creates the fragment's view for its activity and puts it into the container (a pager page).
        internal void Attach(FragmentActivity activity, ViewGroup container)
        {
            Activity = activity;
            // The stub passes null saved state and runs create through resume in one go, whereas
            // the real FragmentManager drives these steps with the host's lifecycle and restores
            // saved state.
            OnCreate(null);
            View = OnCreateView(LayoutInflater.From(activity), container, null);
            if (View != null) container?.AddView(View);
            OnActivityCreated(null);
            OnStart();
            OnResume();
        }
    }

    public class FragmentActivity : Activity
    {
        FragmentManager _manager;
        public FragmentManager SupportFragmentManager => _manager ??= new FragmentManager(this);
        public void SupportStartPostponedEnterTransition() { }
    }

    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity _activity;
        internal FragmentActivity Activity => _activity;
        internal readonly List<Fragment> Added = new List<Fragment>();
        internal FragmentManager(FragmentActivity activity) { _activity = activity; }
    }

    // Pages of a ViewPager made of fragments: each page is the fragment's view, attached into the pager.
    public abstract class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        readonly FragmentManager _manager;
        protected FragmentPagerAdapter(FragmentManager fm) { _manager = fm; }
        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var fragment = GetItem(position);
            // The stub attaches the fragment directly the first time and only re-adds its view
            // afterwards, whereas the real adapter adds or reattaches it through a fragment
            // transaction.
            if (!_manager.Added.Contains(fragment)) { _manager.Added.Add(fragment); fragment.Attach(_manager.Activity, container); }
            else if (fragment.View != null && fragment.View.Parent == null) container.AddView(fragment.View);
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            // The stub only removes the view, with no lifecycle callbacks, and keeps it for
            // re-adding; the real adapter detaches the fragment, which destroys its view.
            if (@object is Fragment f && f.View != null) container.RemoveView(f.View);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => (@object as Fragment)?.View == view;
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity { }
}

namespace AndroidX.AppCompat.Content.Res
{
    public static class AppCompatResources { }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.GetColor(id).ToArgb();
    }
}

namespace AndroidX.Core.Content.Resources
{
    public static class ResourcesCompat
    {
        // No font files here: the typeface carries the font resource's name.
        public static Android.Graphics.Typeface GetFont(Context context, int id) =>
            Android.Graphics.Typeface.Create(Host.ResourceName(id)?.name ?? throw new Android.Content.Res.Resources.NotFoundException("Font resource ID #0x" + id.ToString("x")), Android.Graphics.TypefaceStyle.Normal);
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) => activity.ShouldShowRequestPermissionRationale(permission);
    }

    public class NotificationCompat
    {
        public const int VisibilityPublic = 1, VisibilitySecret = -1;

        public abstract class Style : Java.Lang.Object { }

        public class BigTextStyle : Style
        {
            internal string Text;
            public BigTextStyle BigText(string cs) { Text = cs; return this; }
        }

        public class DecoratedCustomViewStyle : Style { }

        public class Builder : Java.Lang.Object
        {
            readonly Notification _n = new Notification();
            public Builder(Context context, string channelId) { _n.ChannelId = channelId; }
            Builder Flag(NotificationFlags flag, bool on) { if (on) _n.Flags |= flag; else _n.Flags &= ~flag; return this; }
            public Builder SetContentTitle(string title) { _n.Extras.PutString(Notification.ExtraTitle, title); return this; }
            public Builder SetContentText(string text) { _n.Extras.PutString(Notification.ExtraText, text); return this; }
            public Builder SetContentIntent(PendingIntent intent) { _n.ContentIntent = intent; return this; }
            public Builder SetContent(Android.Widget.RemoteViews views) { _n.ContentView = views; return this; }
            public Builder SetCustomContentView(Android.Widget.RemoteViews views) { _n.ContentView = views; return this; }
            public Builder SetCustomBigContentView(Android.Widget.RemoteViews views) { _n.BigContentView = views; return this; }
            /// <summary>
            /// The stub keeps only a BigTextStyle's text and ignores any other style, unlike the
            /// real builder, which applies it.
            /// </summary>
            public Builder SetStyle(Style style) { if (style is BigTextStyle b) _n.Extras.PutString(Notification.ExtraBigText, b.Text); return this; }
            public Builder SetOngoing(bool ongoing) => Flag(NotificationFlags.OngoingEvent, ongoing);
            public Builder SetAutoCancel(bool autoCancel) => Flag(NotificationFlags.AutoCancel, autoCancel);
            public Builder SetOnlyAlertOnce(bool onlyAlertOnce) => Flag(NotificationFlags.OnlyAlertOnce, onlyAlertOnce);
            public Builder SetPriority(int pri) { _n.Priority = pri; return this; }
            public Builder SetSmallIcon(int icon) { _n.Icon = icon; return this; }
            /// <summary>
            /// The stub ignores the vibration pattern and lockscreen visibility, which the real
            /// builder stores on the notification.
            /// </summary>
            public Builder SetVibrate(long[] pattern) => this;
            public Builder SetVisibility(int visibility) => this;
            public Notification Build() { var n = new Notification { ContentIntent = _n.ContentIntent, ContentView = _n.ContentView, BigContentView = _n.BigContentView, Flags = _n.Flags, Priority = _n.Priority, Icon = _n.Icon, ChannelId = _n.ChannelId }; n.Extras.PutAll(_n.Extras); return n; }
        }
    }
}

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
    }

    public static class CrossCurrentActivity
    {
        sealed class Current_ : ICurrentActivity
        {
            Activity _set;
            public Activity Activity { get => Host.CurrentActivity ?? _set; set => _set = value; }
        }

        public static ICurrentActivity Current { get; } = new Current_();
    }
}
