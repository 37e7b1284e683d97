// Stand-in for the StickyScrollViewXamarinDroid package: the app imports its namespace and calls nothing in it.
namespace StickyScrollViewXamarinDroid
{
    internal static class NamespaceAnchor { }
}
