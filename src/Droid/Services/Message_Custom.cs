/*
 * Provides a Message for custom notifications. It holds the notification, a
 * ViewModel_Notification_Custom built from it, and a Db_Notifs handle. Pull reports whether
 * HttpRequest(true) succeeded. SetNotif swaps the notification and rebuilds the view model, so
 * callers using the parameterless constructor must call it before ViewModel() returns anything but
 * null.
 */
using Android.Content;
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services
{
    public class Message_Custom : Message
    {
        protected Db_Notifs _db;

        private Notification _notification;

        protected ViewModel_Notification_Custom _viewModel_notifCustom;

        public Message_Custom(Job job, Notification notification) : base(job)
        {
            _type = typeof(Message_Custom);
            _notification = notification;
            _viewModel_notifCustom = new ViewModel_Notification_Custom(_notification);
            // Reuses the shared Db_Notifs instance when one exists, otherwise constructs a new
            // one.
            if (Db_Notifs.Instance() == null)
            {
                _db = new Db_Notifs();
            }
            else
            {
                _db = Db_Notifs.Instance();
            }
        }

        public Message_Custom(Job job = null) : base(job)
        {
            _type = typeof(Message_Custom);
            if (Db_Notifs.Instance() == null)
            {
                _db = new Db_Notifs();
            }
            else
            {
                _db = Db_Notifs.Instance();
            }
        }

        /// <summary>
        /// Returns the result of HttpRequest(true) unchanged: true on success, false otherwise.
        /// </summary>
        public async override Task<bool> Pull()
        {
            if (await HttpRequest(true))
            {
                return true;
            }
            return false;
        }

        public ViewModel_Notification_Custom ViewModel()
        {
            return _viewModel_notifCustom;
        }

        protected override void SetStrings()
        {

        }

        /// <summary>
        /// A new view model replaces the old one on each call, so a ViewModel() reference obtained
        /// earlier keeps the previous notification.
        /// </summary>
        public void SetNotif(Notification notification)
        {
            _notification = notification;
            _viewModel_notifCustom = new ViewModel_Notification_Custom(_notification);
        }
    }
}
