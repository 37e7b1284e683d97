// Stand-in for the Android platform (Mono.Android): Android.Animation; animators jump to their end value.
using System;
using System.Reflection;

namespace Android.Animation
{
    public abstract class Animator : Java.Lang.Object
    {
        public long Duration { get; private set; } = 300;
        public event EventHandler AnimationEnd;
        public virtual Animator SetDuration(long duration) { Duration = duration; return this; }
        /// <summary>
        /// No time passes: the end value is set on the next posted step, whatever Duration holds.
        /// </summary>
        public virtual void Start() { AndroidStandIn.Host.Post(() => { Finish(); AnimationEnd?.Invoke(this, EventArgs.Empty); }); }
        protected virtual void Finish() { }
    }

    public abstract class AnimatorListenerAdapter : Java.Lang.Object
    {
        public virtual void OnAnimationEnd(Animator animation) { }
    }

    public class ValueAnimator : Animator
    {
        protected int[] values;
        public Java.Lang.Object AnimatedValue { get; private set; }
        public event EventHandler<AnimatorUpdateEventArgs> Update;
        public class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation) { Animation = animation; }
            public ValueAnimator Animation { get; }
        }
        public static ValueAnimator OfInt(params int[] values) => new ValueAnimator { values = values };
        public new ValueAnimator SetDuration(long duration) { base.SetDuration(duration); return this; }
        protected override void Finish()
        {
            AnimatedValue = values[values.Length - 1];
            // Update fires once, with the last value only, where a real ValueAnimator fires it on
            // every frame.
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
        }
    }

    public class ObjectAnimator : ValueAnimator
    {
        object target;
        string propertyName;
        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values) => new ObjectAnimator { target = target, propertyName = propertyName, values = values };
        public new ObjectAnimator SetDuration(long duration) { base.SetDuration(duration); return this; }
        protected override void Finish()
        {
            base.Finish();
            var p = target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (p != null && p.CanWrite) p.SetValue(target, values[values.Length - 1]);
        }
    }
}
