// Stand-in for the Android platform (Mono.Android): Android.Text strings with spans, watchers, styles.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;

namespace Android.Text
{
    public enum SpanTypes { InclusiveExclusive = 17, InclusiveInclusive = 18, ExclusiveExclusive = 33, ExclusiveInclusive = 34 }

    public interface ISpanned : Java.Lang.ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type);
    }
    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
        void RemoveSpan(Java.Lang.Object what);
    }
    public interface IEditable : ISpannable { }

    public interface ITextWatcher
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);
        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(Java.Lang.ICharSequence text, int start, int before, int after) { Text = text?.ToString() ?? ""; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public abstract class SpannableStringBase : Java.Lang.Object, ISpannable
    {
        readonly string text;
        readonly List<(Java.Lang.Object what, int start, int end)> spans = new List<(Java.Lang.Object, int, int)>();
        protected SpannableStringBase(string text) { this.text = text ?? ""; }
        public int Length() => text.Length;
        public char CharAt(int index) => text[index];
        /// <summary>
        /// The flags are ignored here; Android uses them to decide whether a span grows when text
        /// is inserted at its start or end.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { RemoveSpan(what); spans.Add((what, start, end)); }
        public void RemoveSpan(Java.Lang.Object what) { spans.RemoveAll(s => ReferenceEquals(s.what, what)); }
        public Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type) =>
            spans.Where(s => s.start <= end && s.end >= start && AndroidStandIn.Inflater.IsOfClass(s.what, type)).Select(s => s.what).ToArray();
        public override string ToString() => text;
    }

    public class SpannableString : SpannableStringBase
    {
        public SpannableString(string source) : base(source) { }
        public SpannableString(Java.Lang.ICharSequence source) : base(source?.ToString()) { }
    }

    public class SpannableStringBuilder : SpannableStringBase, IEditable
    {
        public SpannableStringBuilder(string text) : base(text) { }
    }

    public class TextPaint : Paint
    {
        public TextPaint() { }
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod { }
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    public abstract class CharacterStyle : Java.Lang.Object
    {
        public abstract void UpdateDrawState(TextPaint tp);
    }
    public abstract class MetricAffectingSpan : CharacterStyle
    {
        public abstract void UpdateMeasureState(TextPaint textPaint);
    }
    public class UnderlineSpan : CharacterStyle
    {
        /// <summary>
        /// This body is empty here, while Android's UnderlineSpan turns on underlining in the paint
        /// it is given.
        /// </summary>
        public override void UpdateDrawState(TextPaint ds) { }
    }
}
