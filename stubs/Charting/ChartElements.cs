// Stands in for the element classes of System.Windows.Forms.DataVisualization.Charting (chart areas,
// axes, legends, series, data points and their enums); Mono's copy of that assembly is not implemented.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Column, ErrorBar }
    public enum MarkerStyle { None, Circle }
    public enum ChartDashStyle { Solid, Dash, DashDot, DashDotDot }
    public enum Docking { Right, Top }
    public enum IntervalAutoMode { VariableCount }
    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif, Emf }

    public interface INamedElement
    {
        string Name { get; }
    }

    // Any change that alters the picture bumps the version; a chart repaints when it sees a newer one.
    internal static class ChartVersion
    {
        internal static int Value;
        internal static void Touch() { Value++; }
    }

    public class NamedCollection<T> : Collection<T> where T : INamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name) return item;
                }
                throw new ArgumentException("No chart element named '" + name + "'.");
            }
        }

        /// <summary>
        /// Duplicate names are accepted in this stub and the name indexer returns the first match,
        /// unlike the library's chart collections, which throw ArgumentException when an element
        /// with that name is already present.
        /// </summary>
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); ChartVersion.Touch(); }
    }

    public class ChartAreaCollection : NamedCollection<ChartArea> { }

    public class LegendCollection : NamedCollection<Legend> { }

    public class SeriesCollection : NamedCollection<Series>
    {
        public Series Add(string name)
        {
            Series s = new Series(name);
            Add(s);
            return s;
        }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }
    }

    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }
    }

    public class Grid
    {
        bool enabled = true;
        double interval = double.NaN;
        public bool Enabled { get { return enabled; } set { enabled = value; ChartVersion.Touch(); } }
        public double Interval { get { return interval; } set { interval = value; ChartVersion.Touch(); } }
    }

    public class LabelStyle
    {
        string format = "";
        Font font = new Font(FontFamily.GenericSansSerif, 8f);
        public string Format { get { return format; } set { format = value; ChartVersion.Touch(); } }
        public Font Font { get { return font; } set { font = value; ChartVersion.Touch(); } }
    }

    public class Axis
    {
        string title = "";
        Font titleFont = new Font(FontFamily.GenericSansSerif, 8f);
        double minimum = double.NaN, maximum = double.NaN, crossing = double.NaN, logBase = 10;
        bool startedFromZero = true, reversed, logarithmic;

        public string Title { get { return title; } set { title = value; ChartVersion.Touch(); } }
        public Font TitleFont { get { return titleFont; } set { titleFont = value; ChartVersion.Touch(); } }
        // NaN means "from the data".
        public double Minimum { get { return minimum; } set { minimum = value; ChartVersion.Touch(); } }
        public double Maximum { get { return maximum; } set { maximum = value; ChartVersion.Touch(); } }
        // Where the perpendicular axis crosses this one, in this axis' units (the exponent on a log axis); NaN = at the minimum.
        public double Crossing { get { return crossing; } set { crossing = value; ChartVersion.Touch(); } }
        public bool IsStartedFromZero { get { return startedFromZero; } set { startedFromZero = value; ChartVersion.Touch(); } }
        public bool IsReversed { get { return reversed; } set { reversed = value; ChartVersion.Touch(); } }
        public bool IsLogarithmic { get { return logarithmic; } set { logarithmic = value; ChartVersion.Touch(); } }
        public double LogarithmBase { get { return logBase; } set { logBase = value; ChartVersion.Touch(); } }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

        // Automatic ranges are always widened to whole label intervals, so there is nothing left to do here.
        public void RoundAxisValues()
        {
        }
    }

    public class ChartArea : INamedElement
    {
        Color backColor = Color.Empty;
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Color BackColor { get { return backColor; } set { backColor = value; ChartVersion.Touch(); } }
    }

    public class Legend : INamedElement
    {
        Docking docking = Docking.Right;
        StringAlignment alignment = StringAlignment.Near;
        Font font = new Font(FontFamily.GenericSansSerif, 8f);
        public string Name { get; set; } = "";
        public Docking Docking { get { return docking; } set { docking = value; ChartVersion.Touch(); } }
        public StringAlignment Alignment { get { return alignment; } set { alignment = value; ChartVersion.Touch(); } }
        public Font Font { get { return font; } set { font = value; ChartVersion.Touch(); } }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void DataBindXY(double[] xValue, double[] yValue)
        {
            Clear();
            for (int i = 0; i < xValue.Length && i < yValue.Length; i++)
            {
                Add(new DataPoint { XValue = xValue[i], YValues = new[] { yValue[i] } });
            }
        }

        public DataPoint AddXY(double xValue, params double[] yValue)
        {
            DataPoint p = new DataPoint { XValue = xValue, YValues = yValue };
            Add(p);
            return p;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); ChartVersion.Touch(); }
        protected override void ClearItems() { base.ClearItems(); ChartVersion.Touch(); }
    }

    public class Series : INamedElement
    {
        SeriesChartType chartType = SeriesChartType.Column;
        Color color = Color.Empty, markerColor = Color.Empty, markerBorderColor = Color.Empty;
        ChartDashStyle dash = ChartDashStyle.Solid;
        MarkerStyle markerStyle = MarkerStyle.None;
        int markerSize = 5, markerBorderWidth = 1;
        bool enabled = true;
        readonly Dictionary<string, string> custom = new Dictionary<string, string>();

        public Series() : this("") { }
        public Series(string name) { Name = name; }

        public string Name { get; set; }
        public string ChartArea { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public int YValuesPerPoint { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
        public SeriesChartType ChartType { get { return chartType; } set { chartType = value; ChartVersion.Touch(); } }
        public Color Color { get { return color; } set { color = value; ChartVersion.Touch(); } }
        public ChartDashStyle BorderDashStyle { get { return dash; } set { dash = value; ChartVersion.Touch(); } }
        public MarkerStyle MarkerStyle { get { return markerStyle; } set { markerStyle = value; ChartVersion.Touch(); } }
        public int MarkerSize { get { return markerSize; } set { markerSize = value; ChartVersion.Touch(); } }
        public Color MarkerColor { get { return markerColor; } set { markerColor = value; ChartVersion.Touch(); } }
        public Color MarkerBorderColor { get { return markerBorderColor; } set { markerBorderColor = value; ChartVersion.Touch(); } }
        public int MarkerBorderWidth { get { return markerBorderWidth; } set { markerBorderWidth = value; ChartVersion.Touch(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; ChartVersion.Touch(); } }

        // Custom properties such as "PointWidth" (share of the point spacing) and "PixelPointWidth" (pixels).
        public string this[string name]
        {
            get { string v; return custom.TryGetValue(name, out v) ? v : null; }
            set { custom[name] = value; ChartVersion.Touch(); }
        }
    }
}
