using ralvetor.Models;
using ralvetor.ViewModels;
#if __ANDROID__
using Android.Content;
using Android.Views;
using ralvetor.Droid.Adapters;
#endif

namespace ralvetor.Views
{
    public class View_Card_Hour_Currently : View_Card_Hour
    {
        #region Bindables
        private ResponseCityCurrently _cdata;
        public ResponseCityCurrently cData
        {
            get { return _cdata; }
            private set
            {
                _cdata = value;
                RaisePropertyChanged("cData");
            }
        }
        #endregion

        public View_Card_Hour_Currently (int index) : base (index, false)
        {
            setData();
        }

        protected void setData ()
        {
            cData = ViewModel.Http().Response.Currently;
            base.setData();
        }
    }
}
