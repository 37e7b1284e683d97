namespace ralvetor.ViewModels
{
    /// <summary>
    /// Base of the notifications: the title and body to send, whether to push, and the stored
    /// record of the last one sent.
    /// </summary>
    public class ViewModel_Notification
    {
        protected bool _push = false;
        protected string[] _last;
        protected string _title;
        protected string _body;

        public ViewModel_Notification() { }

        public string Title()
        {
            return _title;
        }

        public string Body()
        {
            return _body;
        }

        public virtual bool isNotificationPending()
        {
            return _push && !string.IsNullOrEmpty(_title);
        }
    }
}
