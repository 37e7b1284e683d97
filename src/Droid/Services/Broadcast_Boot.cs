/*
 * Restarts background work after the device boots. It builds the Android view model and store,
 * initialises the store from local storage without connecting, and only if that succeeds creates
 * the job manager and calls Helper_Widget.UpdateAll. Exceptions are written to the Android log and
 * not rethrown.
 */
using Android.App;
using Android.Content;

using System;

using ralvetor.ViewModels;

namespace ralvetor.Droid.Services
{
    [BroadcastReceiver]
    [IntentFilter(new[] { "android.intent.action.BOOT_COMPLETED", "android.intent.action.QUICKBOOT_POWERON" })]
    //start on boot
    public class Broadcast_Boot : BroadcastReceiver
    {
        public async override void OnReceive(Context context, Intent intent)
        {
            try
            {
                ViewModel_Droid viewModel = new ViewModel_Droid(false);
                ViewModel_Droid_Store vmStore = new ViewModel_Droid_Store(false);
                if (await vmStore.init(true)) // no connect - local storage only
                {
                    // set the download timer // for both background android and background widgets
                    viewModel.createJobManager();
                    Classes.Helper_Widget.UpdateAll(null);
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ralvetor.Broadcast_Boot", "Exception! " + e.ToString());
            }
        }
    }
}
