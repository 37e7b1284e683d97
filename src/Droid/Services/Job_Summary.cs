/*
 * Provides an abstract Job base for summary notifications. It hides the base Push, sets the
 * summary channel id, and calls base.Push only when the message pull returns true.
 */
using Android.App.Job;
using Android.Content;
using Android.Runtime;
using System;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services
{
    public abstract class Job_Summary : Job
    {
        public async new Task<bool> Push()
        {
            _channelId = Helper_Notification._CHANNEL_ID_SUMMARY;
            // && short-circuits, so a failed pull returns false without pushing.
            return await this._message.Pull() && base.Push();
        }
    }
}
