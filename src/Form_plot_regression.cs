/*
 * Reads three one-column arrays through FormToolkit, each from column 1 of its table: predictor
 * values as x, predictand values as y, and the statistics, whose first two entries are taken as
 * slope and intercept. It plots x against y as open circles and draws the fitted line in red,
 * labelled with its equation. An empty x array or fewer than two statistics throws, and any
 * exception ends in one message box.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    /// <summary>
    /// Scatter of predictand values against predictor values, pair by pair, with the fitted line
    /// from the statistics table (row 0 slope, row 1 intercept).
    /// </summary>
    public partial class Form_plot_regression : Form
    {
        public Form_plot_regression(Cdatamaster datamaster, string predictor, string predictand, string statisticstable, FormToolkit formtoolkit)
        {
            InitializeComponent();
            this.Text = predictand + " against " + predictor;
            try
            {
                double[] x = formtoolkit.get_oneColArray_from_datatable(datamaster, predictor, 1);
                double[] y = formtoolkit.get_oneColArray_from_datatable(datamaster, predictand, 1);
                double[] statistics = formtoolkit.get_oneColArray_from_datatable(datamaster, statisticstable, 1);
                double slope = statistics[0];
                double intercept = statistics[1];
                // Two end points are enough for a straight line over the data range; for example,
                // x from 2 to 8 with slope 0.5 and intercept 1 gives (2, 2) and (8, 5).
                double[] xline = { x.Min(), x.Max() };
                double[] yline = { intercept + slope * xline[0], intercept + slope * xline[1] };

                CChartPlot.add_series(chart_plot_regression, predictand, x, y, SeriesChartType.Point, Color.Black);
                CChartPlot.add_series(chart_plot_regression, "y = " + intercept.ToString("G4") + " + " + slope.ToString("G4") + " x", xline, yline, SeriesChartType.Line, Color.Red);
                chart_plot_regression.ChartAreas[0].AxisX.Title = predictor;
                chart_plot_regression.ChartAreas[0].AxisY.Title = predictand;
            }
            catch
            {
                MessageBox.Show("This dataseries is empty. Please generate the values first");
            }
        }
    }
}
