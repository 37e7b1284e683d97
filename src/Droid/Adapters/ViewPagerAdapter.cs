/*
 * Pages through fragments kept in two parallel lists. addFragment appends a fragment and its title
 * together, so index i gives both the page and its tab title. Pages appear in the order they were
 * added.
 */
using System.Collections.Generic;
using AndroidX.Fragment.App;

namespace ralvetor.Droid.Adapters
{
    /// <summary>
    /// Pager over a fixed list of fragments, in the order they were added.
    /// </summary>
    public class ViewPagerAdapter : FragmentPagerAdapter
    {
        private List<Fragment> _fragments = new List<Fragment>();
        private List<string> _titles = new List<string>();

        public ViewPagerAdapter(FragmentManager fm) : base(fm)
        {
        }

        public void addFragment(Fragment fragment, string title)
        {
            _fragments.Add(fragment);
            _titles.Add(title);
        }

        /// <summary>
        /// The page count is the number of fragments added so far.
        /// </summary>
        public override int Count => _fragments.Count;

        public override Fragment GetItem(int position)
        {
            return _fragments[position];
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(_titles[position]);
        }
    }
}
