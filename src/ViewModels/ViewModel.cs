/*
 * Holds the shared view-model state: a card manager, the current view key and a creator type, plus
 * fields for HTTP, location, timeline and hourly helpers. Each constructor call stores the new
 * object as the static instance. Most static accessors read their fields through
 * ViewModel_Droid.Instance() rather than through that stored instance, so callers reach the state
 * without holding a reference.
 */
using System;

using Newtonsoft.Json;

using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Droid.Classes;

namespace ralvetor.ViewModels
{
    public class ViewModel : ObservableObject
    {
        /// <summary>
        /// The last ViewModel constructed. Only Instance() and the null guard in Http() read it.
        /// </summary>
        private static ViewModel _instance;

        private Type _creator;

        /// <summary>
        /// a property used on iOS native is not applicable on Android (never set), just disregard it.
        /// </summary>
        public static bool _background = false;

        // class to manage card
        public ViewModel_Card _card;

        // class to manage http requests
        public ViewModel_HttpRequestor _http;

        // class to manage locator
        public ViewModel_Geolocator _locator;

        // class to manage timeline
        public ViewModel_Timeline _timeline;

        // class to manage 24Hr formatted hourly data
        public ViewModel_Hourly_24 _24hours;

        // Class to manage 48hr formatted hourly data
        public ViewModel_Hourly_48 _48hours;

        /// <summary>
        /// Starts as "temperature" until setCurrentView() changes it. CurrentView() returns it.
        /// </summary>
        protected string _currentView = "temperature";
        #region constructors

        public ViewModel()
        {
            // Each new ViewModel replaces the static instance, so with several objects the most
            // recently constructed one wins.
            _instance = this;
        }

        #endregion constructors


        // refresh
        public void init()
        {
            _card = new ViewModel_Card();
        }


        /// <summary>
        /// refreshes view model
        /// </summary>
        public void refresh()
        {
            // Any exception from init() is swallowed. If creating the card throws, _card keeps its
            // previous value.
            try
            {
                init();
            }
            catch (Exception)
            {
            }
        }

        public void setCurrentView(string view)
        {
            _currentView = view;
        }

        public void SetCreator(Type creator)
        {
            _creator = creator;
        }

        #region static methods
        public static ViewModel_Hourly_48 _48Hours()
        {
            return ViewModel_Droid.Instance()._48hours;
        }

        public static ViewModel_Hourly_24 _24Hours()
        {
            return ViewModel_Droid.Instance()._24hours;
        }

        public static ViewModel_Card Card()
        {
            return ViewModel_Droid.Instance()._card;
        }

        public static Type Creator()
        {
            return ViewModel_Droid.Instance()._creator;
        }

        public static string CurrentView()
        {
            return ViewModel_Droid.Instance()._currentView;
        }

        public static ViewModel_HttpRequestor Http()
        {
            // Returns null while no ViewModel has been constructed. The other accessors have no
            // such guard.
            if (_instance == null)
                return null;
            else
                return ViewModel_Droid.Instance()._http;
        }

        public static ViewModel_Geolocator Locator()
        {
            return ViewModel_Droid.Instance()._locator;
        }

        public static ViewModel_Timeline Timeline()
        {
            return ViewModel_Droid.Instance()._timeline;
        }

        public static ViewModel Instance()
        {
            return _instance;
        }

        public static string SCreator()
        {
            // SetCreator must have been called first, since ToString() is invoked directly on the
            // stored type.
            return ViewModel_Droid.Instance()._creator.ToString();
        }
        #endregion static methods

    }
}
