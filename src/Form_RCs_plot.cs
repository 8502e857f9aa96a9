using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    /// <summary>
    /// The SSA input series and the sum of the chosen reconstructed components on the input's
    /// time axis; the RC numbers are in the title.
    /// </summary>
    public partial class Form_RCs_plot : Form
    {
        public Form_RCs_plot(Cdatamaster datamaster, string selecteddataseries, double[] rcsum, int[] rcnumbers, FormToolkit formtoolkit)
        {
            InitializeComponent();
            string rcs = "RC " + string.Join(", ", rcnumbers);
            this.Text = selecteddataseries + " - " + rcs;
            try
            {
                double[] x;
                double[] y;
                CChartPlot.get_xy(datamaster, selecteddataseries, formtoolkit, out x, out y);
                CChartPlot.add_series(chart_RCs_plot, selecteddataseries, x, y, SeriesChartType.Line, Color.Black);
                CChartPlot.add_series(chart_RCs_plot, "Sum of " + rcs, x, rcsum, SeriesChartType.Line, Color.Red);
                CChartPlot.set_axis_titles(chart_RCs_plot, datamaster, selecteddataseries);
            }
            catch
            {
                MessageBox.Show("This dataseries is empty. Please generate the values first");
            }
        }
    }
}
