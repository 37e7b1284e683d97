/*
 * Adds to the shared 48-hour model a Feed filled once from its Items, when the constructor runs
 * setup.
 */
using ralvetor;
using ralvetor.Droid.Classes;
using ralvetor.Views;

namespace ralvetor.ViewModels
{
    public class ViewModel_Hourly_48_Droid
        : ViewModel_Hourly_48
	{
        public Feed<View_Base> _feed;

        public ViewModel_Hourly_48_Droid() : base()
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
	}
}
