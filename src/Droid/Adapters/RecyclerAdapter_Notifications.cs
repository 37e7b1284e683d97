using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using ralvetor.Classes;
using static ralvetor.Droid.Adapters.RecyclerAdapter_Notifications_Items;

namespace ralvetor.Droid.Adapters
{
    /// <summary>
    /// List of the custom notification rules. Row i is Notifications()[i] and its card is Views()[i],
    /// so holders are made in list order.
    /// </summary>
    public class RecyclerAdapter_Notifications : RecyclerView.Adapter
    {
        private static List<ralvetor.Models.Notification> _notifications = new List<ralvetor.Models.Notification>();
        private static List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();
        private RecyclerView _recyclerView;

        /// <summary>
        /// On the first build, rules left without conditions are removed; after an insert they are
        /// kept, since the new rule has none yet.
        /// </summary>
        public RecyclerAdapter_Notifications(RecyclerView recyclerView, bool cleanUp)
        {
            _recyclerView = recyclerView;
            try
            {
                if (cleanUp) Db_Notifs.Instance().cleanUp();
            }
            catch (Exception) { }
            _notifications = Db_Notifs.Instance().selectAll();
            _views = new List<RecyclerView.ViewHolder>();
        }

        public static List<ralvetor.Models.Notification> Notifications() { return _notifications; }

        public static List<RecyclerView.ViewHolder> Views() { return _views; }

        public override int ItemCount => _notifications.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.CardNotificationCustom, parent, false);
            var vh = new Card_Notification_Custom(view, _views.Count, _notifications[_views.Count].Id);
            _views.Add(vh);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
        }
    }
}
