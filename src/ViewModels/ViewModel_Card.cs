using ralvetor.Views;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// The day or hour card chosen for the full-screen day and hour screens.
    /// </summary>
    public class ViewModel_Card
    {
        public View_Card_Day _day;
        public View_Card_Hour _hour;

        public void setDay(int index, bool isSingleLine)
        {
            _day = new View_Card_Day(index, isSingleLine);
        }

        public void setDay(View_Card_Day day)
        {
            _day = day;
        }

        public void setHour(View_Card_Hour hour)
        {
            _hour = hour;
            // The hour screen shows the day that holds the hour.
            if (_day == null || _day._index != hour.Data._dindex) setDay(hour.Data._dindex, true);
        }
    }
}
