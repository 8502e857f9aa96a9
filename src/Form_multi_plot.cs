/*
 * Draws several datamaster tables as line series on one chart. Each table goes through add_table,
 * which reads x and y with CChartPlot.get_xy and adds a series with its own colour and dash style.
 * One constructor plots a series with its fit, and the other plots a projection's mean, bounds and
 * sample paths. The axis titles come from the first series or from the mean table. If any step
 * throws, the message box is shown, and series added before the failure stay on the chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    /// <summary>
    /// Several [time, value] tables on one time axis: a series with its trend or AR fit, or a
    /// projection's mean, bounds and three sample paths.
    /// </summary>
    public partial class Form_multi_plot : Form
    {
        private Cdatamaster datamaster;
        private FormToolkit formtoolkit;

        /// <summary>
        /// The input series in black and its trend or fit in red.
        /// </summary>
        public Form_multi_plot(Cdatamaster datamasterToUse, string selectedseriesToUse, string selectedfitToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            formtoolkit = formtoolkitToUse;
            this.Text = selectedseriesToUse + " and " + selectedfitToUse;
            try
            {
                // The legend names here are the table names themselves, so the two tables must
                // differ, because a chart's series names must be unique.
                add_table(selectedseriesToUse, selectedseriesToUse, Color.Black, ChartDashStyle.Solid);
                add_table(selectedfitToUse, selectedfitToUse, Color.Red, ChartDashStyle.Solid);
                CChartPlot.set_axis_titles(chart_multi_plot, datamaster, selectedseriesToUse);
            }
            catch
            {
                MessageBox.Show("This dataseries is empty. Please generate the values first");
            }
        }

        /// <summary>
        /// The projection envelope: mean, lower and upper bound (dashed) and three sample paths.
        /// </summary>
        public Form_multi_plot(Cdatamaster datamasterToUse, string meanToUse, string lowerToUse, string upperToUse, string rand1ToUse, string rand2ToUse, string rand3ToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            formtoolkit = formtoolkitToUse;
            this.Text = meanToUse;
            try
            {
                // The sample paths are added first and the mean last, so the mean is drawn over
                // the other lines.
                add_table(rand1ToUse, "Sample path 1", Color.Green, ChartDashStyle.Solid);
                add_table(rand2ToUse, "Sample path 2", Color.DarkOrange, ChartDashStyle.Solid);
                add_table(rand3ToUse, "Sample path 3", Color.Purple, ChartDashStyle.Solid);
                // Both bounds share the same colour and dash, and only their legend names tell
                // them apart.
                add_table(lowerToUse, "Lower bound", Color.Blue, ChartDashStyle.Dash);
                add_table(upperToUse, "Upper bound", Color.Blue, ChartDashStyle.Dash);
                add_table(meanToUse, "Mean", Color.Black, ChartDashStyle.Solid);
                CChartPlot.set_axis_titles(chart_multi_plot, datamaster, meanToUse);
            }
            catch
            {
                MessageBox.Show("This dataseries is empty. Please generate the values first");
            }
        }

        /// <summary>
        /// Here table is the datamaster table to read, and name is the legend label.
        /// </summary>
        private void add_table(string table, string name, Color color, ChartDashStyle dash)
        {
            double[] x;
            double[] y;
            CChartPlot.get_xy(datamaster, table, formtoolkit, out x, out y);
            // add_series returns the Series it added, so the dash style can be set after the
            // series is already on the chart.
            CChartPlot.add_series(chart_multi_plot, name, x, y, SeriesChartType.Line, color).BorderDashStyle = dash;
        }
    }
}
