/*
 * Base view model for the hourly screen, holding the card views as an observable collection. The
 * setter is private and raises a change notification, so subclasses fill the existing collection
 * by adding to it.
 */
using ralvetor.Models;
using ralvetor.Views;
using System.Collections.ObjectModel;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// Holds the hourly card views.
    /// </summary>
    public class ViewModel_Hourly : ObservableObject
    {
        private ObservableCollection<View_Root> _items = new ObservableCollection<View_Root>();

        public ObservableCollection<View_Root> Items
        {
            get { return _items; }
            private set
            {
                _items = value;
                RaisePropertyChanged("Items");
            }
        }
    }
}
