using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    /// <summary>
    /// Line plot of a series table, time (column 0) against value (column 1). More series can be
    /// added through Edit > Add series.
    /// </summary>
    public partial class Form_series_plot : Form
    {
        private Cdatamaster datamaster;
        private string selecteddataseries;
        private FormToolkit formtoolkit;
        private string addseries;
        private int nseries = 0;

        public Form_series_plot(Cdatamaster datamasterToUse, string selecteddataseriesToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();

            datamaster = datamasterToUse;
            selecteddataseries = selecteddataseriesToUse;
            formtoolkit = formtoolkitToUse;
            this.Text = selecteddataseries;

            // The caller reads the outcome through showplot right after construction.
            formtoolkit.get_plot_status = add_table(selecteddataseries);
        }

        /// <summary>
        /// Form_select_series sets this to the chosen table before it closes.
        /// </summary>
        public string get_addseries_string
        {
            set { addseries = value; }
        }

        /// <summary>
        /// Adds one table as a line series; false when it can't be read or holds no rows.
        /// </summary>
        private bool add_table(string table)
        {
            try
            {
                double[] x;
                double[] y;
                CChartPlot.get_xy(datamaster, table, formtoolkit, out x, out y);
                if (y.Length == 0)
                {
                    return false;
                }
                CChartPlot.add_series(chart_series_plot, table, x, y, SeriesChartType.Line, CChartPlot.colors[nseries % CChartPlot.colors.Length]);
                if (nseries == 0)
                {
                    CChartPlot.set_axis_titles(chart_series_plot, datamaster, table);
                }
                nseries++;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void addSeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addseries = null;
            Form_select_series form_select_series = new Form_select_series(datamaster, selecteddataseries, this, formtoolkit);
            form_select_series.ShowDialog(this);
            if (!string.IsNullOrEmpty(addseries) && !add_table(addseries))
            {
                MessageBox.Show("The series " + addseries + " can't be plotted.");
            }
        }
    }

    /// <summary>
    /// What the plot windows share: reading series tables and adding a styled series.
    /// </summary>
    internal static class CChartPlot
    {
        internal static readonly Color[] colors = { Color.Black, Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple };

        /// <summary>
        /// Column 0 (time as number or DateTime) and column 1 of a series table; a one-column
        /// table gives its values against the row number 1..n.
        /// </summary>
        internal static void get_xy(Cdatamaster datamaster, string table, FormToolkit formtoolkit, out double[] x, out double[] y)
        {
            if (datamaster.Tables[table].Columns.Count == 1)
            {
                y = formtoolkit.get_oneColArray_from_datatable(datamaster, table, 0);
                x = get_index(y.Length);
            }
            else
            {
                x = formtoolkit.get_oneColArray_from_datatable(datamaster, table, 0);
                y = formtoolkit.get_oneColArray_from_datatable(datamaster, table, 1);
            }
        }

        /// <summary>
        /// Axis titles from the table's column names (time and value, or index and value).
        /// </summary>
        internal static void set_axis_titles(Chart chart, Cdatamaster datamaster, string table)
        {
            System.Data.DataColumnCollection cols = datamaster.Tables[table].Columns;
            chart.ChartAreas[0].AxisX.Title = cols.Count > 1 ? cols[0].ColumnName : "Index";
            chart.ChartAreas[0].AxisY.Title = cols[cols.Count > 1 ? 1 : 0].ColumnName;
        }

        internal static double[] get_index(int n)
        {
            double[] index = new double[n];
            for (int i = 0; i < n; i++)
            {
                index[i] = i + 1;
            }
            return index;
        }

        internal static Series add_series(Chart chart, string name, double[] x, double[] y, SeriesChartType type, Color color)
        {
            Series series = new Series(name);
            series.ChartType = type;
            series.Color = color;
            if (type == SeriesChartType.Point)
            {
                series.MarkerStyle = MarkerStyle.Circle;
                series.MarkerSize = 5;
                series.MarkerColor = Color.White;
                series.MarkerBorderColor = color;
                series.MarkerBorderWidth = 1;
            }
            series.Points.DataBindXY(x, y);
            chart.Series.Add(series);
            return series;
        }
    }
}
