/*
 * Works out at construction whether precipitation and warning notifications are pending, and the
 * two getters report the result. isPullRequired always returns false, so Init takes the first
 * branch, which has no await and so finishes before the constructor returns.
 */
using ralvetor.Droid.Models;
using ralvetor.Models;
using ralvetor.ViewModels;
using System;

namespace ralvetor.Droid.ViewModels
{
    public class ViewModel_Widget
    {
        public ViewModel_HttpRequestor_Droid _http;
        private bool _isPrecipNotificationRequired;
        private bool _isWarningNotificationRequired;

        public ViewModel_Widget()
        {
			Init();
        }

		private async void Init()
		{

			if (!isPullRequired())
			{
				ViewModel_Notification_Precipitation_Droid vmNp = new ViewModel_Notification_Precipitation_Droid();
				if (vmNp.isNotificationPending())
				{
					_isPrecipNotificationRequired = true;
				}
				// The warning check uses the base view model, not the Android one.
				ViewModel_Notification_Warning vmNw = new ViewModel_Notification_Warning();
				if (vmNw.isNotificationPending())
				{
					_isWarningNotificationRequired = true;
				}
			}
			else
			{
				await _http.Load(true, "response");
			}
		}
        private bool isPullRequired()
        {
            return false;
        }

        public bool isPrecipNotificationRequired()
        {
            return _isPrecipNotificationRequired;
        }
        public bool isWarningNotificationRequired()
        {
            return _isWarningNotificationRequired;
        }
    }
}
