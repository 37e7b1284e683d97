/*
 * Static helpers that animate Android views. Fades load a view animation from an animation
 * resource and start it on the view. Fade-ins first make a hidden view visible, and fade-outs can
 * hide or disable the view once the animation ends. SlideIn and SlideAway animate the view's
 * layout height with slide and run a fade at the same time. ToggleSlide picks one of them from the
 * view's current visibility. ScrollX and ScrollY animate a view's scroll offset.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;

using Android.Views;

using Android.Views.Animations;
using Android.Widget;



using AndroidX.AppCompat.App;

using ralvetor.Droid.Adapters;

using ralvetor.ViewModels;

namespace ralvetor.Droid.Classes
{
    class Helper_Animation
    {
        public static void fadeIn(Context context, View view)
        {
            // Only a Gone view is made Visible here; an Invisible view keeps that state. The _alt
            // variants promote both Gone and Invisible.
            if (view.Visibility == ViewStates.Gone) view.Visibility = ViewStates.Visible;
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.slow_fade_in);
            view.StartAnimation(a);
        }


        public static void fadeInSlow(Context context, View view)
        {
            if (view.Visibility == ViewStates.Gone) view.Visibility = ViewStates.Visible;
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.animator2);
            view.StartAnimation(a);
        }

        public static void fadeInSlow_alt(Context context, View view)
        {
            // Any state other than Visible, Gone or Invisible, is switched to Visible before the
            // animation starts.
            if (view.Visibility != ViewStates.Visible)
                view.Visibility = ViewStates.Visible;
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.animator4);
            view.StartAnimation(a);
        }

        public static void fadeInNotFast_alt(Context context, View view)
        {
            if (view.Visibility != ViewStates.Visible)
                view.Visibility = ViewStates.Visible;
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.animator2__pre_alt);
            view.StartAnimation(a);
        }

        public static void fadeInFast(Context context, View view)
        {
            if (view.Visibility == ViewStates.Gone) view.Visibility = ViewStates.Visible;
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.animatorFast);
            view.StartAnimation(a);
        }

        public static void fadeInSemiFast(Context context, View view)
        {
            if (view.Visibility == ViewStates.Gone) view.Visibility = ViewStates.Visible;
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.animatorSemiFast);
            view.StartAnimation(a);
        }

        public static void fadeOut(Context context, View view, bool hideUponCompletion = false)
        {
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.slow_fade);
            view.StartAnimation(a);

            // Without hideUponCompletion the view keeps its visibility, and only the animation
            // resource decides how it looks at the end.
            if (hideUponCompletion)
                a.AnimationEnd += (s, e) =>
                {
                    view.Visibility = ViewStates.Gone;
                };
        }

        public static void fadeIn_alt(Context context, View view)
        {
            // Enabled is restored only when the view was not visible, so a view that is visible
            // but disabled stays disabled.
            if (view.Visibility != ViewStates.Visible)
            {
                view.Visibility = ViewStates.Visible;
                view.Enabled = true;
            }
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.animator);
            view.StartAnimation(a);

        }

        public static void fadeOut_alt(Context context, View view, bool hideUponCompletion = false, bool disabledUponCompletion = false)
        {
            var a = AnimationUtils.LoadAnimation(context, Resource.Animation.animator3);
            view.StartAnimation(a);

            // The two flags attach separate end handlers, so either one or both can apply when the
            // fade-out finishes.
            if (hideUponCompletion) a.AnimationEnd += (s, e) =>
            {
                view.Visibility = ViewStates.Gone;
            };
            if (disabledUponCompletion) a.AnimationEnd += (s, e) =>
            {
                view.Enabled = false; 
            };
        }

        public static void flash(Context context, View view)
        {
            // Both animations start in the same call. A view holds a single current animation, so
            // the fade-in started second replaces the fade-out.
            fadeOut(context, view, false);
            fadeIn(context, view);
        }


        public static void flashSlow(Context context, View view)
        {
            fadeOut(context, view, false);
            fadeInSlow(context, view);
        }

        public static ValueAnimator slide(View v, int start, int end)
        {
            // The animator is returned without being started, so callers must call Start. slide(v,
            // 0, 240) sets the height to each value from 0 to 240 over the animator's duration.
            var animator = ValueAnimator.OfInt(start, end);
            animator.Update += (sender, e) =>
            {
                // The cast to int is valid because the animator was built with OfInt.
                var val = (int) animator.AnimatedValue;
                var layoutParams = v.LayoutParameters;
                layoutParams.Height = val;
                // The params object is assigned back to the view so that the view requests a new
                // layout with the new height on each frame.
                v.LayoutParameters = layoutParams;
            };
            return animator;
        }

        public static void ToggleSlide(Context context, View parentView, View viewToSlide, TextView expanderIcon)
        {
            // Only Gone counts as closed here; an Invisible view is treated as open and slides
            // away.
            if (viewToSlide.Visibility.Equals(ViewStates.Gone))
                SlideIn(context, parentView, viewToSlide, expanderIcon);
            else
                SlideAway(context, viewToSlide, expanderIcon);
        }

        public static void SlideIn(Context context, View parentView, View viewToSlideIn, TextView expanderIcon = null)
        {
            if (expanderIcon != null)
                expanderIcon.Text = "\uE96D";
            viewToSlideIn.Visibility = ViewStates.Visible;
            // Measures with the parent's exact width and no height limit, which gives the natural
            // height the content needs at that width. The parent must already be laid out, or its
            // Width is 0.
            viewToSlideIn.Measure(
                View.MeasureSpec.MakeMeasureSpec(parentView.Width, MeasureSpecMode.Exactly),
                View.MeasureSpec.MakeMeasureSpec(parentView.Height, MeasureSpecMode.Unspecified));
            var height = viewToSlideIn.MeasuredHeight;

            slide(viewToSlideIn, 0, height).Start();
            fadeIn(context, viewToSlideIn);
        }

        public static void SlideAway(Context context, View viewToSlideAway, TextView expanderIcon = null)
        {
            if (expanderIcon != null)
                expanderIcon.Text = "\uE96E";
            // The slide starts from the current laid-out height.
            var origHeight = viewToSlideAway.Height;

            var anim = slide(viewToSlideAway, origHeight, 0);
            anim.Start();
            fadeOut(context, viewToSlideAway);

            // When the animation ends the view becomes Gone and stops taking space. Its layout
            // height stays at 0, and SlideIn overwrites it by animating from 0 to the measured
            // height.
            anim.AnimationEnd += delegate { viewToSlideAway.Visibility = ViewStates.Gone; };
        }

        public static void ScrollX(View scrollView, int x, long duration = 100)
        {
            // ObjectAnimator drives the view's scrollX property by name, from its current value to
            // x over duration milliseconds (100 by default).
            var animator = ObjectAnimator.OfInt(scrollView, "scrollX", x);
            animator.SetDuration(duration);
            animator.Start();
        }

        public static void ScrollY(View scrollView, int y, long duration = 100)
        {
            var va = ObjectAnimator.OfInt(scrollView, "scrollY", y);
            va.SetDuration(duration);
            va.Start();
        }

    }
}
