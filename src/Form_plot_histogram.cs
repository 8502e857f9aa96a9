using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    /// <summary>
    /// Column chart of the values (column 1) of a series, counted into equal-width bins from the
    /// smallest to the largest value; the bin count follows Sturges' rule, log2(n) + 1.
    /// </summary>
    public partial class Form_plot_histogram : Form
    {
        public Form_plot_histogram(Cdatamaster datamaster, string selecteddataseries, FormToolkit formtoolkit)
        {
            InitializeComponent();
            this.Text = selecteddataseries;
            try
            {
                double[] values = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 1);
                int nbin = (int)Math.Ceiling(Math.Log(values.Length, 2)) + 1;
                double start = values.Min();
                double end = values.Max();
                double[] counts = CStatsFactory.get_histogram(values, nbin, start, end);
                double[] centres = new double[nbin];
                for (int i = 0; i < nbin; i++)
                {
                    centres[i] = start + (i + 0.5) * (end - start) / nbin;
                }

                Series series = CChartPlot.add_series(chart_plot_histogram, selecteddataseries, centres, counts, SeriesChartType.Column, Color.SteelBlue);
                series["PointWidth"] = "1";
                chart_plot_histogram.ChartAreas[0].AxisX.Title = datamaster.Tables[selecteddataseries].Columns[1].ColumnName;
                chart_plot_histogram.ChartAreas[0].AxisY.Title = "Count";
            }
            catch
            {
                MessageBox.Show("This dataseries is empty. Please generate the values first");
            }
        }
    }
}
