/*
 * Defines alert messages. Their Pull only runs the base HTTP request without forcing it and never
 * calls SetStrings itself. Each concrete alert pairs with its own notification view model, and its
 * SetStrings copies the title and body from that model.
 */
using ralvetor.Droid.ViewModels;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services {
    public abstract class Message_Alert : Message {
        public Message_Alert(Job job = null) : base(job) {
        }

        public override async Task<bool> Pull() {
            // Here the strings are not filled, unlike Message_Summary.Pull.
            return await HttpRequest();
        }
    }
    public class Message_Alert_Temp : Message_Alert {
        protected ViewModel_Notification_Temp_Droid _wviewModel;

        public Message_Alert_Temp(Job job = null) : base(job) { 
            _type = typeof(Message_Alert_Temp);
            // The temperature model is made after the base constructor has run.
            _wviewModel = new ViewModel_Notification_Temp_Droid();
        }
        /// <summary>
        /// This gives callers the alert's own notification model.
        /// </summary>
        public ViewModel_Notification_Temp_Droid ViewModel() { return _wviewModel; }

        protected override void SetStrings() {
            _title = _wviewModel.Title();
            // Title and body come from the warning model as separate calls.
            _summary = _wviewModel.Body();
        }
    }
    public class Message_Alert_Warning : Message_Alert {
        protected ViewModel_Notification_Warning_Droid _wviewModel;

        public Message_Alert_Warning(Job job = null) : base(job) {
            _type = typeof(Message_Alert_Warning);
            _wviewModel = new ViewModel_Notification_Warning_Droid();
        }
        public ViewModel_Notification_Warning_Droid ViewModel() { return _wviewModel; }

        protected override void SetStrings() {
            _title = _wviewModel.Title();
            _summary = _wviewModel.Body();
        }
    }
    public class Message_Alert_Precip : Message_Alert {
        protected ViewModel_Notification_Precipitation_Droid _pviewModel;

        public Message_Alert_Precip(Job job = null) : base(job) {
            _type = typeof(Message_Alert_Precip);
            _pviewModel = new ViewModel_Notification_Precipitation_Droid();
        }
        public ViewModel_Notification_Precipitation_Droid ViewModel() { return _pviewModel; }

        protected override void SetStrings() {
            // Element 0 becomes the title and element 1 the summary, so the array needs at least
            // two items.
            string[] strings = _pviewModel.Strings();

            _title = strings[0];
            _summary = strings[1];
        }
    }
}
