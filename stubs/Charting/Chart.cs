// Stands in for the Chart control of System.Windows.Forms.DataVisualization.Charting (Mono's copy is not
// implemented): draws its series with GDI+ on every paint, saves the same picture and prints it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// Series with an empty Color take these in order of their index, unlike the library, whose
        /// default palette has other colours.
        /// </summary>
        static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.ForestGreen, Color.Crimson, Color.MediumPurple, Color.SaddleBrown };
        int paintedVersion = -1;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Printing = new PrintingManager(this);
            Application.Idle += OnIdle;
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public PrintingManager Printing { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Tiff, ImageFormat.Gif, ImageFormat.Emf };
            // This always saves a raster picture at the control's current size, whereas the
            // library writes the Emf format as a vector metafile.
            using (Bitmap bitmap = Render())
            {
                bitmap.Save(imageFileName, formats[(int)format]);
            }
        }

        public void SaveImage(Stream imageStream, ImageFormat format)
        {
            using (Bitmap bitmap = Render())
            {
                bitmap.Save(imageStream, format);
            }
        }

        Bitmap Render()
        {
            Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            }
            return bitmap;
        }

        // A setting changed since the last paint: repaint once the message queue is empty.
        void OnIdle(object sender, EventArgs e)
        {
            if (paintedVersion != ChartVersion.Value && IsHandleCreated)
            {
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            Application.Idle -= OnIdle;
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            paintedVersion = ChartVersion.Value;
            Draw(e.Graphics, ClientRectangle);
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            RectangleF area = RectangleF.Inflate(bounds, -6, -6);
            List<Series> shown = Series.Where(s => s.Enabled).ToList();
            // Only Legends[0] and ChartAreas[0] are drawn, and every shown series goes into that
            // one area; the library draws each legend and area and places a series by its
            // ChartArea name.
            if (Legends.Count > 0 && shown.Count > 0)
            {
                area = DrawLegend(g, Legends[0], shown, area);
            }
            if (ChartAreas.Count > 0 && area.Width > 40 && area.Height > 40)
            {
                DrawArea(g, ChartAreas[0], shown, area);
            }
        }

        Color ColorOf(Series s)
        {
            return s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color;
        }

        static float Align(StringAlignment alignment, float free)
        {
            return alignment == StringAlignment.Near ? 0 : alignment == StringAlignment.Center ? free / 2 : free;
        }

        // Draws the legend on its side of the area and returns what is left for the plot.
        RectangleF DrawLegend(Graphics g, Legend legend, List<Series> shown, RectangleF area)
        {
            const float swatch = 24, gap = 12;
            float h = legend.Font.GetHeight(g) + 2;
            float[] widths = shown.Select(s => swatch + 4 + g.MeasureString(s.Name, legend.Font).Width).ToArray();
            bool top = legend.Docking == Docking.Top;
            List<List<int>> rows = new List<List<int>>();
            float rowWidth = 0;
            for (int i = 0; i < shown.Count; i++)
            {
                if (rows.Count == 0 || !top || (rows[rows.Count - 1].Count > 0 && rowWidth + widths[i] > area.Width))
                {
                    rows.Add(new List<int>());
                    rowWidth = 0;
                }
                rows[rows.Count - 1].Add(i);
                rowWidth += widths[i] + gap;
            }
            float column = widths.Max();
            float y = top ? area.Y : area.Y + Align(legend.Alignment, area.Height - rows.Count * h);
            foreach (List<int> row in rows)
            {
                float x = top ? area.X + Align(legend.Alignment, area.Width - (row.Sum(i => widths[i] + gap) - gap)) : area.Right - column;
                foreach (int i in row)
                {
                    DrawSwatch(g, shown[i], new RectangleF(x, y, swatch, h));
                    g.DrawString(shown[i].Name, legend.Font, Brushes.Black, x + swatch + 4, y + 1);
                    x += widths[i] + gap;
                }
                y += h;
            }
            return top ? new RectangleF(area.X, area.Y + rows.Count * h + 4, area.Width, area.Height - rows.Count * h - 4)
                       : new RectangleF(area.X, area.Y, area.Width - column - gap, area.Height);
        }

        void DrawSwatch(Graphics g, Series s, RectangleF r)
        {
            Color color = ColorOf(s);
            PointF centre = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
            if (s.ChartType == SeriesChartType.Column)
            {
                using (Brush brush = new SolidBrush(color))
                {
                    g.FillRectangle(brush, r.X + 2, r.Y + 3, r.Width - 4, r.Height - 6);
                }
            }
            else if (s.ChartType != SeriesChartType.Point)
            {
                using (Pen pen = MakePen(s, color))
                {
                    g.DrawLine(pen, r.X, centre.Y, r.Right, centre.Y);
                }
            }
            if (s.ChartType != SeriesChartType.Column)
            {
                DrawMarker(g, s, color, centre);
            }
        }

        static Pen MakePen(Series s, Color color)
        {
            DashStyle[] styles = { DashStyle.Solid, DashStyle.Dash, DashStyle.DashDot, DashStyle.DashDotDot };
            // Lines are always 1 pixel wide, ignoring the series BorderWidth that the library uses
            // for line thickness, and a dash style applies only to Line series.
            return new Pen(color, 1) { DashStyle = s.ChartType == SeriesChartType.Line ? styles[(int)s.BorderDashStyle] : DashStyle.Solid };
        }

        static void DrawMarker(Graphics g, Series s, Color color, PointF p)
        {
            if (s.MarkerStyle == MarkerStyle.None && s.ChartType != SeriesChartType.Point)
            {
                return;
            }
            float d = s.MarkerSize;
            RectangleF r = new RectangleF(p.X - d / 2, p.Y - d / 2, d, d);
            using (Brush fill = new SolidBrush(s.MarkerColor.IsEmpty ? color : s.MarkerColor))
            using (Pen border = new Pen(s.MarkerBorderColor.IsEmpty ? color : s.MarkerBorderColor, s.MarkerBorderWidth))
            {
                g.FillEllipse(fill, r);
                g.DrawEllipse(border, r);
            }
        }

        // One axis mapped onto pixels. Lo, Hi, Ticks and Crossing are in axis units: the exponent on a log axis.
        class AxisScale
        {
            public Axis Axis;
            public double Lo, Hi, Crossing;
            public float P0, P1;
            public List<double> Ticks = new List<double>();

            public double ToAxis(double v)
            {
                return !Axis.IsLogarithmic ? v : v > 0 ? Math.Log(v) / Math.Log(Axis.LogarithmBase) : double.NaN;
            }

            public float PixAxis(double a)
            {
                double f = (a - Lo) / (Hi - Lo);
                if (Axis.IsReversed)
                {
                    f = 1 - f;
                }
                return (float)Math.Max(-1e5, Math.Min(1e5, P0 + f * (P1 - P0)));
            }

            public float Pix(double v)
            {
                double a = ToAxis(v);
                return double.IsNaN(a) ? float.NaN : PixAxis(a);
            }

            public string Label(double a)
            {
                double v = Axis.IsLogarithmic ? Math.Pow(Axis.LogarithmBase, a) : a;
                return string.IsNullOrEmpty(Axis.LabelStyle.Format) ? v.ToString("G6") : v.ToString(Axis.LabelStyle.Format);
            }
        }

        static double NiceStep(double raw)
        {
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / magnitude;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * magnitude;
        }

        // Range from Minimum/Maximum or from the data (NaN = from the data), then ticks about every pixelsPerLabel pixels.
        static AxisScale MakeScale(Axis axis, IEnumerable<double> values, bool valueAxis, float p0, float p1, float pixelsPerLabel)
        {
            AxisScale s = new AxisScale { Axis = axis, P0 = p0, P1 = p1 };
            List<double> data = values.Select(s.ToAxis).Where(a => !double.IsNaN(a) && !double.IsInfinity(a)).ToList();
            double lo = data.Count > 0 ? data.Min() : 0, hi = data.Count > 0 ? data.Max() : 1;
            if (valueAxis && axis.IsStartedFromZero && !axis.IsLogarithmic)
            {
                lo = Math.Min(lo, 0);
                hi = Math.Max(hi, 0);
            }
            bool autoLo = double.IsNaN(s.ToAxis(axis.Minimum)), autoHi = double.IsNaN(s.ToAxis(axis.Maximum));
            lo = autoLo ? lo : s.ToAxis(axis.Minimum);
            hi = autoHi ? hi : s.ToAxis(axis.Maximum);
            if (!(hi > lo))
            {
                double c = autoLo && !autoHi ? hi : lo, pad = c == 0 ? 1 : Math.Abs(c) * 0.1;
                lo = autoLo ? c - pad : c;
                hi = autoLo && !autoHi ? c : c + pad;
            }
            int count = Math.Max(2, (int)(Math.Abs(p1 - p0) / pixelsPerLabel));
            double step = axis.IsLogarithmic ? Math.Max(1, Math.Ceiling((hi - lo) / count)) : NiceStep((hi - lo) / count);
            if (autoLo)
            {
                lo = Math.Floor(lo / step) * step;
            }
            if (autoHi)
            {
                hi = Math.Ceiling(hi / step) * step;
            }
            s.Lo = lo;
            s.Hi = hi;
            s.Ticks = Multiples(step, lo, hi);
            if (s.Ticks.Count < 2)
            {
                s.Ticks = new[] { lo }.Concat(s.Ticks).Concat(new[] { hi }).Distinct().ToList();
            }
            s.Crossing = double.IsNaN(axis.Crossing) ? lo : Math.Max(lo, Math.Min(hi, axis.Crossing));
            return s;
        }

        static List<double> Multiples(double step, double lo, double hi)
        {
            List<double> list = new List<double>();
            for (double k = Math.Ceiling(lo / step - 1e-9); k * step <= hi + step * 1e-9; k++)
            {
                list.Add(k * step);
            }
            return list;
        }

        void DrawArea(Graphics g, ChartArea chartArea, List<Series> shown, RectangleF area)
        {
            Axis ax = chartArea.AxisX, ay = chartArea.AxisY;
            const float tick = 5, pad = 4;
            float xLabelHeight = ax.LabelStyle.Font.GetHeight(g);
            float xTitleHeight = string.IsNullOrEmpty(ax.Title) ? 0 : ax.TitleFont.GetHeight(g) + pad;
            float yTitleHeight = string.IsNullOrEmpty(ay.Title) ? 0 : ay.TitleFont.GetHeight(g) + pad;
            float top = area.Top + ay.LabelStyle.Font.GetHeight(g) / 2, bottom = area.Bottom - xTitleHeight - xLabelHeight - tick - pad;
            IEnumerable<double> ys = shown.SelectMany(s => s.Points.SelectMany(p => p.YValues));
            AxisScale sy = MakeScale(ay, ys, true, bottom, top, 30);
            float yLabelWidth = sy.Ticks.Max(t => g.MeasureString(sy.Label(t), ay.LabelStyle.Font).Width);
            float left = area.Left + yTitleHeight + yLabelWidth + tick + pad, right = area.Right - 20;
            // Columns need half their spacing of room beyond the first and last point.
            IEnumerable<double> xs = shown.SelectMany(s => s.Points.Select(p => p.XValue)).ToList();
            foreach (Series s in shown.Where(s => s.ChartType == SeriesChartType.Column && s.Points.Count > 1))
            {
                double[] v = s.Points.Select(p => p.XValue).OrderBy(x => x).ToArray();
                double half = v.Zip(v.Skip(1), (a, b) => b - a).Where(d => d > 0).DefaultIfEmpty(0).Min() / 2;
                xs = xs.Concat(new[] { v[0] - half, v[v.Length - 1] + half });
            }
            AxisScale sx = MakeScale(ax, xs, false, left, right, 80);
            RectangleF plot = RectangleF.FromLTRB(left, top, right, bottom);

            if (chartArea.BackColor.A > 0)
            {
                using (Brush brush = new SolidBrush(chartArea.BackColor))
                {
                    g.FillRectangle(brush, plot);
                }
            }
            // Grid lines are always light grey here, whereas the library uses the grid's
            // LineColor, which is black unless it is set.
            using (Pen grid = new Pen(Color.LightGray))
            {
                if (ax.MajorGrid.Enabled)
                {
                    foreach (double t in double.IsNaN(ax.MajorGrid.Interval) ? sx.Ticks : Multiples(ax.MajorGrid.Interval, sx.Lo, sx.Hi))
                    {
                        g.DrawLine(grid, sx.PixAxis(t), top, sx.PixAxis(t), bottom);
                    }
                }
                if (ay.MajorGrid.Enabled)
                {
                    foreach (double t in double.IsNaN(ay.MajorGrid.Interval) ? sy.Ticks : Multiples(ay.MajorGrid.Interval, sy.Lo, sy.Hi))
                    {
                        g.DrawLine(grid, left, sy.PixAxis(t), right, sy.PixAxis(t));
                    }
                }
            }

            GraphicsState state = g.Save();
            g.SetClip(RectangleF.Inflate(plot, 1, 1));
            foreach (Series s in shown)
            {
                DrawSeries(g, s, sx, sy);
            }
            g.Restore(state);

            // The X axis line lies where the Y axis crosses it and the other way round; labels go beside the line.
            float xLine = sy.PixAxis(sy.Crossing), yLine = sx.PixAxis(sx.Crossing);
            g.DrawLine(Pens.Black, left, xLine, right, xLine);
            g.DrawLine(Pens.Black, yLine, top, yLine, bottom);
            StringFormat centred = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat rightAligned = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            foreach (double t in sx.Ticks)
            {
                float x = sx.PixAxis(t);
                g.DrawLine(Pens.Black, x, xLine, x, xLine + tick);
                g.DrawString(sx.Label(t), ax.LabelStyle.Font, Brushes.Black, x, xLine + tick, centred);
            }
            foreach (double t in sy.Ticks)
            {
                float y = sy.PixAxis(t);
                g.DrawLine(Pens.Black, yLine - tick, y, yLine, y);
                g.DrawString(sy.Label(t), ay.LabelStyle.Font, Brushes.Black, yLine - tick, y, rightAligned);
            }
            if (xTitleHeight > 0)
            {
                g.DrawString(ax.Title, ax.TitleFont, Brushes.Black, (left + right) / 2, area.Bottom - xTitleHeight + pad, centred);
            }
            if (yTitleHeight > 0)
            {
                state = g.Save();
                g.TranslateTransform(area.Left, (top + bottom) / 2);
                g.RotateTransform(-90);
                g.DrawString(ay.Title, ay.TitleFont, Brushes.Black, 0, 0, centred);
                g.Restore(state);
            }
        }

        void DrawSeries(Graphics g, Series s, AxisScale sx, AxisScale sy)
        {
            Color color = ColorOf(s);
            List<DataPoint> points = s.Points.ToList();
            float[] px = points.Select(p => sx.Pix(p.XValue)).ToArray();
            float[] py = points.Select(p => p.YValues.Length > 0 ? sy.Pix(p.YValues[0]) : float.NaN).ToArray();
            // Bar width: PixelPointWidth in pixels, else PointWidth (default 0.8) of the smallest point spacing.
            float[] sorted = px.Where(v => !float.IsNaN(v)).OrderBy(v => v).ToArray();
            float spacing = Math.Abs(sx.P1 - sx.P0) / Math.Max(2, sorted.Length);
            for (int i = 1; i < sorted.Length; i++)
            {
                if (sorted[i] - sorted[i - 1] > 0.5f)
                {
                    spacing = Math.Min(spacing, sorted[i] - sorted[i - 1]);
                }
            }
            string pointWidth = s["PointWidth"], pixelWidth = s["PixelPointWidth"];
            float width = pixelWidth != null ? float.Parse(pixelWidth, CultureInfo.InvariantCulture)
                : spacing * (pointWidth != null ? float.Parse(pointWidth, CultureInfo.InvariantCulture) : 0.8f);
            width = Math.Max(1, width);
            float baseLine = sy.PixAxis(Math.Max(sy.Lo, Math.Min(sy.Hi, sy.Axis.IsLogarithmic ? sy.Lo : 0)));

            using (Pen pen = MakePen(s, color))
            using (Brush brush = new SolidBrush(color))
            {
                // Only Line, Column and ErrorBar series get shapes; any other chart type, such as
                // Area or Spline, shows at most its markers, unlike the library, which draws each
                // type in its own way.
                for (int i = 0; i < points.Count; i++)
                {
                    bool ok = !float.IsNaN(px[i]) && !float.IsNaN(py[i]);
                    if (s.ChartType == SeriesChartType.Line && ok && i > 0 && !float.IsNaN(px[i - 1]) && !float.IsNaN(py[i - 1]))
                    {
                        g.DrawLine(pen, px[i - 1], py[i - 1], px[i], py[i]);
                    }
                    else if (s.ChartType == SeriesChartType.Column && ok)
                    {
                        g.FillRectangle(brush, px[i] - width / 2, Math.Min(py[i], baseLine), width, Math.Max(1, Math.Abs(py[i] - baseLine)));
                    }
                    else if (s.ChartType == SeriesChartType.ErrorBar && !float.IsNaN(px[i]) && points[i].YValues.Length >= 3)
                    {
                        float lower = sy.Pix(points[i].YValues[1]), upper = sy.Pix(points[i].YValues[2]);
                        lower = float.IsNaN(lower) ? sy.P0 : lower;
                        upper = float.IsNaN(upper) ? sy.P0 : upper;
                        g.DrawLine(pen, px[i], lower, px[i], upper);
                        g.DrawLine(pen, px[i] - width / 2, lower, px[i] + width / 2, lower);
                        g.DrawLine(pen, px[i] - width / 2, upper, px[i] + width / 2, upper);
                    }
                }
            }
            for (int i = 0; i < points.Count; i++)
            {
                if (!float.IsNaN(px[i]) && !float.IsNaN(py[i]) && s.ChartType != SeriesChartType.Column)
                {
                    DrawMarker(g, s, color, new PointF(px[i], py[i]));
                }
            }
        }
    }

    // Chart.Printing: a PrintDocument whose page is the chart's picture, scaled into the margins.
    public class PrintingManager
    {
        readonly Chart chart;
        readonly PrintDocument document = new PrintDocument();

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
            document.PrintPage += PrintPage;
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            int w = Math.Max(chart.Width, 1), h = Math.Max(chart.Height, 1);
            float k = Math.Min((float)m.Width / w, (float)m.Height / h);
            GraphicsState state = e.Graphics.Save();
            e.Graphics.TranslateTransform(m.X, m.Y);
            e.Graphics.ScaleTransform(k, k);
            chart.Draw(e.Graphics, new Rectangle(0, 0, w, h));
            e.Graphics.Restore(state);
        }

        // The program always asks for the print dialog.
        public void Print(bool showPrintDialog)
        {
            // The showPrintDialog argument is ignored and the dialog always appears; in the
            // library, false prints at once without it.
            using (PrintDialog dialog = new PrintDialog { Document = document })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            document.Print();
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
            {
                dialog.ShowDialog();
            }
        }
    }
}
