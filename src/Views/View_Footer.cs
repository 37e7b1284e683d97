/*
 * Footer view that always builds its base view with the single-line flag set to false.
 */
using ralvetor.ViewModels;

namespace ralvetor.Views
{
    public class View_Footer : View_Base
    {
        public View_Footer() : base(false) { }
    }
}
