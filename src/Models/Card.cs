/*
 * Keeps a card's title and subtitle. Each setter stores the value, then calls RaisePropertyChanged
 * with that property's name.
 */
namespace ralvetor.Models
{
    public  class Card : ObservableObject
    {
        private string _subtitle;
        public string Subtitle
        {
            get { return _subtitle; }
            // This runs even when the new value equals the old one.
            set { _subtitle = value; RaisePropertyChanged(nameof(Subtitle)); }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; RaisePropertyChanged(nameof(Title)); }
        }

        public Card()
        {
        }
    }
}
