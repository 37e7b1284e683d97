/*
 * Adds to the shared 24-hour model a Feed of its cards, rebuilt from Items when it is constructed
 * and whenever set_dindex changes the day.
 */
using ralvetor;
using ralvetor.Droid.Classes;
using ralvetor.Views;

namespace ralvetor.ViewModels
{
    public class ViewModel_Hourly_24_Droid
        : ViewModel_Hourly_24
	{
        public Feed<View_Base> _feed;

        public ViewModel_Hourly_24_Droid(int day) : base(day)
        {
			setup();
        }

		protected void setup()
        {
			base.setup();
			_feed = new Feed<View_Base>();
			foreach (View_Base card in Items)
            {
				_feed.Add(card);
            }
		}

		public new void set_dindex (int d)
        {
			base.set_dindex(d);
			setup();
        }
	}
}
