// Stand-in for AndroidX.Browser custom tabs (AndroidX.Browser.CustomTabs, with Xamarin's CustomTabsActivityManager):
// a custom tab is a browser view intent, sent through the context so the host records it as opened outside.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace AndroidX.Browser.CustomTabs
{
    public class CustomTabsSession { }

    public class CustomTabsActivityManager
    {
        public CustomTabsActivityManager(Activity activity) { }

        public CustomTabsSession Session { get; } = new CustomTabsSession();

        // No browser process to start or pre-load here.
        public bool Warmup(long flags) => false;
        public bool MayLaunchUrl(string url, Bundle extras, IList<Bundle> otherLikelyBundles) => false;
    }

    public static class CustomTabsHelper
    {
        // Keeping the app alive behind the tab needs no extra here: the host never ends the app's process.
        public static void AddKeepAliveExtra(Context context, Intent intent) { }
    }

    public class CustomTabsIntent
    {
        CustomTabsIntent(Intent intent) { Intent = intent; }

        public Intent Intent { get; }

        public void LaunchUrl(Context context, Android.Net.Uri url)
        {
            Intent.SetData(url);
            context.StartActivity(Intent);
        }

        // Toolbar colour, title and animations only change how the tab looks.
        public class Builder
        {
            public Builder(CustomTabsSession session) { }

            public Builder SetToolbarColor(Android.Graphics.Color color) => this;
            public Builder EnableUrlBarHiding() => this;
            public Builder SetShowTitle(bool showTitle) => this;
            public Builder SetStartAnimations(Context context, int enterResId, int exitResId) => this;
            public CustomTabsIntent Build() => new CustomTabsIntent(new Intent(Intent.ActionView));
        }
    }
}
