/*
 * Animator listener that hides the view passed to its constructor when the animation it is
 * attached to ends.
 */
using Android.Animation;
using Android.Views;

namespace ralvetor.Droid.Classes
{
    internal class HideAfterAnimationComplete_Listener : AnimatorListenerAdapter
    {
        private View _view;

        public HideAfterAnimationComplete_Listener(View v)
        {
            _view = v;
        }

        public override void OnAnimationEnd(Animator animation)
        {
            base.OnAnimationEnd(animation);
            // Gone, unlike Invisible, also frees the view's space in the layout.
            _view.Visibility = ViewStates.Gone;
        }
    }
}
