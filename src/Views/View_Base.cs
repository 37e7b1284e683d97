/*
 * Holds the text, icons and displayed value that cards share. Every setter raises a change
 * notification under its own property name, even when the value is unchanged. _isSingleLine is
 * fixed by the constructor, while _vvalueInt and _vvalueDouble are never set in this class.
 */
namespace ralvetor.Views
{
    /// <summary>
    /// Base of every card: its summary, icons and the value shown for the current view.
    /// </summary>
    public class View_Base : View_Root
    {
        protected bool _isSingleLine;
        protected int _vvalueInt;
        protected double _vvalueDouble;
        private string _summary;
        private string _summary_short;
        private string _icon;
        private string _iconDuo;
        private string _vvalue;

        public string Summary
        {
            get { return _summary; }
            set
            {
                _summary = value;
                RaisePropertyChanged(nameof(Summary));
            }
        }
        public string Summary_Short
        {
            get { return _summary_short; }
            set
            {
                _summary_short = value;
                RaisePropertyChanged(nameof(Summary_Short));
            }
        }
        public string Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                RaisePropertyChanged(nameof(Icon));
            }
        }
        public string IconDuo
        {
            get { return _iconDuo; }
            set
            {
                _iconDuo = value;
                RaisePropertyChanged(nameof(IconDuo));
            }
        }
        /// <summary>
        /// Starts null. View_Card_Range_Day.setVValue relies on that null to keep the first point
        /// that reaches the maximum.
        /// </summary>
        public string VValue
        {
            get { return _vvalue; }
            set
            {
                _vvalue = value;
                RaisePropertyChanged(nameof(VValue));
            }
        }

        public View_Base(bool isSingleLine)
        {
            _isSingleLine = isSingleLine;
        }
    }
}
