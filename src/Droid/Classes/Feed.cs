/*
 * Keeps a feed's items in an ObservableCollection and tells an attached RecyclerView adapter about
 * additions and removals made through Add and Remove. Replacing Items or writing through the
 * indexer raises no adapter notification.
 */
using System.Collections.ObjectModel;
using ralvetor.Models;
using AndroidX.RecyclerView.Widget;

namespace ralvetor.Droid.Classes
{
    /// <summary>
    /// Item collection with an attached adapter. Add and Remove notify the attached adapter
    /// of the change.
    /// </summary>
    public class Feed<T> : ObservableObject
    {
        private ObservableCollection<T> _items;
        private RecyclerView.Adapter _adapter;
        public ObservableCollection<T> Items { get { return _items; } set { _items = value; RaisePropertyChanged("Items"); } }
        public RecyclerView.Adapter Adapter { get { return _adapter; } set { _adapter = value; RaisePropertyChanged("Adapter"); } }

        public Feed()
        {
            _items = new ObservableCollection<T>();
        }

        public void Add(T item)
        {
            _items.Add(item);
            // The new item is last, so with 4 items after the add, the adapter is told of an
            // insert at 3. With no adapter attached, only the collection changes.
            Adapter?.NotifyItemInserted(_items.Count - 1);
        }

        public void Remove(int position)
        {
            // An out-of-range position throws here, before the adapter is told.
            _items.RemoveAt(position);
            Adapter?.NotifyItemRemoved(position);
        }

        public T this[int index]
        {
            get => _items[index];
            set => _items[index] = value;
        }

        public int Count => _items.Count;
    }
}
