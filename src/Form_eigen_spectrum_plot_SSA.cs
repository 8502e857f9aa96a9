/*
 * Shows one data series as hollow black points with vertical error bars on a chart, and offers
 * context-menu commands to save, copy, print or close the picture. The constructor reads the x and
 * y columns from a named table through the toolkit form, reads error values from the same column
 * index of a second table, and builds a separate error-bar series from y minus and plus each
 * error. It then calls UpdateChartSettings, which binds the x and y arrays to the point series. If
 * any step of this setup throws, a message box is shown and the chart keeps whatever was set up
 * before the failure.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Drawing.Imaging;

namespace Climate_toolkit
{
    public partial class Form_eigen_spectrum_plot_SSA : Form
    {

        /// <summary>
        /// Replaced in the constructor by the series the chart itself creates under the data series
        /// name.
        /// </summary>
        private Series series = new Series();
        /// <summary>
        /// Each point of this series carries three Y values: the centre, the lower bound and the
        /// upper bound.
        /// </summary>
        private Series errorBarSeries = new Series("ErrorBar");
        private Cdatamaster datamaster;
        private string selecteddataseries;
        private string selectederror;
        private FormToolkit formtoolkit;
        private double[] x;
        private double[] y;
        /// <summary>
        /// The X axis runs from xmin, fixed at zero, up to xmax, the largest x value.
        /// </summary>
        private double xmin;
        private double xmax;        
        private double[] error;
        /// <summary>
        /// For each point, y plus its error and y minus its error; for example, y = 4 and error =
        /// 0.5 give 4.5 and 3.5.
        /// </summary>
        private double[] error_upper;
        private double[] error_lower;

        /// <summary>
        /// colx and coly are column indexes into the data series table, and selectederrorToUse
        /// names the table that holds the error values.
        /// </summary>
        public Form_eigen_spectrum_plot_SSA(Cdatamaster datamasterToUse, string selecteddataseriesToUse, int colx, int coly, string selectederrorToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();

            datamaster = datamasterToUse;
            selecteddataseries = selecteddataseriesToUse;
            selectederror = selectederrorToUse;
            this.Text = selecteddataseries;
            formtoolkit = formtoolkitToUse;
            // An empty x column makes x.Max() throw, and a missing table or column throws too;
            // each of these lands in the catch below.
            try
            {
                // The chart names the new series after the data series, and UpdateChartSettings
                // finds it again by that name.
                series = chart_eigen_spectrum.Series.Add(selecteddataseries);
                String xname = datamaster.Tables[selecteddataseries].Columns[colx].ColumnName;
                String yname = datamaster.Tables[selecteddataseries].Columns[coly].ColumnName;
                x = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, colx);
                y = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, coly);
                // The error values come from column coly of the error table and are indexed by x's
                // positions, so that table needs at least as many rows as the data series.
                error = formtoolkit.get_oneColArray_from_datatable(datamaster, selectederror, coly);
                xmin = 0;
                xmax = x.Max();
                error_upper = new double[x.Length];
                error_lower = new double[x.Length];

                errorBarSeries.ChartType = SeriesChartType.ErrorBar;
                errorBarSeries.MarkerSize = 6;
                // Must be three so that AddXY below can store the centre, lower and upper values
                // of each point.
                errorBarSeries.YValuesPerPoint = 3;
                errorBarSeries.Color = System.Drawing.Color.Black;
                errorBarSeries.MarkerStyle = MarkerStyle.None;
                errorBarSeries["PointWidth"] = ".7";

                // The loop runs over x's length, so y must be at least as long as x; a shorter
                // array throws IndexOutOfRangeException, which is caught below.
                for (int i = 0; i < x.Length; i++)
                {
                    error_upper[i] = y[i] + error[i];
                    error_lower[i] = y[i] - error[i];
                    errorBarSeries.Points.AddXY(x[i], y[i], error_lower[i], error_upper[i]);
                }
                chart_eigen_spectrum.Series.Add(errorBarSeries);
                // Letting the user select a range along X, together with the zoomable scale view,
                // allows drag-to-zoom on the X axis.
                chart_eigen_spectrum.ChartAreas[0].CursorX.IsUserEnabled = true;
                chart_eigen_spectrum.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chart_eigen_spectrum.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                chart_eigen_spectrum.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
                chart_eigen_spectrum.ChartAreas[0].BackColor = System.Drawing.Color.Transparent;
                chart_eigen_spectrum.ChartAreas[0].AxisX.Title = xname;
                chart_eigen_spectrum.ChartAreas[0].AxisY.Title = yname;
                chart_eigen_spectrum.ChartAreas[0].AxisX.RoundAxisValues();
                // Fixing both limits keeps the axis from starting at the smallest x; with x values
                // from 1 to 20 the axis runs from 0 to 20.
                chart_eigen_spectrum.ChartAreas[0].AxisX.Minimum = xmin;
                chart_eigen_spectrum.ChartAreas[0].AxisX.Maximum = xmax;
                chart_eigen_spectrum.Legends[0].Docking = Docking.Top;
                chart_eigen_spectrum.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
                // Runs last because it needs x and y filled and the named series already added.
                UpdateChartSettings();
            }
            catch
            {
                MessageBox.Show("This dataseries is empty. Please generate the values first");
            }

        }

        /// <summary>
        /// Binds the x and y arrays to the data series and styles it as white circles with black
        /// borders, then turns off the major grid lines on both axes.
        /// </summary>
        private void UpdateChartSettings()
        {
            // DataBindXY replaces any points the series already holds with the pairs x[i], y[i].
            chart_eigen_spectrum.Series[selecteddataseries].Points.DataBindXY(x, y);
            chart_eigen_spectrum.Series[selecteddataseries].ChartType = SeriesChartType.Point;
            chart_eigen_spectrum.Series[selecteddataseries]["PixelPointWidth"] = "1";
            chart_eigen_spectrum.Series[selecteddataseries].Color = System.Drawing.Color.Black;
            chart_eigen_spectrum.Series[selecteddataseries].MarkerStyle = MarkerStyle.Circle;
            chart_eigen_spectrum.Series[selecteddataseries].MarkerSize = 5;
            chart_eigen_spectrum.Series[selecteddataseries].MarkerColor = System.Drawing.Color.White;
            chart_eigen_spectrum.Series[selecteddataseries].MarkerBorderColor = System.Drawing.Color.Black;
            chart_eigen_spectrum.Series[selecteddataseries].MarkerBorderWidth = 1;

            chart_eigen_spectrum.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            chart_eigen_spectrum.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }


        private void Form_plot_Load(object sender, EventArgs e)
        {
        }


        private void comboBox_chart_type_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void change_chart_type(string plottype)
        {

        }

        private void checkBox_showpoints_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region ContextMenu and click functions
        private void ToolStripMenuItem_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ToolStripMenuItem_save_Click(object sender, EventArgs e)
        {

            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";
            // The filter index counts from one, so 2 preselects JPEG.
            fd.FilterIndex = 2;
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The format comes from the file name's ending, not from the filter the user
                // picked.
                ChartImageFormat f = ChartImageFormat.Bmp;
                // The suffix match ignores case. Names ending in anything else are saved as BMP.
                if (fd.FileName.EndsWith("bmp", StringComparison.OrdinalIgnoreCase)) { f = ChartImageFormat.Bmp; }
                else if (fd.FileName.EndsWith("jpg", StringComparison.OrdinalIgnoreCase)) { f = ChartImageFormat.Jpeg; }
                else if (fd.FileName.EndsWith("emf", StringComparison.OrdinalIgnoreCase)) { f = ChartImageFormat.Emf; }
                else if (fd.FileName.EndsWith("gif", StringComparison.OrdinalIgnoreCase)) { f = ChartImageFormat.Gif; }
                else if (fd.FileName.EndsWith("png", StringComparison.OrdinalIgnoreCase)) { f = ChartImageFormat.Png; }
                else if (fd.FileName.EndsWith("tif", StringComparison.OrdinalIgnoreCase)) { f = ChartImageFormat.Tiff; }
                chart_eigen_spectrum.SaveImage(fd.FileName, f);
            }

        }

        private void ToolStripMenuItem_copy_Click(object sender, EventArgs e)
        {
            // The chart is drawn into memory as a BMP image, and a bitmap built from that stream
            // is put on the clipboard.
            System.IO.MemoryStream stream = new MemoryStream();
            chart_eigen_spectrum.SaveImage(stream, ImageFormat.Bmp);
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(stream);
            Clipboard.SetDataObject(bitmap);
        }

        private void ToolStripMenuItem_print_Click(object sender, EventArgs e)
        {
            // Passing true shows the print dialog before printing.
            chart_eigen_spectrum.Printing.Print(true);
        }

        private void ToolStripMenuItem_print_preview_Click(object sender, EventArgs e)
        {
            chart_eigen_spectrum.Printing.PrintPreview();
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void viewPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void viewLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

    }
}
