/*
 * Serves as the base for notification messages: it holds a title and summary that subclasses fill
 * through SetStrings, plus a view model. The constructor reuses the shared ViewModel_Droid
 * instance if one exists and otherwise makes a standalone one. HttpRequest may refresh the device
 * location first and then runs the shared HTTP pull.
 */
using Android.Content;
using ralvetor.Droid.ViewModels;
using ralvetor.ViewModels;
using System;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services {
    public abstract class Message {
        protected Job _job;
        protected string _title;
        protected string _summary;
        protected Type _type;
        protected ViewModel_Droid _viewModel;

        /// <summary>
        /// The job is stored only when one is given; messages built with no job keep a null _job.
        /// </summary>
        public Message(Job job = null) {
            if(job != null) {
                _job = job;
            }

            if (ViewModel_Droid.Instance() != null) {
                _viewModel = ViewModel_Droid.Instance();
            } else {
                // When no shared instance exists yet, this one is built with false and tagged with
                // the message type.
                _viewModel = new ViewModel_Droid(false);
                _viewModel.SetCreator(_type);
            }
        }

        public abstract Task<bool> Pull();
        protected virtual async Task<bool> HttpRequest(bool forceHttpPull = false) {
            // Recapture device location
            try {
                // Coordinates are fetched again when the app was last opened more than 30 minutes
                // ago and the default location is the current one.
                if (ralvetor.Models.LocalStorage.minsSinceLastAppLaunch() > 30 && _viewModel._locator.isDefaultLocationCurrent()) {
                    await _viewModel._locator.setCoordinates(false, ((ViewModel_Geolocator_Droid)_viewModel._locator).HasAccessToGPS());
                }
                else if (_viewModel._locator.isDefaultLocationCurrent() && !_viewModel._locator.isSelectedLocationCurrent()) {
                    // Default location app has, and selected location are not the same, but selected location is not current
                    _viewModel._locator.SetLocation(_viewModel._locator.Locations[0]);
                    await _viewModel._locator.setCoordinates(false, ((ViewModel_Geolocator_Droid)_viewModel._locator).HasAccessToGPS());
                }
            } catch(Exception) { }

            // With forceHttpPull true, summaries ask for a fresh pull; alerts pass false.
            return await ViewModel_Droid.Http().Pull(true, forceHttpPull);
        }

        protected abstract void SetStrings();
        public bool isStringsSetup() {
            // Both strings must be neither null nor empty; a title with no summary returns false.
            if (_summary != null && _summary != "" && _title != null && _title != "") {
                return true;
            }
            return false;
        }
        public string GetSummary() {
            return _summary;
        }
        public string GetTitle() {
            return _title;
        }
    }
}
