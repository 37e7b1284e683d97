/*
 * Checks whether Chrome on the device offers a Custom Tabs service by asking the package manager
 * to resolve a service intent restricted to Chrome's package.
 */
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using static Android.Provider.Telephony;
using AndroidX.Browser.CustomTabs;
using Java.Nio.Channels;
using System;
using System.Collections.Generic;

namespace ralvetor.Droid.Classes
{
    public class Helper_Web
    {
        static string SERVICE_ACTION = "android.support.customtabs.action.CustomTabsService";
        static string CHROME_PACKAGE = "com.android.chrome";

        public static bool isChromeCustomTabsSupported(Android.Content.Context context)
        {
            try
            {
                Intent serviceIntent = new Intent(SERVICE_ACTION);
                // Because the intent is limited to Chrome's package, another browser offering
                // Custom Tabs still yields false.
                serviceIntent.SetPackage(CHROME_PACKAGE);
                IList<ResolveInfo> resolveInfos = context.PackageManager.QueryIntentServices(serviceIntent, 0);
                return resolveInfos != null && resolveInfos.Count != 0;
            }
            catch (Exception e)
            {
                // Any exception from the query is reported as unsupported instead of reaching the
                // caller.
                return false;
            }
        }
    }
}
