/*
 * Fills the inherited Items with one hour card per non-null hour of the day at _dindex. setup
 * appends without clearing and stops silently on any exception. set_dindex switches the day and
 * empties Items, so setup must run again.
 */
using ralvetor.Models;
using ralvetor.Views;

namespace ralvetor.ViewModels
{
    public class ViewModel_Hourly_24 : ViewModel_Hourly
    {
        protected int _dindex;

        public ViewModel_Hourly_24(int day)
        {
            _dindex = day;
        }

        protected void setup()
        {
            try
            {
                for (int i = 0; i < ViewModel.Http().Response.Hourly.Day[_dindex].Count; i++)
                    if (ViewModel.Http().Response.Hourly.Day[_dindex][i] != null)
                    {
                        Items.Add(new View_Card_Hour(ViewModel.Http().Response.Hourly.Day[_dindex][i], i, false));
                    }
            }
            catch (System.Exception)
            {

            }
        }

        public void set_dindex(int d)
        {
            _dindex = d;

            Items.Clear();
        }
    }
}
