using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    /// <summary>
    /// Predictor and predictand on the predictor's time axis with the predictand shifted by the
    /// lag m: at time t[i] the predictor x[i] is drawn with the predictand y[i+m]. Both are shown
    /// as z-scores so that series in different units share the one value axis.
    /// </summary>
    public partial class Form_plot_lagged_series : Form
    {
        public Form_plot_lagged_series(Cdatamaster datamaster, string predictor, string predictand, int lag, FormToolkit formtoolkit)
        {
            InitializeComponent();
            this.Text = predictor + " and " + predictand + " at lag " + lag.ToString();
            try
            {
                double mean;
                double variance;
                double[] t = formtoolkit.get_oneColArray_from_datatable(datamaster, predictor, 0);
                double[] x = CStatsFactory.CStandardizeFactory.get_standardize_z(formtoolkit.get_oneColArray_from_datatable(datamaster, predictor, 1), out mean, out variance);
                double[] y = CStatsFactory.CStandardizeFactory.get_standardize_z(formtoolkit.get_oneColArray_from_datatable(datamaster, predictand, 1), out mean, out variance);

                List<double> tlagged = new List<double>();
                List<double> ylagged = new List<double>();
                for (int i = Math.Max(0, -lag); i < t.Length && i + lag < y.Length; i++)
                {
                    tlagged.Add(t[i]);
                    ylagged.Add(y[i + lag]);
                }

                CChartPlot.add_series(chart_plot_lagged_series, predictor, t, x, SeriesChartType.Line, Color.Black);
                CChartPlot.add_series(chart_plot_lagged_series, predictand + " (lag " + lag.ToString() + ")", tlagged.ToArray(), ylagged.ToArray(), SeriesChartType.Line, Color.Red);
                chart_plot_lagged_series.ChartAreas[0].AxisX.Title = datamaster.Tables[predictor].Columns[0].ColumnName;
                chart_plot_lagged_series.ChartAreas[0].AxisY.Title = "Standardized value";
            }
            catch
            {
                MessageBox.Show("This dataseries is empty. Please generate the values first");
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CChartPlot.save_image(chart_plot_lagged_series);
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CChartPlot.copy_image(chart_plot_lagged_series);
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chart_plot_lagged_series.Printing.PrintPreview();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chart_plot_lagged_series.Printing.Print(true);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
