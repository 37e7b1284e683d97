/*
 * Base broadcast receiver that holds a channel id, message, notification id and include string for
 * subclasses; receiving does nothing, and only the include string can be read back.
 */
using Android.Content;


namespace ralvetor.Droid.Services
{
    public class Broadcast : BroadcastReceiver
    {
        protected string _channelId;
        protected Message _message;
        protected int _notificationId;
        protected string _httpRequestInclude;

        public override void OnReceive(Context context, Intent intent)
        {
        }

        public string GetHttpRequestInclude()
        {
            return _httpRequestInclude;
        }
    }
}
