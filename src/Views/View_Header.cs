/*
 * Header view that, unless it is built empty, fills the date, greeting, icon, summary and emoji
 * from a ViewModel_Header and the shared daily forecast. An empty header leaves all of these
 * unset.
 */
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;
using System.Globalization;

namespace ralvetor.Views
{
    public class View_Header : View_Base
    {
        private ViewModel_Header _viewModel;
        private string _date;
        private string _greetings;
        private string _emoji;
        public string Date { get => _date; private set { _date = value; RaisePropertyChanged("Date"); } }
        public string Greetings { get => _greetings; private set { _greetings = value; RaisePropertyChanged("Greetings"); } }
        public string Emoji { get => _emoji; private set { _emoji = value; RaisePropertyChanged("Emoji"); } }

        public View_Header(bool isEmpty = false) : base(false)
        {
            if (!isEmpty)
            {
                // The view model is created with this view and must exist before the icon, summary
                // and emoji are read from it.
                _viewModel = new ViewModel_Header(this,true);
                var culture = new CultureInfo(Settings.language());
                // Formats the forecast day at _indexStartFrom in the configured language, then
                // upper-cases it, for example "MONDAY, 05 MARCH" in English.
                Date = ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].DateActual.ToString("dddd, dd MMMM", culture).ToUpper();
                Greetings = str_View_Header.goodMorning() + " ";
                Icon = _viewModel.GetIcon();
                Summary = _viewModel.GetString();
                // Operator precedence halves only the secondary icon's value, using integer
                // division, so scores of 4 and 3 give 4 + 1 = 5.
                Emoji = Convertor_Icon.toTextmoji(Convertor_Icon.toInt(_viewModel.GetIcon()) + Convertor_Icon.toInt(_viewModel.GetIconSecondary())/2);
            }
        }
    }
}
