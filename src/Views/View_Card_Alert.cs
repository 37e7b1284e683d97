/*
 * Card view that, when the shared HTTP response contains alerts, keeps the alert at the given
 * index as its data; otherwise the data stays null.
 */
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;

namespace ralvetor.Views
{
    public class View_Card_Alert : View_Base
    {
        public ResponseCityAlert _data;
        private int _id;

        public View_Card_Alert(int id, bool isSingleLine = true) : base(isSingleLine)
        {
            if (ViewModel.Http().Response.Alert != null)
            {
                _data = ViewModel.Http().Response.Alert[id];
            }
        }
    }
}
