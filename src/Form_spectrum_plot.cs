/*
 * Shows a power spectrum from the shared data table in a chart, in one of three modes picked by
 * the constructor: SSA (power with error bars), Fourier (power with a red-noise curve and 90/95/99
 * significance curves) and MEM (power only). Each constructor reads columns 0 to 3 of the named
 * tables through formtoolkit. It builds one series per x variant (wave number, period, frequency),
 * adds them all to the chart and then calls UpdateChartSettings. UpdateChartSettings enables only
 * the series that match the current x choice and sets the x-axis range. The menu handlers change
 * the x-choice flags, the check marks, the log scales and the overlay toggles, then call
 * UpdateChartSettings again. The mode flags, the x-choice flags and the menu Checked states
 * together decide what is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    public partial class Form_spectrum_plot : Form
    {
        /// <summary>
        /// SSA mode. It reads the power table and a separate table of error values. It builds lower
        /// and upper bounds as power minus and plus error. It reorders the period and frequency
        /// data into sorted order and creates a line series and an error-bar series for each of the
        /// three x variants.
        /// </summary>
        public Form_spectrum_plot(Cdatamaster datamasterToUse, string selecteddataseriesToUse, string selectederrorToUse, FormToolkit formtoolkitToUse)
        {
            // Must run first: it creates chart_spectrum_plot, its chart area and legend, and every
            // menu item that the lines below read or set.
            InitializeComponent();

            datamaster = datamasterToUse;
            selecteddataseries = selecteddataseriesToUse;
            selectederror = selectederrorToUse;
            formtoolkit = formtoolkitToUse;
            // In every constructor exactly one of fourier, SSA and MEM is true.
            // UpdateChartSettings and the x-axis click handlers branch on these flags to decide
            // which series exist and how the axis is set.
            fourier = false;
            SSA = true;
            MEM = false;

            // The window caption becomes the table name of the plotted series.
            this.Text = selecteddataseries;

            // SSA mode has no red-noise or significance series, so the whole significance submenu
            // is made unavailable.
            showSigTestToolStripMenuItem.Enabled = false;
            
            
            // Get values from the datatable

            //Getting x - data
            xtemp = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 0);
            // n holds the row count taken from column 0. The loops below use x_wavenumber.Length
            // instead, which comes from the same column.
            n = xtemp.Length;
            // Each table read in this form uses the same column layout: 0 holds the wave number
            // (component), 1 the period, 2 the frequency and 3 the power.
            x_wavenumber = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 0);
            x_period = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 1);
            x_frequency = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 2);
            //Getting y - data (power spectrum)

            y = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 3);
            // y_wavenumber keeps the power in the table's row order and is later paired with
            // x_wavenumber, which is never reordered.
            y_wavenumber = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 3);
            double[] y_frequency_temp = new double[x_frequency.Length];
            double[] y_period_temp = new double[x_period.Length];
            // These are filled one index at a time in the reorder loop below, so they only need
            // the right length here.
            y_frequency = new double[x_frequency.Length];
            y_period = new double[x_period.Length];
            // Both temporaries receive the power column in row order. They are read through xorder
            // so that each power lands next to its sorted frequency or period.
            y_frequency_temp = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 3);
            y_period_temp = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 3);

            //Getting y - data error (uncertasiny)
            error_wavenumber = formtoolkit.get_oneColArray_from_datatable(datamaster, selectederror, 3);
            // The error column is read three times. error_frequency and error_period are later
            // overwritten with the same values in frequency order.
            error_period = formtoolkit.get_oneColArray_from_datatable(datamaster, selectederror, 3);
            error_frequency = formtoolkit.get_oneColArray_from_datatable(datamaster, selectederror, 3);
            // All six bound arrays are sized by the wave-number length. The loops below index
            // x_frequency, x_period, y and the error arrays up to that length, so every column
            // read here must have the same number of rows or an IndexOutOfRangeException follows.
            error_lower_wavenumber = new double[x_wavenumber.Length];
            error_upper_wavenumber = new double[x_wavenumber.Length];
            error_lower_period = new double[x_wavenumber.Length];
            error_upper_period = new double[x_wavenumber.Length];
            error_lower_frequency = new double[x_wavenumber.Length];
            error_upper_frequency = new double[x_wavenumber.Length];

          // SSA was set true above, so in this constructor the bounds are always computed.
          if (SSA==true)
            {
                for (int i = 0; i < x_wavenumber.Length; i++)
                {
                    // The bounds are symmetric around the power. For example, a power of 5.0 with
                    // an error of 0.4 gives a lower bound of 4.6 and an upper bound of 5.4.
                    error_lower_wavenumber[i] = y_wavenumber[i] - error_wavenumber[i];
                    error_upper_wavenumber[i] = y_wavenumber[i] + error_wavenumber[i];                    
                    }
            }


            //for chart data to add reverse points
            double[] x_frequency_temp = new double[x_frequency.Length];
            // Array.Sort works in place, so the columns are copied first. The fields are pointed
            // at the sorted copies only after sorting.
            double[] x_period_temp = new double[x_period.Length];
             
            for (int i = 0; i < x_wavenumber.Length; i++)
            {
                x_frequency_temp[i] = x_frequency[i];
                x_period_temp[i] = x_period[i];
            }
            // xorder starts as the identity permutation 0, 1, 2, …, n-1 and records, after
            // sorting, which original row sits at each sorted position.
            int[] xorder = new int[x_wavenumber.Length];
            for (int i = 0; i < x_wavenumber.Length; i++)
            {
                // The first slot is 0 and each later slot is one more than the previous one, so
                // for n = 4 xorder becomes {0, 1, 2, 3}.
                if (i == 0)
                {
                    xorder[i] = 0;
                }
                else
                {
                    xorder[i] = xorder[i - 1] + 1;
                }

            }

            // Array.Sort(keys, items) sorts the frequencies ascending and moves the xorder entries
            // along with them. For frequencies {0.3, 0.1, 0.2} the keys become {0.1, 0.2, 0.3} and
            // xorder becomes {1, 2, 0}.
            System.Array.Sort(x_frequency_temp, xorder);
            // Period is sorted ascending and then reversed, giving descending order, for example
            // {2, 10, 5} becomes {10, 5, 2}. This sort does not touch xorder.
            System.Array.Sort(x_period_temp);
            System.Array.Reverse(x_period_temp);
            // From here on x_frequency is ascending and x_period is descending.
            // UpdateChartSettings later takes its Min and Max from these sorted arrays.
            x_frequency = x_frequency_temp;
            x_period = x_period_temp;

            // Reorder loop: position i receives the values of the original row xorder[i]. With
            // xorder {1, 2, 0}, y_frequency becomes {y[1], y[2], y[0]}, which matches the sorted
            // frequencies {0.1, 0.2, 0.3}.
            for (int i = 0 ; i < x_wavenumber.Length; i++)
            {
                y_frequency[i] = y_frequency_temp[xorder[i]];
                // y_period uses the frequency permutation. Its pairing with the descending
                // x_period holds only when descending period order matches ascending frequency
                // order row for row.
                y_period[i] = y_period_temp[xorder[i]];             
                // The period and frequency bounds are permuted the same way, so each bar stays
                // with its own power value.
                error_lower_period[i] = error_lower_wavenumber[xorder[i]];
                error_upper_period[i] = error_upper_wavenumber[xorder[i]];
                error_lower_frequency[i] = error_lower_wavenumber[xorder[i]];
                error_upper_frequency[i] = error_upper_wavenumber[xorder[i]];
            }

            // DataBindXY pairs x[i] with y[i] position by position. The wave-number series keeps
            // the table's row order, while the other two use the reordered arrays.
            series_wavenumber.Points.DataBindXY(x_wavenumber, y_wavenumber);
            series_period.Points.DataBindXY(x_period, y_period);
            series_frequency.Points.DataBindXY(x_frequency, y_frequency);

            // An ErrorBar series with three Y values per point treats them as center, lower and
            // upper, in the order they are passed to AddXY below.
            errorBarSeries_wavenumber.ChartType = SeriesChartType.ErrorBar;
            errorBarSeries_wavenumber.MarkerSize = 6;
            errorBarSeries_wavenumber.YValuesPerPoint = 3;
            errorBarSeries_wavenumber.Color = Color.Black;
            errorBarSeries_wavenumber.MarkerStyle = MarkerStyle.None;
            // PointWidth is a chart custom property given as a string. It sets the relative width
            // of each bar's end caps, and the markers are switched off so only the bars show.
            errorBarSeries_wavenumber["PointWidth"] = ".7";
                          
            // The same style is used for the period error bars.
            errorBarSeries_period.ChartType = SeriesChartType.ErrorBar;
            errorBarSeries_period.MarkerSize = 6;
            errorBarSeries_period.YValuesPerPoint = 3;
            errorBarSeries_period.Color = Color.Black;
            errorBarSeries_period.MarkerStyle = MarkerStyle.None;
            errorBarSeries_period["PointWidth"] = ".7";
    
            // The same style is used for the frequency error bars.
            errorBarSeries_frequency.ChartType = SeriesChartType.ErrorBar;
            errorBarSeries_frequency.MarkerSize = 6;
            errorBarSeries_frequency.YValuesPerPoint = 3;
            errorBarSeries_frequency.Color = Color.Black;
            errorBarSeries_frequency.MarkerStyle = MarkerStyle.None;
            errorBarSeries_frequency["PointWidth"] = ".7";

               // One error-bar point is added per row for each x variant. Index i runs over the
               // sorted order for period and frequency and over the row order for wave number.
               for (int i = 0; i < x_wavenumber.Length; i++)
               {
                   // The raw errors are stored in frequency order too. The bars below are drawn
                   // from the lower and upper bound arrays, not from these two arrays.
                   error_frequency[i] = error_wavenumber[xorder[i]];
                   error_period[i] = error_wavenumber[xorder[i]];
                   // The call passes x, center, lower and upper. For the example row with power
                   // 5.0 and error 0.4 the bar spans 4.6 to 5.4 at that x.
                   errorBarSeries_wavenumber.Points.AddXY(x_wavenumber[i], y_wavenumber[i], error_lower_wavenumber[i], error_upper_wavenumber[i]);
                   errorBarSeries_period.Points.AddXY(x_period[i],y_period[i], error_lower_period[i], error_upper_period[i]);
                   errorBarSeries_frequency.Points.AddXY(x_frequency[i], y_frequency[i], error_lower_frequency[i], error_upper_frequency[i]);
               }
               
            // Series order in the chart is wavenumber, period, frequency and then the three
            // error-bar series, indices 0 to 5. The tooltip lines at the end rely on this order.
            chart_spectrum_plot.Series.Add(series_wavenumber);
            chart_spectrum_plot.Series.Add(series_period);
            chart_spectrum_plot.Series.Add(series_frequency);
            // The error-bar series are added after the line series, so they occupy indices 3, 4
            // and 5.
            chart_spectrum_plot.Series.Add(errorBarSeries_wavenumber);
            chart_spectrum_plot.Series.Add(errorBarSeries_period);
            chart_spectrum_plot.Series.Add(errorBarSeries_frequency);

            // Getting error series
            
            errorBarSeries_wavenumber.ChartType = SeriesChartType.ErrorBar;
            // The error-bar properties are set again after the series are in the chart, with the
            // same values as above.
            errorBarSeries_wavenumber.MarkerSize = 6;
            errorBarSeries_wavenumber.YValuesPerPoint = 3;
            errorBarSeries_wavenumber.Color = Color.Black;
            errorBarSeries_wavenumber.MarkerStyle = MarkerStyle.None;
            errorBarSeries_wavenumber["PointWidth"] = ".7";

            errorBarSeries_period.ChartType = SeriesChartType.ErrorBar;
            errorBarSeries_period.MarkerSize = 6;
            errorBarSeries_period.YValuesPerPoint = 3;
            errorBarSeries_period.Color = Color.Black;
            errorBarSeries_period.MarkerStyle = MarkerStyle.None;
            errorBarSeries_period["PointWidth"] = ".7";

            errorBarSeries_frequency.ChartType = SeriesChartType.ErrorBar;
            errorBarSeries_frequency.MarkerSize = 6;
            errorBarSeries_frequency.YValuesPerPoint = 3;
            errorBarSeries_frequency.Color = Color.Black;
            errorBarSeries_frequency.MarkerStyle = MarkerStyle.None;
            errorBarSeries_frequency["PointWidth"] = ".7";

            //Set the chart series
            series_wavenumber.ChartType = SeriesChartType.Line;
            // PixelPointWidth is a custom property given as a string and fixes the width in
            // pixels.
            series_wavenumber["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_wavenumber.Color = Color.Black;
            // Each point gets a white-filled circle with a black border on top of the black line.
            series_wavenumber.MarkerStyle = MarkerStyle.Circle;//Circle
            series_wavenumber.MarkerSize = 5;
            series_wavenumber.MarkerColor = Color.White;
            series_wavenumber.MarkerBorderColor = Color.Black;
            series_wavenumber.MarkerBorderWidth = 1;//BorderPixles

            // The period series uses the same style as the wave-number series.
            series_period.ChartType = SeriesChartType.Line;
            series_period["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_period.Color = Color.Black;
            series_period.MarkerStyle = MarkerStyle.Circle;//Circle
            series_period.MarkerSize = 5;
            series_period.MarkerColor = Color.White;
            series_period.MarkerBorderColor = Color.Black;
            series_period.MarkerBorderWidth = 1;//BorderPixles

            // The frequency series uses the same style.
            series_frequency.ChartType = SeriesChartType.Line;
            series_frequency["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_frequency.Color = Color.Black;
            series_frequency.MarkerStyle = MarkerStyle.Circle;//Circle
            series_frequency.MarkerSize = 5;
            series_frequency.MarkerColor = Color.White;
            series_frequency.MarkerBorderColor = Color.Black;
            series_frequency.MarkerBorderWidth = 1;//BorderPixles

            // Both bounds are taken from the wave-number column. This constructor uses only xmax,
            // for the initial axis maximum.
            xmin = x_wavenumber.Min();
            xmax = x_wavenumber.Max();

            
            // Edit items

            //set checked menu item
            waveNumberToolStripMenuItem.Checked = true;

            //update x axis titles           
            chart_spectrum_plot.ChartAreas[0].AxisX.Title = "Component Number";

            // Update significance testing items
            redNoiseNullHypothesisToolStripMenuItem.Enabled = false;
            // The submenu items are disabled as well as their parent, so none of the overlay
            // toggles can be clicked in this mode.
            significance90ToolStripMenuItem.Enabled = false;
            significance95ToolStripMenuItem.Enabled = false;
            significance99ToolStripMenuItem.Enabled = false;

            //Update scale items
            xaxisLinearToolStripMenuItem.Checked = true;
            // Both axes start as linear, which matches the chart's default of non-logarithmic
            // axes.
            yaxisLinearToolStripMenuItem.Checked = true;



            //Chart settings and Color options 
                // x-axis 

            chart_spectrum_plot.ChartAreas[0].AxisX.RoundAxisValues();
                // Titles, Legend and Color

            chart_spectrum_plot.Legends[0].Docking = Docking.Top;
            // The legend sits centered above the plot area in a 12-point font.
            chart_spectrum_plot.Legends[0].Alignment = StringAlignment.Center;
            chart_spectrum_plot.Legends[0].Font = new Font("Microsoft Sans Serif", 12);
            

            // Major grid lines are turned off on both axes.
            chart_spectrum_plot.ChartAreas[0].AxisX.MajorGrid.Enabled = false;//Remove gridlines between sample 
            chart_spectrum_plot.ChartAreas[0].AxisY.MajorGrid.Enabled = false;

            // Scrolling and zooming in

            chart_spectrum_plot.ChartAreas[0].CursorX.IsUserEnabled = true;
            // Users can drag a range along the x axis to zoom in. The scroll bar for the zoomed
            // view is drawn inside the plot area.
            chart_spectrum_plot.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart_spectrum_plot.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            chart_spectrum_plot.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;


            // Make background of chart invisible so background of form shows through
            chart_spectrum_plot.ChartAreas[0].BackColor = Color.Transparent;


            // This initial range runs from 0 to the largest wave number. UpdateChartSettings below
            // sets the range again from the menu state.
            chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = 0;
            chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = xmax;
            // With only # placeholders, 1234.567 shows as "1234.57" on x, and a value of exactly
            // zero formats as an empty string.
            chart_spectrum_plot.ChartAreas[0].AxisX.LabelStyle.Format = "###.##";
            chart_spectrum_plot.ChartAreas[0].AxisY.LabelStyle.Format = "###.###";

            // This runs after every series is added and the menu states are set. Because the
            // wavenumber flag starts true, the period and frequency series and their error bars
            // are disabled here.
            UpdateChartSettings();

            //Setup the mouse tooltip from which values will be displayed
            chart_spectrum_plot.Series[0].ToolTip = "#VALX, #VALY";
            // Tooltips show x and y for Series[0] and Series[1] only, which are the wave-number
            // and period power lines. The other series get no tooltip.
            chart_spectrum_plot.Series[1].ToolTip = "#VALX, #VALY";

        }

        /// <summary>
        /// Fourier mode. It reads the power table plus four more tables (red noise, 90%, 95% and
        /// 99%), each with the same four-column layout. It binds one line per x variant for each
        /// table, giving fifteen series, and lets the significance menu switch the overlays on and
        /// off.
        /// </summary>
        public Form_spectrum_plot(Cdatamaster datamasterToUse, string selecteddataseriesToUse, string selectedrednoiseToUse, string selectedsig90ToUse, string selectedsig95ToUse, string selectedsig99ToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            selecteddataseries = selecteddataseriesToUse;
            selectedrednoise = selectedrednoiseToUse;
            selectedsig90 = selectedsig90ToUse;
            selectedsig95 = selectedsig95ToUse;
            selectedsig99 = selectedsig99ToUse;
            formtoolkit = formtoolkitToUse;

            // Only fourier is true, so UpdateChartSettings runs its Fourier branch and the overlay
            // block.
            SSA = false;
            fourier = true;
            MEM = false;
            
            this.Text = selecteddataseries;

            // The significance submenu stays available in this mode.
            showSigTestToolStripMenuItem.Enabled = true;

            // Get values from the datatable

            //Getting x - data
            x_wavenumber = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 0); //wavenumber
            x_period = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 1);//period
            x_frequency = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 2);//frequency
            //Getting y - data (power spectrum)
            y = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 3);//power

            //Getting x - data
            x_rednoise_wavenumber = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedrednoise, 0);//wavenumber
            // Red-noise x columns are read from their own table. The red-noise series are plotted
            // against these columns, not against the power table's x values.
            x_rednoise_period = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedrednoise, 1);//period
            x_rednoise_frequency = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedrednoise, 2);//frequency
            //Getting y - data (power spectrum)
            y_rednoise = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedrednoise, 3);//red noise

            //Getting x - data
            x_wavenumber_sig90 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig90, 0);//wavenumber
            // Each significance table gives its own x columns, so each curve can have its own
            // point count.
            x_period_sig90 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig90, 1);//period
            x_frequency_sig90 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig90, 2);//frequency
            //Getting y - data (power spectrum)
            y_sig90 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig90, 3);//sig90

            //Getting x - data
            x_wavenumber_sig95 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig95, 0);//wavenumber
            x_period_sig95 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig95, 1);//period
            x_frequency_sig95 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig95, 2);//frequency
            //Getting y - data (power spectrum)
            y_sig95 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig95, 3);//sig95

            //Getting x - data
            x_wavenumber_sig99 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig99, 0);//wavenumber
            x_period_sig99 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig99, 1);//period
            x_frequency_sig99 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig99, 2);//frequency
            //Getting y - data (power spectrum)
            y_sig99 = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedsig99, 3);//sig99

            // Extract the x y values to set the data series

             series_wavenumber.Points.DataBindXY(x_wavenumber, y);
             // Unlike SSA mode, the power column is bound in row order to each of the three x
             // columns, with no sorting.
             series_period.Points.DataBindXY(x_period, y);
             series_frequency.Points.DataBindXY(x_frequency, y);

            //Set the chart series
            series_wavenumber.ChartType = SeriesChartType.Line;
            // The power lines use the same black line and white circle markers as in SSA mode.
            series_wavenumber["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_wavenumber.Color = Color.Black;
            series_wavenumber.MarkerStyle = MarkerStyle.Circle;//Circle
            series_wavenumber.MarkerSize = 5;
            series_wavenumber.MarkerColor = Color.White;
            series_wavenumber.MarkerBorderColor = Color.Black;
            series_wavenumber.MarkerBorderWidth = 1;//BorderPixles

            // The period power line uses the same style.
            series_period.ChartType = SeriesChartType.Line;
            series_period["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_period.Color = Color.Black;
            series_period.MarkerStyle = MarkerStyle.Circle;//Circle
            series_period.MarkerSize = 5;
            series_period.MarkerColor = Color.White;
            series_period.MarkerBorderColor = Color.Black;
            series_period.MarkerBorderWidth = 1;//BorderPixles

            // The frequency power line uses the same style.
            series_frequency.ChartType = SeriesChartType.Line;
            series_frequency["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_frequency.Color = Color.Black;
            series_frequency.MarkerStyle = MarkerStyle.Circle;//Circle
            series_frequency.MarkerSize = 5;
            series_frequency.MarkerColor = Color.White;
            series_frequency.MarkerBorderColor = Color.Black;
            series_frequency.MarkerBorderWidth = 1;//BorderPixles

            
            
            //Set the chart series
            series_rednoise_wavenumber.ChartType = SeriesChartType.Line;
            // All three red-noise series share y_rednoise and differ only in the x column. They
            // are drawn in red with no markers.
            series_rednoise_wavenumber.Color = Color.Red;
            series_rednoise_wavenumber.Points.DataBindXY(x_rednoise_wavenumber, y_rednoise);

            series_rednoise_period.ChartType = SeriesChartType.Line;
            series_rednoise_period.Color = Color.Red;
            series_rednoise_period.Points.DataBindXY(x_rednoise_period, y_rednoise);

            series_rednoise_frequency.ChartType = SeriesChartType.Line;
            series_rednoise_frequency.Color = Color.Red;
            series_rednoise_frequency.Points.DataBindXY(x_rednoise_frequency, y_rednoise);
            
            //Set the chart series
            series_sig90_wavenumber.ChartType = SeriesChartType.Line;
            // The significance levels are told apart by color and dash pattern: 90% in light blue
            // dash-dot, 95% in blue dash and 99% in dark blue dash-dot-dot.
            series_sig90_wavenumber.Points.DataBindXY(x_wavenumber_sig90, y_sig90);
            series_sig90_wavenumber.Color = Color.LightBlue;
            series_sig90_wavenumber.BorderDashStyle = ChartDashStyle.DashDot;

            series_sig90_period.ChartType = SeriesChartType.Line;
            series_sig90_period.Points.DataBindXY(x_period_sig90, y_sig90);
            series_sig90_period.Color = Color.LightBlue;
            series_sig90_period.BorderDashStyle = ChartDashStyle.DashDot;

            series_sig90_frequency.ChartType = SeriesChartType.Line;
            series_sig90_frequency.Points.DataBindXY(x_frequency_sig90, y_sig90);
            series_sig90_frequency.Color = Color.LightBlue;
            series_sig90_frequency.BorderDashStyle = ChartDashStyle.DashDot;

            //Set the chart series
            series_sig95_wavenumber.ChartType = SeriesChartType.Line;
            // The 95% curves are blue with a plain dash.
            series_sig95_wavenumber.Points.DataBindXY(x_wavenumber_sig95, y_sig95);
            series_sig95_wavenumber.Color = Color.Blue;
            series_sig95_wavenumber.BorderDashStyle = ChartDashStyle.Dash;

            series_sig95_period.ChartType = SeriesChartType.Line;
            series_sig95_period.Points.DataBindXY(x_period_sig95, y_sig95);
            series_sig95_period.Color = Color.Blue;
            series_sig95_period.BorderDashStyle = ChartDashStyle.Dash;

            series_sig95_frequency.ChartType = SeriesChartType.Line;
            series_sig95_frequency.Points.DataBindXY(x_frequency_sig95, y_sig95);
            series_sig95_frequency.Color = Color.Blue;
            series_sig95_frequency.BorderDashStyle = ChartDashStyle.Dash;

            //Set the chart series
            series_sig99_wavenumber.ChartType = SeriesChartType.Line;
            // The 99% curves are dark blue with a dash-dot-dot pattern.
            series_sig99_wavenumber.Points.DataBindXY(x_wavenumber_sig99, y_sig99);
            series_sig99_wavenumber.Color = Color.DarkBlue;
            series_sig99_wavenumber.BorderDashStyle = ChartDashStyle.DashDotDot;

            series_sig99_period.ChartType = SeriesChartType.Line;
            series_sig99_period.Points.DataBindXY(x_period_sig99, y_sig99);
            series_sig99_period.Color = Color.DarkBlue;
            series_sig99_period.BorderDashStyle = ChartDashStyle.DashDotDot;

            series_sig99_frequency.ChartType = SeriesChartType.Line;
            series_sig99_frequency.Points.DataBindXY(x_frequency_sig99, y_sig99);
            series_sig99_frequency.Color = Color.DarkBlue;
            series_sig99_frequency.BorderDashStyle = ChartDashStyle.DashDotDot;



            // Series indices in the chart: 0 to 2 are power, 3 to 5 are red noise, 6 to 8 are 90%,
            // 9 to 11 are 95% and 12 to 14 are 99%. Within each group the order is wave number,
            // period, frequency.
            chart_spectrum_plot.Series.Add(series_wavenumber);
            chart_spectrum_plot.Series.Add(series_period);
            chart_spectrum_plot.Series.Add(series_frequency);
            chart_spectrum_plot.Series.Add(series_rednoise_wavenumber);
            chart_spectrum_plot.Series.Add(series_rednoise_period);
            chart_spectrum_plot.Series.Add(series_rednoise_frequency);
            chart_spectrum_plot.Series.Add(series_sig90_wavenumber);
            chart_spectrum_plot.Series.Add(series_sig90_period);
            chart_spectrum_plot.Series.Add(series_sig90_frequency) ;
            chart_spectrum_plot.Series.Add(series_sig95_wavenumber);
            chart_spectrum_plot.Series.Add(series_sig95_period);
            chart_spectrum_plot.Series.Add(series_sig95_frequency);
            chart_spectrum_plot.Series.Add(series_sig99_wavenumber);
            chart_spectrum_plot.Series.Add(series_sig99_period);
            chart_spectrum_plot.Series.Add(series_sig99_frequency);
            
            // Both bounds come from the power table's wave-number column.
            xmin = x_wavenumber.Min();
            xmax = x_wavenumber.Max();


            // Edit items

            //set checked menu item
            waveNumberToolStripMenuItem.Checked = true;

            //update x axis titles           
            chart_spectrum_plot.ChartAreas[0].AxisX.Title = "Wave Number";

            // Update significance testing items
            redNoiseNullHypothesisToolStripMenuItem.Checked = true;
            // At start the red-noise curve and the 95% curve are shown and the 90% and 99% curves
            // are hidden. UpdateChartSettings turns these check marks into series visibility.
            significance90ToolStripMenuItem.Checked = false;
            significance95ToolStripMenuItem.Checked = true;
            significance99ToolStripMenuItem.Checked = false;

            //Update scale items
            xaxisLinearToolStripMenuItem.Checked = true;
            // Both axes start as linear.
            yaxisLinearToolStripMenuItem.Checked = true;



            //Chart settings and Color options 
            // x-axis 

            chart_spectrum_plot.ChartAreas[0].AxisX.RoundAxisValues();
            // Titles, Legend and Color

            chart_spectrum_plot.Legends[0].Docking = Docking.Top;
            chart_spectrum_plot.Legends[0].Alignment = StringAlignment.Center;
            chart_spectrum_plot.Legends[0].Font = new Font("Microsoft Sans Serif", 12);


            chart_spectrum_plot.ChartAreas[0].AxisX.MajorGrid.Enabled = false;//Remove gridlines between sample 
            chart_spectrum_plot.ChartAreas[0].AxisY.MajorGrid.Enabled = false;

            // Scrolling and zooming in

            chart_spectrum_plot.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart_spectrum_plot.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart_spectrum_plot.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            chart_spectrum_plot.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;


            // Make background of chart invisible so background of form shows through
            chart_spectrum_plot.ChartAreas[0].BackColor = Color.Transparent;

 
            // This sets the minimum from the data, but UpdateChartSettings below sets it back to 0
            // in its Fourier branch and again in the linear wave-number branch.
            chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = xmin;
            chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = xmax;
            // VariableCount lets the chart choose the interval between labels from the axis size.
            chart_spectrum_plot.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_spectrum_plot.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_spectrum_plot.ChartAreas[0].AxisX.LabelStyle.Format = "###.##";
            chart_spectrum_plot.ChartAreas[0].AxisY.LabelStyle.Format = "###.###";

            // The call applies the starting state: wave-number series only, with red noise and 95%
            // shown.
            UpdateChartSettings();

            //Setup the mouse tooltip from which values will be displayed
            chart_spectrum_plot.Series[0].ToolTip = "#VALX, #VALY";
            // Tooltips cover Series 0 to 4: the three power lines plus the wave-number and period
            // red-noise lines. By the order above, the red-noise frequency line and all
            // significance lines have no tooltip.
            chart_spectrum_plot.Series[1].ToolTip = "#VALX, #VALY";
            chart_spectrum_plot.Series[2].ToolTip = "#VALX, #VALY";
            chart_spectrum_plot.Series[3].ToolTip = "#VALX, #VALY";
            chart_spectrum_plot.Series[4].ToolTip = "#VALX, #VALY";

        }

        /// <summary>
        /// MEM mode. It reads only the power table and shows one black line per x variant, with no
        /// error bars and no overlays. The x-axis title is "Component" and axis text uses 12-point
        /// fonts.
        /// </summary>
        public Form_spectrum_plot(Cdatamaster datamasterToUse, string selecteddataseriesToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            selecteddataseries = selecteddataseriesToUse;
            formtoolkit = formtoolkitToUse;

            // Only MEM is true, so UpdateChartSettings runs its MEM branch and skips the overlay
            // block.
            SSA = false;
            fourier = false;
            MEM = true;

            this.Text = selecteddataseries;

            // The submenu is enabled here but disabled again further down together with its items,
            // so in this mode it ends up unavailable.
            showSigTestToolStripMenuItem.Enabled = true;

            // Get values from the datatable

            //Getting x - data
            x_wavenumber = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 0); //wavenumber
            // The same four-column layout as in the other modes is used.
            x_period = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 1);//period
            x_frequency = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 2);//frequency
            //Getting y - data (power spectrum)
            y = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 3);//power

            // Extract the x y values to set the data series

            series_wavenumber.Points.DataBindXY(x_wavenumber, y);
            // Power is bound in row order to each x column, as in Fourier mode.
            series_period.Points.DataBindXY(x_period, y);
            series_frequency.Points.DataBindXY(x_frequency, y);

            //Set the chart series
            series_wavenumber.ChartType = SeriesChartType.Line;
            series_wavenumber["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_wavenumber.Color = Color.Black;
            series_wavenumber.MarkerStyle = MarkerStyle.Circle;//Circle
            series_wavenumber.MarkerSize = 5;
            series_wavenumber.MarkerColor = Color.White;
            series_wavenumber.MarkerBorderColor = Color.Black;
            series_wavenumber.MarkerBorderWidth = 1;//BorderPixles

            series_period.ChartType = SeriesChartType.Line;
            series_period["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_period.Color = Color.Black;
            series_period.MarkerStyle = MarkerStyle.Circle;//Circle
            series_period.MarkerSize = 5;
            series_period.MarkerColor = Color.White;
            series_period.MarkerBorderColor = Color.Black;
            series_period.MarkerBorderWidth = 1;//BorderPixles

            series_frequency.ChartType = SeriesChartType.Line;
            series_frequency["PixelPointWidth"] = "1"; // Width of columns in pixels
            series_frequency.Color = Color.Black;
            series_frequency.MarkerStyle = MarkerStyle.Circle;//Circle
            series_frequency.MarkerSize = 5;
            series_frequency.MarkerColor = Color.White;
            series_frequency.MarkerBorderColor = Color.Black;
            series_frequency.MarkerBorderWidth = 1;//BorderPixles


            // Only three series exist in this mode, at indices 0 to 2.
            chart_spectrum_plot.Series.Add(series_wavenumber);
            chart_spectrum_plot.Series.Add(series_period);
            chart_spectrum_plot.Series.Add(series_frequency);

            
            // xmin and xmax are stored but not applied to the axis in this constructor.
            // UpdateChartSettings sets the range instead.
            xmin = x_wavenumber.Min();
            xmax = x_wavenumber.Max();


            // Edit items

            //set checked menu item
            waveNumberToolStripMenuItem.Checked = true;

            //update x axis titles           
            chart_spectrum_plot.ChartAreas[0].AxisX.Title = "Component";

            // Update significance testing items
            showSigTestToolStripMenuItem.Enabled = false;
            // With the parent item and every child disabled, the overlay handlers cannot be
            // reached in MEM mode.
            redNoiseNullHypothesisToolStripMenuItem.Enabled = false;
            significance90ToolStripMenuItem.Enabled = false;
            significance95ToolStripMenuItem.Enabled = false;
            significance99ToolStripMenuItem.Enabled = false;

            //Update scale items
            xaxisLinearToolStripMenuItem.Checked = true;
            // Both axes start as linear.
            yaxisLinearToolStripMenuItem.Checked = true;



            //Chart settings and Color options 
            // x-axis 

            chart_spectrum_plot.ChartAreas[0].AxisX.RoundAxisValues();
            // Titles, Legend and Color

            chart_spectrum_plot.Legends[0].Docking = Docking.Top;
            chart_spectrum_plot.Legends[0].Alignment = StringAlignment.Center;
            chart_spectrum_plot.Legends[0].Font = new Font("Microsoft Sans Serif", 12);


            chart_spectrum_plot.ChartAreas[0].AxisX.MajorGrid.Enabled = false;//Remove gridlines between sample 
            chart_spectrum_plot.ChartAreas[0].AxisY.MajorGrid.Enabled = false;

            // Scrolling and zooming in

            chart_spectrum_plot.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart_spectrum_plot.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart_spectrum_plot.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            chart_spectrum_plot.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;


            // Make background of chart invisible so background of form shows through
            chart_spectrum_plot.ChartAreas[0].BackColor = Color.Transparent;

            // The label formats match those of the other modes.
            chart_spectrum_plot.ChartAreas[0].AxisX.LabelStyle.Format = "###.##";
            chart_spectrum_plot.ChartAreas[0].AxisY.LabelStyle.Format = "###.###";

            // Only this mode enlarges the axis label and title fonts to 12 points.
            chart_spectrum_plot.ChartAreas[0].AxisX.LabelStyle.Font = new Font("Microsoft Sans Serif", 12);
            chart_spectrum_plot.ChartAreas[0].AxisY.LabelStyle.Font = new Font("Microsoft Sans Serif", 12);
            chart_spectrum_plot.ChartAreas[0].AxisX.TitleFont = new Font("Microsoft Sans Serif", 12);
            chart_spectrum_plot.ChartAreas[0].AxisY.TitleFont = new Font("Microsoft Sans Serif", 12);
            // No explicit axis range is set before this call. The MEM branch sets the minimum to 0
            // and the wave-number branch sets the maximum to the largest wave number.
            UpdateChartSettings();

            //Setup the mouse tooltip from which values will be displayed
            chart_spectrum_plot.Series[0].ToolTip = "#VALX, #VALY";

        }

        /// <summary>
        /// datamaster is the store that all columns are read from, through formtoolkit. The
        /// selected strings are the table names passed to get_oneColArray_from_datatable.
        /// </summary>
        private Cdatamaster datamaster;
        private string selecteddataseries;
        /// <summary>
        /// These four names are set only by the Fourier constructor. The other modes leave them
        /// null.
        /// </summary>
        private string selectedrednoise;
        private string selectedsig90;
        private string selectedsig95;
        private string selectedsig99;
        private FormToolkit formtoolkit;
        /// <summary>
        /// This is set only by the SSA constructor and names the table whose column 3 holds the
        /// error values.
        /// </summary>
        private string selectederror;
        private double[,] xdata_error;
        private double[] xtemp_error;
        private double[] temp_y_error;
        private double[] error;
        private double[] error_upper;
        private double[] error_lower;
        /// <summary>
        /// This is assigned only by the SSA constructor.
        /// </summary>
        private int n;
        private double[] x;
        /// <summary>
        /// This holds the power column in row order. Fourier and MEM mode bind it directly to all
        /// three x variants.
        /// </summary>
        private double[] y;
        private double[] temp_y;
        /// <summary>
        /// In SSA mode x_frequency ends up ascending and x_period descending. In the other modes
        /// all three keep the table's row order.
        /// </summary>
        private double[] x_wavenumber;
        private double[] x_frequency;
        private double[] x_period;
        private double[] x_rednoise_wavenumber;
        private double[] x_rednoise_frequency;
        private double[] x_rednoise_period;
        private double[] x_wavenumber_sig90;
        private double[] x_frequency_sig90;
        private double[] x_period_sig90;
        private double[] x_wavenumber_sig95;
        private double[] x_frequency_sig95;
        private double[] x_period_sig95;
        private double[] x_wavenumber_sig99;
        private double[] x_frequency_sig99;
        private double[] x_period_sig99;
        /// <summary>
        /// These are filled only in SSA mode, where y_frequency and y_period are permuted to match
        /// the sorted x arrays.
        /// </summary>
        private double[] y_wavenumber;
        private double[] y_frequency;
        private double[] y_period;
        private double[] y_rednoise_wavenumber;
        private double[] y_rednoise_frequency;
        private double[] y_rednoise_period;
        private double[] y_wavenumber_sig90;
        private double[] y_frequency_sig90;
        private double[] y_period_sig90;
        private double[] y_wavenumber_sig95;
        private double[] y_frequency_sig95;
        private double[] y_period_sig95;
        private double[] y_wavenumber_sig99;
        private double[] y_frequency_sig99;
        private double[] y_period_sig99;
        /// <summary>
        /// The error values and bounds are filled only in SSA mode. The period and frequency arrays
        /// are in frequency-sorted order.
        /// </summary>
        private double[] error_wavenumber;
        private double[] error_frequency;
        private double[] error_period;
        private double[] error_lower_period;
        private double[] error_upper_period;
        private double[] error_lower_frequency;
        private double[] error_upper_frequency;
        private double[] error_lower_wavenumber;
        private double[] error_upper_wavenumber;
        private double[,] xdata;
        private double[,] xdata_rednoise;
        private double[] xtemp;
        private double[] xtemp_rednoise;
        private double[] x_rednoise;
        /// <summary>
        /// This is shared by the three red-noise series, which differ only in their x column.
        /// </summary>
        private double[] y_rednoise;
        private double[] temp_y_rednoise;
        private double[] x_sig90;
        /// <summary>
        /// Each significance level keeps one y column, shared by its three x-variant series.
        /// </summary>
        private double[] y_sig90;
        private double[] temp_y_sig90;
        private double[] x_sig95;
        private double[] y_sig95;
        private double[] temp_y_sig95;
        private double[] x_sig99;
        private double[] y_sig99;
        private double[] temp_y_sig99;
        /// <summary>
        /// These are set from the wave-number column in every constructor.
        /// </summary>
        private double xmin;
        private double xmax;
        /// <summary>
        /// These are the mode flags; each constructor makes exactly one of them true.
        /// </summary>
        private bool fourier;
        private bool SSA;
        private bool MEM;
        /// <summary>
        /// These are the x-choice flags. The click handlers keep exactly one of wavenumber,
        /// frequency and period true, and wavenumber starts true so the first UpdateChartSettings
        /// call shows wave-number series.
        /// </summary>
        private bool frequency;
        private bool period;

        private bool wavenumber = true;
        Series series = new Series();
        Series errorBarSeries = new Series("ErrorBar");
        /// <summary>
        /// Series names must differ within one chart, since the series collection rejects a
        /// duplicate name when a series is added.
        /// </summary>
        Series errorBarSeries_wavenumber = new Series("ErrorBar_wavenumber");
        Series errorBarSeries_frequency = new Series("ErrorBar_frequency");
        Series errorBarSeries_period = new Series("ErrorBar_period");
        /// <summary>
        /// These names appear as the legend entries for the power lines.
        /// </summary>
        Series series_wavenumber = new Series("wavenumber");
        Series series_period = new Series("period");
        Series series_frequency = new Series("frequency");
        /// <summary>
        /// These names label the red-noise curves in the legend.
        /// </summary>
        Series series_rednoise_wavenumber = new Series("rednoise_wavenumber");
        Series series_rednoise_period = new Series("rednoise_period");
        Series series_rednoise_frequency = new Series("rednoise_frequency");
        /// <summary>
        /// These names label the significance curves in the legend.
        /// </summary>
        Series series_sig90_wavenumber = new Series("sig90_wavenumber");
        Series series_sig90_period = new Series("sig90_period");
        Series series_sig90_frequency = new Series("sig90_frequency");
        Series series_sig95_wavenumber = new Series("sig95_wavenumber");
        Series series_sig95_period = new Series("sig95_period");
        Series series_sig95_frequency = new Series("sig95_frequency");
        Series series_sig99_wavenumber = new Series("sig99_wavenumber");
        Series series_sig99_period = new Series("sig99_period");
        Series series_sig99_frequency = new Series("sig99_frequency");
 
        /// <summary>
        /// Brings the chart in line with the current state. It enables the series for the active x
        /// variant in the current mode, shows or hides the Fourier overlays from the check marks,
        /// and then sets the x-axis range, reversal and crossing from the checked x-variant and
        /// x-scale menu items. It is called at the end of every constructor and after every menu
        /// change.
        /// </summary>
        private void UpdateChartSettings()
        {
            // Any exception from the series toggling below is swallowed without notice, and the
            // overlay and axis steps after the block still run.
            try
            {
                // Each x flag enables its own line and error-bar pair and disables the other two
                // pairs. If several flags were true, the later block wins: frequency over period
                // over wavenumber.
                if (SSA == true)
                { 
                    if (wavenumber) {
                        series_wavenumber.Enabled = true;
                        errorBarSeries_wavenumber.Enabled = true;
                        series_period.Enabled = false;
                        errorBarSeries_period.Enabled = false;
                        series_frequency.Enabled = false;
                        errorBarSeries_frequency.Enabled = false;
                    }                         
                    if (period) {
                        series_wavenumber.Enabled = false;
                        errorBarSeries_wavenumber.Enabled = false;
                        series_period.Enabled = true;
                        errorBarSeries_period.Enabled = true;
                        series_frequency.Enabled = false;
                        errorBarSeries_frequency.Enabled = false; }
                    if (frequency) {
                        series_wavenumber.Enabled = false;
                        errorBarSeries_wavenumber.Enabled = false;
                        series_period.Enabled = false;
                        errorBarSeries_period.Enabled = false;
                        series_frequency.Enabled = true;
                        errorBarSeries_frequency.Enabled = true;
                    }                         
                }

                // Only the three power lines exist here, and one of them is enabled to match the x
                // flag.
                if (fourier == true)
                {                    
                    if (wavenumber) { series_wavenumber.Enabled = true;   series_period.Enabled = false;   series_frequency.Enabled = false; }
                    if (period) { series_wavenumber.Enabled = false;  series_period.Enabled = true;  series_frequency.Enabled = false; }
                    if (frequency) { series_wavenumber.Enabled = false;  series_period.Enabled = false;  series_frequency.Enabled = true; }

                    // This repeats the outer condition, so it runs every time in Fourier mode. It
                    // restores zooming and the transparent background and pins the x-axis minimum
                    // at 0 before the axis section below sets it again.
                    if (fourier == true)
                    {
                        chart_spectrum_plot.ChartAreas[0].CursorX.IsUserEnabled = true;
                        chart_spectrum_plot.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                        chart_spectrum_plot.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                        chart_spectrum_plot.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
                        chart_spectrum_plot.ChartAreas[0].BackColor = Color.Transparent;
                        chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                        chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = 0;
                    }

                }

                // The MEM branch does the same series switching and axis reset as the Fourier
                // branch.
                if (MEM == true)
                {
                    if (wavenumber) { series_wavenumber.Enabled = true; series_period.Enabled = false; series_frequency.Enabled = false; }
                    if (period) { series_wavenumber.Enabled = false; series_period.Enabled = true; series_frequency.Enabled = false; }
                    if (frequency) { series_wavenumber.Enabled = false; series_period.Enabled = false; series_frequency.Enabled = true; }

                    if (MEM == true)
                    {
                        chart_spectrum_plot.ChartAreas[0].CursorX.IsUserEnabled = true;
                        chart_spectrum_plot.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                        chart_spectrum_plot.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                        chart_spectrum_plot.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
                        chart_spectrum_plot.ChartAreas[0].BackColor = Color.Transparent;
                        chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                        chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = 0;
                    }

                }

            }
            catch { }

      
            // Overlays exist only in Fourier mode. For each overlay, a check mark shows only the
            // series matching the active x variant, and no check mark hides all three.
            if (fourier == true) { 
                if (redNoiseNullHypothesisToolStripMenuItem.Checked)
                {
                    if (wavenumber) { series_rednoise_wavenumber.Enabled = true; series_rednoise_period.Enabled = false; series_rednoise_frequency.Enabled = false; }
                    if (period) { series_rednoise_wavenumber.Enabled = false; series_rednoise_period.Enabled = true; series_rednoise_frequency.Enabled = false; }
                    if (frequency) { series_rednoise_wavenumber.Enabled = false; series_rednoise_period.Enabled = false; series_rednoise_frequency.Enabled = true; }
                }
                // When the red-noise item is unchecked, all three red-noise series are hidden
                // whichever x flag is set. Nothing changes if no x flag is true.
                if (redNoiseNullHypothesisToolStripMenuItem.Checked==false)
                {
                    if (wavenumber) { series_rednoise_wavenumber.Enabled = false; series_rednoise_period.Enabled = false; series_rednoise_frequency.Enabled = false; }
                    if (period) { series_rednoise_wavenumber.Enabled = false; series_rednoise_period.Enabled = false; series_rednoise_frequency.Enabled = false; }
                    if (frequency) { series_rednoise_wavenumber.Enabled = false; series_rednoise_period.Enabled = false; series_rednoise_frequency.Enabled = false; }
                }
                // The 90% curve follows its check mark in the same pattern as the red-noise curve.
                if (significance90ToolStripMenuItem.Checked )
                {
                    if (wavenumber) { series_sig90_wavenumber.Enabled = true; series_sig90_period.Enabled = false; series_sig90_frequency.Enabled = false; }
                    if (period) { series_sig90_wavenumber.Enabled = false; series_sig90_period.Enabled = true; series_sig90_frequency.Enabled = false; }
                    if (frequency) { series_sig90_wavenumber.Enabled = false; series_sig90_period.Enabled = false; series_sig90_frequency.Enabled = true; }
                }
                 if (significance90ToolStripMenuItem.Checked == false)
                {
                    if (wavenumber) { series_sig90_wavenumber.Enabled = false; series_sig90_period.Enabled = false; series_sig90_frequency.Enabled = false; }
                    if (period) { series_sig90_wavenumber.Enabled = false; series_sig90_period.Enabled = false; series_sig90_frequency.Enabled = false; }
                    if (frequency) { series_sig90_wavenumber.Enabled = false; series_sig90_period.Enabled = false; series_sig90_frequency.Enabled = false; }

                }
                // The 95% curve follows its check mark the same way.
                if (significance95ToolStripMenuItem.Checked )
                {
                    if (wavenumber) { series_sig95_wavenumber.Enabled = true; series_sig95_period.Enabled = false; series_sig95_frequency.Enabled = false; }
                    if (period) { series_sig95_wavenumber.Enabled = false; series_sig95_period.Enabled = true; series_sig95_frequency.Enabled = false; }
                    if (frequency) { series_sig95_wavenumber.Enabled = false; series_sig95_period.Enabled = false; series_sig95_frequency.Enabled = true; }
                }
                if (significance95ToolStripMenuItem.Checked == false)
                {
                    if (wavenumber) { series_sig95_wavenumber.Enabled = false; series_sig95_period.Enabled = false; series_sig95_frequency.Enabled = false; }
                    if (period) { series_sig95_wavenumber.Enabled = false; series_sig95_period.Enabled = false; series_sig95_frequency.Enabled = false; }
                    if (frequency) { series_sig95_wavenumber.Enabled = false; series_sig95_period.Enabled = false; series_sig95_frequency.Enabled = false; }
                }
                // The 99% curve follows its check mark the same way.
                if (significance99ToolStripMenuItem.Checked )
                {
                    if (wavenumber) { series_sig99_wavenumber.Enabled = true; series_sig99_period.Enabled = false; series_sig99_frequency.Enabled = false; }
                    if (period) { series_sig99_wavenumber.Enabled = false; series_sig99_period.Enabled = true; series_sig99_frequency.Enabled = false; }
                    if (frequency) { series_sig99_wavenumber.Enabled = false; series_sig99_period.Enabled = false; series_sig99_frequency.Enabled = true; }
                }
                  if (significance99ToolStripMenuItem.Checked  == false)
                {
                    if (wavenumber) { series_sig99_wavenumber.Enabled = false; series_sig99_period.Enabled = false; series_sig99_frequency.Enabled = false; }
                    if (period) { series_sig99_wavenumber.Enabled = false; series_sig99_period.Enabled = false; series_sig99_frequency.Enabled = false; }
                    if (frequency) { series_sig99_wavenumber.Enabled = false; series_sig99_period.Enabled = false; series_sig99_frequency.Enabled = false; }
                }

            }


            // RoundAxisValues makes the automatically computed axis bounds round numbers.
            chart_spectrum_plot.ChartAreas[0].AxisX.RoundAxisValues();

            // The range is chosen from the menu Checked states rather than the bool flags. The
            // x-variant click handlers set both together, so they agree. Only the first matching
            // x-scale item applies, and if none is checked only the maximum and reversal are set.
            if (waveNumberToolStripMenuItem.Checked == true)
            {
                chart_spectrum_plot.ChartAreas[0].AxisX.IsReversed = false;
                // The axis runs left to right up to the largest wave number, for example 50 when
                // the components run from 1 to 50.
                chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = x_wavenumber.Max();
                if (xaxisLinearToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    // On a linear axis the range starts at 0 and the y axis crosses at 0.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = 0;
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = 0;
                }
                if (xaxisBase10ToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    // On a logarithmic axis the lower bound is 1 instead of 0, so components 1 to
                    // 50 span 1 to 50.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = 1;
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = 0;
                }
                if (xaxisBaseEToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    // The base-e scale uses the same bounds as base 10.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = 1;
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = 0;
                }
            }


            if (frequencyToolStripMenuItem.Checked == true)
            {
                chart_spectrum_plot.ChartAreas[0].AxisX.IsReversed = false;
                // The upper bound is fixed at 0.5 whatever the data hold, so frequency points
                // above 0.5 fall outside the visible range.
                chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = 0.5;
                if (xaxisLinearToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    // On a linear axis the frequency range runs from 0 to 0.5.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = 0;
                    chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = 0.5;
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = 0;
                }
                if (xaxisBase10ToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    // Minimum is given as the smallest frequency itself, while Crossing is given
                    // as its base-10 logarithm. For a smallest frequency of 0.01, Minimum is 0.01
                    // and Crossing is -2.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = x_frequency.Min();
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = Math.Log10(x_frequency.Min());
                    chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = 0.5;
                }
                if (xaxisBaseEToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = x_frequency.Min();
                    // Crossing here uses the natural logarithm instead, for example ln 0.01 ≈
                    // -4.605.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = Math.Log(x_frequency.Min());
                    chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = 0.5;
                }
            }


            if (periodToolStripMenuItem.Checked == true)
            {
                // The period axis is reversed, so long periods sit on the left, and the y axis
                // crosses at the largest period.
                chart_spectrum_plot.ChartAreas[0].AxisX.IsReversed = true;
                chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = x_period.Max();
                chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = x_period.Max();
                if (xaxisLinearToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = x_period.Max();
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    // On a linear axis the range runs from 0 to the largest period.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = 0;
                    chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = x_period.Max();

                }
                if (xaxisBase10ToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = x_period.Max();
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    // On a logarithmic axis the lower bound becomes the smallest period, since 0
                    // has no logarithm. For periods 2 to 100 the range is 2 to 100.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = x_period.Min();
                    chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = x_period.Max();
                }
                if (xaxisBaseEToolStripMenuItem.Checked == true)
                {
                    chart_spectrum_plot.ChartAreas[0].AxisX.Crossing = x_period.Max();
                    chart_spectrum_plot.ChartAreas[0].AxisX.IsStartedFromZero = true;
                    // The base-e scale uses the same bounds as base 10.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Minimum = x_period.Min();
                    chart_spectrum_plot.ChartAreas[0].AxisX.Maximum = x_period.Max();
                }
            }

                   

        }

        /// <summary>
        /// Switches the x axis to wave number. It sets the flags and check marks so that
        /// UpdateChartSettings, called at the end, shows the wave-number series and sets that axis
        /// range.
        /// </summary>
        private void waveNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wavenumber = true;
            frequency = false;
            period = false;
            waveNumberToolStripMenuItem.Checked = true;

            // The check mark was set just above, so this block always runs.
            if (waveNumberToolStripMenuItem.Checked)
            {
                // Any exception from the steps below shows a message box, and UpdateChartSettings
                // is still called afterwards.
                try
                {
                    frequencyToolStripMenuItem.Checked = false;
                    periodToolStripMenuItem.Checked = false;

                    // The SSA series toggling here is repeated by UpdateChartSettings, which also
                    // switches the error bars.
                    if (SSA == true)
                    {
                        series_wavenumber.Enabled = true;
                        series_period.Enabled = false;
                        series_frequency.Enabled = false;
                    }
                    // Fourier mode titles the axis "Wave Number". SSA and MEM mode get
                    // "Component", which replaces SSA's starting title of "Component Number".
                    if (fourier == true)
                    {
                        chart_spectrum_plot.ChartAreas[0].AxisX.Title = "Wave Number";
                    }
                    else
                    {
                        chart_spectrum_plot.ChartAreas[0].AxisX.Title = "Component";
                    }
                }
                catch { MessageBox.Show("Only the most recent chart can be modifed"); }

            }

            UpdateChartSettings();
        }

        /// <summary>
        /// Switches the x axis to frequency and clears the other two flags and check marks before
        /// UpdateChartSettings runs.
        /// </summary>
        private void frequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frequency = true;
            wavenumber = false;
            period = false;
            waveNumberToolStripMenuItem.Checked = false;
            periodToolStripMenuItem.Checked = false;
            frequencyToolStripMenuItem.Checked = true;

            if (frequencyToolStripMenuItem.Checked)
            {
                  try
                {
                    // Both branches set the same title, so the mode makes no difference here.
                    if (fourier==true) { chart_spectrum_plot.ChartAreas[0].AxisX.Title = "Frequency"; } else
                    { chart_spectrum_plot.ChartAreas[0].AxisX.Title = "Frequency"; }
                }
                catch { MessageBox.Show("Only the most recent chart can be modifed"); }




            }
            UpdateChartSettings();
        }

        /// <summary>
        /// Switches the x axis to period. UpdateChartSettings then reverses the axis and enables
        /// the period series.
        /// </summary>
        private void periodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            period = true;
            frequency = false;
            wavenumber = false;
            waveNumberToolStripMenuItem.Checked = false;
            frequencyToolStripMenuItem.Checked = false;
            periodToolStripMenuItem.Checked = true;

            if (periodToolStripMenuItem.Checked)
            {
                try
                {
                    // The title is the same in every mode.
                    chart_spectrum_plot.ChartAreas[0].AxisX.Title = "Period";
                }
                catch { MessageBox.Show("Only the most recent chart can be modifed"); }

            }

            UpdateChartSettings();
        }

        /// <summary>
        /// This handler has an empty body and does nothing when raised.
        /// </summary>
        private void chart1_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// This handler has an empty body and does nothing when raised.
        /// </summary>
        private void Form_plot_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler has an empty body and does nothing when raised.
        /// </summary>
        private void comboBox_chart_type_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This method has an empty body, so calling it changes nothing.
        /// </summary>
        private void change_chart_type(string plottype)
        {
        }

        /// <summary>
        /// This handler has an empty body and does nothing when raised.
        /// </summary>
        private void checkBox_showpoints_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the form, the same as the Close menu item's handler.
        /// </summary>
        private void ToolStripMenuItem_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the chart as an image using the same steps as saveToolStripMenuItem_Click, which
        /// is the handler the Save menu item and Ctrl+S are wired to.
        /// </summary>
        private void ToolStripMenuItem_save_Click(object sender, EventArgs e)
        {
            //create a save file dialog instance
            SaveFileDialog sfd = new SaveFileDialog();

            //add a filter for the supported image formats
            sfd.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";

            //Initial file type is JPEG
            sfd.FilterIndex = 2;

            //Set Restore Directory to true
            sfd.RestoreDirectory = true;

            //Have a condition for saving a valid filename
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The format falls back to Bmp when no listed suffix matches. For example,
                // "plot.jpeg" and "plot.tiff" do not end in "jpg" or "tif", so both are written as
                // BMP data.
                global::System.Windows.Forms.DataVisualization.Charting.ChartImageFormat format = global::System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp;

                // EndsWith here ignores case, so a name ending in ".PNG" is saved as Png.
                if (sfd.FileName.EndsWith("bmp", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp;
                else if (sfd.FileName.EndsWith("jpg", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Jpeg;
                else if (sfd.FileName.EndsWith("emf", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Emf;
                else if (sfd.FileName.EndsWith("gif", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Gif;
                else if (sfd.FileName.EndsWith("png", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png;
                else if (sfd.FileName.EndsWith("tif", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Tiff;

                // The file format follows the name's suffix, not the filter index chosen in the
                // dialog.
                chart_spectrum_plot.SaveImage(sfd.FileName, format);
            }
        }

        /// <summary>
        /// Copies the chart to the clipboard as a bitmap, the same as copyToolStripMenuItem_Click.
        /// </summary>
        private void ToolStripMenuItem_copy_Click(object sender, EventArgs e)
        {
            // The chart is rendered as BMP into memory and decoded back into a Bitmap. The stream
            // stays open because a Bitmap built from a stream may read from it while the bitmap is
            // in use.
            MemoryStream memStream = new MemoryStream();
            chart_spectrum_plot.SaveImage(memStream, System.Drawing.Imaging.ImageFormat.Bmp);
            Bitmap bitmap = new Bitmap(memStream);
            // With this single-argument overload, the data is not kept on the clipboard after the
            // application exits.
            Clipboard.SetDataObject(bitmap);
        }

        private void ToolStripMenuItem_print_Click(object sender, EventArgs e)
        {
            // Passing true shows the print dialog before printing.
            chart_spectrum_plot.Printing.Print(true);
        }

        private void ToolStripMenuItem_print_preview_Click(object sender, EventArgs e)
        {
            // Opens a print preview window for the chart.
            chart_spectrum_plot.Printing.PrintPreview();
        }

        /// <summary>
        /// This handler has an empty body and does nothing when raised.
        /// </summary>
        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is wired to the "Change x axis" parent item and does nothing. Its sub-items
        /// handle the x-axis switch.
        /// </summary>
        private void powerVsWaveNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing the form ends its chart and menus along with it.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clicking toggles the check mark. Clicking a checked item leaves no x-scale item checked
        /// and the axis scale unchanged, and UpdateChartSettings then sets only the maximum and
        /// reversal.
        /// </summary>
        private void xaxisLinearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xaxisLinearToolStripMenuItem.Checked = !xaxisLinearToolStripMenuItem.Checked;
            if (xaxisLinearToolStripMenuItem.Checked == true)
            {
                xaxisBaseEToolStripMenuItem.Checked = false;
                xaxisBase10ToolStripMenuItem.Checked = false;
                // Turning the log scale off here is what makes the axis linear again.
                // UpdateChartSettings then picks the linear range.
                chart_spectrum_plot.ChartAreas[0].AxisX.IsLogarithmic = false;
            }
            UpdateChartSettings();
        }

        /// <summary>
        /// Toggles the base-10 item. When it becomes checked, the other x-scale items are cleared
        /// before the axis becomes logarithmic.
        /// </summary>
        private void xaxisBase10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xaxisBase10ToolStripMenuItem.Checked = !xaxisBase10ToolStripMenuItem.Checked;
            if (xaxisBase10ToolStripMenuItem.Checked == true)
            {
                xaxisLinearToolStripMenuItem.Checked = false;
                xaxisBaseEToolStripMenuItem.Checked = false;
                // The base is set together with the logarithmic flag. Unchecking this item leaves
                // the axis logarithmic, with no x-scale item checked.
                chart_spectrum_plot.ChartAreas[0].AxisX.IsLogarithmic = true;
                chart_spectrum_plot.ChartAreas[0].AxisX.LogarithmBase = 10;
            }
            UpdateChartSettings();
        }

        /// <summary>
        /// Toggles the base-e item in the same way as the base-10 handler.
        /// </summary>
        private void xaxisBaseEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xaxisBaseEToolStripMenuItem.Checked = !xaxisBaseEToolStripMenuItem.Checked;
            if (xaxisBaseEToolStripMenuItem.Checked == true)
            {
                xaxisLinearToolStripMenuItem.Checked = false;
                xaxisBase10ToolStripMenuItem.Checked = false;
                chart_spectrum_plot.ChartAreas[0].AxisX.IsLogarithmic = true;
                // Math.E gives a natural-log axis, which UpdateChartSettings pairs with a crossing
                // computed by Math.Log.
                chart_spectrum_plot.ChartAreas[0].AxisX.LogarithmBase = Math.E;
            }
            UpdateChartSettings();
        }

        /// <summary>
        /// Toggles the linear y scale. UpdateChartSettings never touches the y axis, so the y-axis
        /// scale is set only by these three handlers.
        /// </summary>
        private void yaxisLinearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            yaxisLinearToolStripMenuItem.Checked = !yaxisLinearToolStripMenuItem.Checked;
            if (yaxisLinearToolStripMenuItem.Checked == true)
            {
                yaxisBaseEToolStripMenuItem.Checked = false;
                yaxisBase10ToolStripMenuItem.Checked = false;
                chart_spectrum_plot.ChartAreas[0].AxisY.IsLogarithmic = false;
            }
            UpdateChartSettings();
        }

        /// <summary>
        /// Toggles the base-e y scale and clears the other y-scale items when it becomes checked.
        /// </summary>
        private void yaxisBaseEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            yaxisBaseEToolStripMenuItem.Checked = !yaxisBaseEToolStripMenuItem.Checked;
            if (yaxisBaseEToolStripMenuItem.Checked == true)
            {
                yaxisLinearToolStripMenuItem.Checked = false;
                yaxisBase10ToolStripMenuItem.Checked = false;
                chart_spectrum_plot.ChartAreas[0].AxisY.IsLogarithmic = true;
                chart_spectrum_plot.ChartAreas[0].AxisY.LogarithmBase = Math.E;
            }
            UpdateChartSettings();
        }

        /// <summary>
        /// Toggles the base-10 y scale in the same way.
        /// </summary>
        private void yaxisBase10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            yaxisBase10ToolStripMenuItem.Checked = !yaxisBase10ToolStripMenuItem.Checked;
            if (yaxisBase10ToolStripMenuItem.Checked == true)
            {
                yaxisLinearToolStripMenuItem.Checked = false;
                yaxisBaseEToolStripMenuItem.Checked = false;
                chart_spectrum_plot.ChartAreas[0].AxisY.IsLogarithmic = true;
                chart_spectrum_plot.ChartAreas[0].AxisY.LogarithmBase = 10;
            }
            UpdateChartSettings();
        }

        /// <summary>
        /// Flips the red-noise check mark. Only Fourier mode shows or hides series from it, since
        /// the item is disabled in the other modes.
        /// </summary>
        private void redNoiseNullHypothesisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            redNoiseNullHypothesisToolStripMenuItem.Checked = !redNoiseNullHypothesisToolStripMenuItem.Checked;
            UpdateChartSettings();
        }

        /// <summary>
        /// Flips the 90% check mark and refreshes the overlays.
        /// </summary>
        private void significance90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            significance90ToolStripMenuItem.Checked = !significance90ToolStripMenuItem.Checked;
            UpdateChartSettings();
        }

        /// <summary>
        /// Flips the 95% check mark and refreshes the overlays.
        /// </summary>
        private void significance95ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            significance95ToolStripMenuItem.Checked = !significance95ToolStripMenuItem.Checked;
            UpdateChartSettings();
        }

        /// <summary>
        /// Flips the 99% check mark. The Designer wires the 99% item to this handler, whose name
        /// ends in "1".
        /// </summary>
        private void significance99ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            significance99ToolStripMenuItem.Checked = !significance99ToolStripMenuItem.Checked;
            UpdateChartSettings();
        }

        /// <summary>
        /// Bound to the Copy menu item and Ctrl+C. It puts a bitmap of the chart as currently drawn
        /// on the clipboard.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MemoryStream memStream = new MemoryStream();
            chart_spectrum_plot.SaveImage(memStream, System.Drawing.Imaging.ImageFormat.Bmp);
            Bitmap bitmap = new Bitmap(memStream);
            Clipboard.SetDataObject(bitmap);
        }

        /// <summary>
        /// Bound to the Save menu item and Ctrl+S. The dialog opens on the JPEG filter, because
        /// FilterIndex counts from 1 and JPEG is the second entry.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //create a save file dialog instance
            SaveFileDialog sfd = new SaveFileDialog();

            //add a filter for the supported image formats
            sfd.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";

            //Initial file type is JPEG
            sfd.FilterIndex = 2;

            //Set Restore Directory to true
            sfd.RestoreDirectory = true;

            //Have a condition for saving a valid filename
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Any name whose suffix is not in the list, such as "plot.jpeg" or a name with no
                // extension, is written as BMP.
                global::System.Windows.Forms.DataVisualization.Charting.ChartImageFormat format = global::System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp;

                // EndsWith here ignores case, so a name ending in ".PNG" is saved as Png.
                if (sfd.FileName.EndsWith("bmp", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp;
                else if (sfd.FileName.EndsWith("jpg", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Jpeg;
                else if (sfd.FileName.EndsWith("emf", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Emf;
                else if (sfd.FileName.EndsWith("gif", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Gif;
                else if (sfd.FileName.EndsWith("png", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png;
                else if (sfd.FileName.EndsWith("tif", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Tiff;

                // SaveImage renders the chart as it is displayed, including the current zoom and
                // the hidden or shown series.
                chart_spectrum_plot.SaveImage(sfd.FileName, format);
            }
        }

        /// <summary>
        /// Bound to the Print Preview menu item. It opens a preview without printing.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chart_spectrum_plot.Printing.PrintPreview();
        }

        /// <summary>
        /// Bound to the Print menu item and Ctrl+P. Passing true shows the printer dialog first.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chart_spectrum_plot.Printing.Print(true);
        }
    }
}
