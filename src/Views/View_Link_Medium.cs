/*
 * Link view with no members of its own. Its constructors forward a target with temperatures and
 * feels-like values, a single string, or nothing to View_Link.
 */
namespace ralvetor.Views
{
    public class View_Link_Medium : View_Link
    {
        public View_Link_Medium(string linksTo, int temp1, int temp2, int feelsLike1, int feelsLike2) : base(linksTo, temp1, temp2, feelsLike1, feelsLike2) { }

        public View_Link_Medium(string s) : base(s) { }

        public View_Link_Medium() { }
    }
}
