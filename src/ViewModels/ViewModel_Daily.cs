/*
 * Keeps a bindable list of day views. setup() builds one View_Card_Day per entry of the HTTP
 * response's daily data, and setup(from, to) builds them for an index range. The last object
 * constructed is kept statically so Day() can fetch a card by index. A card index starts at -1
 * until setIndex_card() sets it.
 */
using ralvetor.Models;
using ralvetor.Views;
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Newtonsoft.Json;

namespace ralvetor.ViewModels
{
    public class ViewModel_Daily : ObservableObject
    {
        private int _cindex = -1;

        private static ViewModel_Daily _instance;

        // collection of new Views
        private ObservableCollection<View_Root> _items = new ObservableCollection<View_Root>();

        public ObservableCollection<View_Root> Items
        {
            get { return _items; }
            private set
            {
                _items = value;
                // Only replacing the whole collection raises this notification. Adds to the
                // existing collection are reported by the collection itself.
                RaisePropertyChanged("Items");
            }
        }

        #region constructors
        public ViewModel_Daily()
        {
            _instance = this;
        }

        #endregion constructors
        /// <summary>
        /// An item already present is not added again.
        /// </summary>
        public void add(View_Base item)
        {
            // check if it contains the item
            if (Items.Contains(item))
            {
                return;
            }

            // if it doesn't,
            Items.Add(item);
        }


        protected void setup()
        {
            try
            {
                // Exceptions are swallowed. If the response or its daily data is missing, nothing
                // is added, and a failure midway keeps the cards already added.
                for (int i = 0; i < ViewModel.Http().Response.Daily.Data.Length; i++)
                {
                    Items.Add(new View_Card_Day(i));
                }
            }
            catch (Exception)
            {

            }
        }

        protected void setup(int from, int to)
        {
            try
            {
                // Both bounds are inclusive: from 2 to 4 adds cards for indices 2, 3 and 4.
                for (int i = from; i <= to; i++)
                {
                    Items.Add(new View_Card_Day(i));
                }
            }
            catch (Exception)
            {

            }
        }


        #region static methods

        public static View_Card_Day Day(int index)
        {
            // The cast throws if the item at that index is some other view type, which add() can
            // insert.
            return (View_Card_Day) _instance.Items[index];
        }

        public static ViewModel_Daily Instance()
        {
            return _instance;
        }

        public int cindex()
        {
            return _cindex;
        }

        public void setIndex_card(int index)
        {
            _cindex = index;
        }
        #endregion static methods

    }

}
