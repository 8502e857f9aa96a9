using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    /// <summary>
    /// Predictor and predictand on the predictor's time axis with the predictand shifted by the
    /// lag m: at time t[i] the predictor x[i] is drawn with the predictand y[i+m].
    /// </summary>
    public partial class Form_plot_lagged_series : Form
    {
        public Form_plot_lagged_series(Cdatamaster datamaster, string predictor, string predictand, int lag, FormToolkit formtoolkit)
        {
            InitializeComponent();
            this.Text = predictor + " and " + predictand + " at lag " + lag.ToString();
            try
            {
                double[] t = formtoolkit.get_oneColArray_from_datatable(datamaster, predictor, 0);
                double[] x = formtoolkit.get_oneColArray_from_datatable(datamaster, predictor, 1);
                double[] y = formtoolkit.get_oneColArray_from_datatable(datamaster, predictand, 1);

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
                chart_plot_lagged_series.ChartAreas[0].AxisY.Title = "Value";
            }
            catch
            {
                MessageBox.Show("This dataseries is empty. Please generate the values first");
            }
        }
    }
}
