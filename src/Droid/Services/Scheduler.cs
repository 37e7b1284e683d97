/*
 * Base class for schedulers that keeps the Android context passed in for subclasses to use.
 */
using Android.Content;

namespace ralvetor.Droid.Services {
    public class Scheduler {
        protected Context _context;

        public Scheduler(Context context) {
            _context = context;
        }
    }
}
