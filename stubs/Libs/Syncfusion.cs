// Stand-in for Syncfusion SfChart for Xamarin.Android (Com.Syncfusion.Charts) and Syncfusion.Licensing:
// the chart keeps its axes, series and annotations and reads the points from ItemsSource; it draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Com.Syncfusion.Charts
{
    public enum AxisLabelsIntersectAction { None, Hide }
    public enum ChartAnnotationAlignment { Near, Center, Far }
    public enum SplineType { Monotonic }
    public enum Visibility { Visible, Hidden, Collapsed, Gone }

    public class ChartLineStyle { public float StrokeWidth { get; set; } = 1; }
    public class ChartAxisTickStyle { public float TickSize { get; set; } = 5; }

    public class ChartAxisLabelStyle
    {
        public float StrokeWidth { get; set; }
        public Color TextColor { get; set; }
        public float TextSize { get; set; } = 12;
        public Typeface Typeface { get; set; }
    }

    public class ChartAnnotationLabelStyle
    {
        public Color TextColor { get; set; }
        public float TextSize { get; set; } = 12;
        public Typeface Typeface { get; set; }
        public ChartAnnotationAlignment VerticalLabelAlignment { get; set; } = ChartAnnotationAlignment.Center;
    }

    public class ChartCornerRadius
    {
        public ChartCornerRadius(float radius) { Radius = radius; }
        internal float Radius { get; }
    }

    public abstract class ChartAxis
    {
        public ChartAxisLabelStyle LabelStyle { get; } = new ChartAxisLabelStyle();
        public ChartLineStyle LineStyle { get; } = new ChartLineStyle();
        public ChartLineStyle MajorGridLineStyle { get; } = new ChartLineStyle();
        public ChartAxisTickStyle MajorTickStyle { get; } = new ChartAxisTickStyle();
        public float AxisLineOffset { get; set; }
        public float LabelRotationAngle { get; set; }
        public AxisLabelsIntersectAction LabelsIntersectAction { get; set; } = AxisLabelsIntersectAction.Hide;
        public int MaximumLabels { get; set; } = 3;
        public bool ShowMajorGridLines { get; set; } = true;
        public Visibility Visibility { get; set; } = Visibility.Visible;
        public override string ToString() => GetType().Name + (Visibility == Visibility.Visible ? "" : " " + Visibility);
    }

    public class CategoryAxis : ChartAxis { }

    public class NumericalAxis : ChartAxis
    {
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public override string ToString() => base.ToString() + (double.IsNaN(Minimum) ? "" : $" {Minimum.ToString(CultureInfo.InvariantCulture)}..{Maximum.ToString(CultureInfo.InvariantCulture)}");
    }

    public abstract class ChartSeries
    {
        internal SfChart Chart;
        int _selected = -1;

        public Color Color { get; set; }
        public Color StrokeColor { get; set; }
        public float StrokeWidth { get; set; } = 1;
        public bool DataPointSelectionEnabled { get; set; }
        public IEnumerable ItemsSource { get; set; }
        public string XBindingPath { get; set; }

        // A tap on a data point: the chart raises SelectionChanged when selection is enabled.
        public int SelectedDataPointIndex
        {
            get => _selected;
            set
            {
                _selected = value;
                if (DataPointSelectionEnabled) Chart?.RaiseSelectionChanged(value);
            }
        }

        /// <summary>
        /// The body is empty in this stub. In Syncfusion, SuspendNotification holds back the
        /// series' updates from ItemsSource changes until ResumeNotification is called.
        /// </summary>
        public void SuspendNotification() { }

        internal abstract string[] YPaths { get; }

        internal List<string> Points()
        {
            var points = new List<string>();
            if (ItemsSource == null) return points;
            foreach (object item in ItemsSource)
            {
                points.Add((XBindingPath == null ? "" : Read(item, XBindingPath) + "=") + string.Join("..", YPaths.Select(p => Read(item, p))));
            }
            return points;
        }

        static string Read(object item, string path)
        {
            if (item == null || path == null) return "";
            var type = item.GetType();
            object value = type.GetProperty(path)?.GetValue(item) ?? type.GetField(path)?.GetValue(item);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            var points = Points();
            return $"{GetType().Name}({string.Join("/", YPaths)}) {points.Count} pts [{string.Join(", ", points.Take(6))}{(points.Count > 6 ? ", ..." : "")}]";
        }
    }

    public abstract class XyDataSeries : ChartSeries
    {
        public string YBindingPath { get; set; }
        internal override string[] YPaths => new[] { YBindingPath };
    }

    public class FastLineSeries : XyDataSeries { }
    public class SplineSeries : XyDataSeries { }
    public class SplineAreaSeries : XyDataSeries { public SplineType SplineType { get; set; } }

    public class RangeColumnSeries : ChartSeries
    {
        public string High { get; set; }
        public string Low { get; set; }
        public ChartCornerRadius CornerRadius { get; set; }
        public Color SelectedDataPointColor { get; set; }
        public double Spacing { get; set; }
        public double Width { get; set; } = 0.8;
        internal override string[] YPaths => new[] { Low, High };
    }

    public class ChartSeriesCollection : ObservableCollection<ChartSeries>
    {
        readonly SfChart _chart;
        internal ChartSeriesCollection(SfChart chart) { _chart = chart; }
        protected override void InsertItem(int index, ChartSeries item)
        {
            if (item != null) item.Chart = _chart;
            base.InsertItem(index, item);
        }
    }

    public abstract class ChartAnnotation
    {
        public double X1 { get; set; }
        public double Y1 { get; set; }
        public ChartAnnotationAlignment VerticalAlignment { get; set; } = ChartAnnotationAlignment.Center;
    }

    public class TextAnnotation : ChartAnnotation
    {
        public string Text { get; set; }
        public ChartAnnotationLabelStyle LabelStyle { get; } = new ChartAnnotationLabelStyle();
    }

    public class ViewAnnotation : ChartAnnotation
    {
        public Android.Views.View View { get; set; }
    }

    // The views of view annotations are placed in the chart, as the chart shows them.
    public class ChartAnnotationCollection : ObservableCollection<ChartAnnotation>
    {
        readonly SfChart _chart;
        internal ChartAnnotationCollection(SfChart chart) { _chart = chart; }

        protected override void InsertItem(int index, ChartAnnotation item)
        {
            if (item is ViewAnnotation v && v.View != null) _chart.AddView(v.View);
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] is ViewAnnotation v && v.View != null) _chart.RemoveView(v.View);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var v in this.OfType<ViewAnnotation>().Where(v => v.View != null)) _chart.RemoveView(v.View);
            base.ClearItems();
        }
    }

    public class ChartSelectionEventArgs : EventArgs
    {
        public int SelectedDataPointIndex { get; internal set; }
    }

    public class SfChart : Android.Views.ViewGroup
    {
        public SfChart(Context context) : base(context) { Series = new ChartSeriesCollection(this); Annotations = new ChartAnnotationCollection(this); }
        public SfChart(Context context, IAttributeSet attrs) : base(context, attrs) { Series = new ChartSeriesCollection(this); Annotations = new ChartAnnotationCollection(this); }

        public ChartSeriesCollection Series { get; }
        public ChartAnnotationCollection Annotations { get; }
        public ChartAxis PrimaryAxis { get; set; }
        public ChartAxis SecondaryAxis { get; set; }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// The body is empty in this stub. In Syncfusion, SuspendSeriesNotification holds back the
        /// chart's updates from series changes until ResumeSeriesNotification is called.
        /// </summary>
        public void SuspendSeriesNotification() { }

        internal void RaiseSelectionChanged(int index) =>
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs { P1 = new ChartSelectionEventArgs { SelectedDataPointIndex = index } });

        public override string ToString()
        {
            var texts = Annotations.OfType<TextAnnotation>().Select(a => a.Text).ToList();
            return $"SfChart x:{PrimaryAxis} y:{SecondaryAxis}; series: {(Series.Count == 0 ? "none" : string.Join("; ", Series))}; annotations: {Annotations.Count}"
                + (texts.Count > 0 ? $" [{string.Join(", ", texts.Take(6))}{(texts.Count > 6 ? ", ..." : "")}]" : "");
        }

        public class SelectionChangedEventArgs : EventArgs
        {
            public ChartSelectionEventArgs P1 { get; internal set; }
        }
    }
}

namespace Syncfusion.SfChart.Android
{
    // The app imports this namespace; nothing in it is called.
    internal static class NamespaceAnchor { }
}

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        // Recorded only; the charts work the same with or without a key.
        internal static string Key { get; private set; }

        public static void RegisterLicense(string licenseKey) { Key = licenseKey; }
    }
}
