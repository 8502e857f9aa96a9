/*
 * Runs four preprocessing steps on the data series in datamaster: interpolation, standardization,
 * cumulative departure and curve-fit detrending. Each step follows the same path. Picking an input
 * series in its combo box stores the name, proposes an output name with a suffix, sets a default
 * method, and enables the plot and table buttons from change_viewdatatable. The run button then
 * reads the input table's columns, computes the new values through CPreprocessDataFactory or
 * CStatsFactory, and logs a row keyed by selecteddataseriesname. It writes a new table under the
 * output name, refills the series combo boxes, can plot the result, and checks the output again.
 * The selection handler must run before its run button, because the form fields it sets are the
 * only link between them.
 */
using Climate_toolkit;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {
        // start global variables
        string selecteddataseriesname;
        /// <summary>
        /// Interpolation input and output names. The selection handler sets both and the output
        /// box's Validating handler can replace the output; the OK, plot and table actions read
        /// whatever they hold at click time.
        /// </summary>
        string selecteddataseriesname_preprocess_interpolate_input;
        string selecteddataseriesname_preprocess_interpolate_output;
        /// <summary>
        /// Standardization input and output names, set in the same way as the interpolation pair
        /// but with the "_std" suffix.
        /// </summary>
        string selecteddataseriesname_preprocess_standardize_input;
        string selecteddataseriesname_preprocess_standardize_output;
        /// <summary>
        /// Cumulative-departure input and output names; the output is kept in step with its text
        /// box on every text change, not on Validating.
        /// </summary>
        string selecteddataseriesname_preprocess_cumdep_input;
        string selecteddataseriesname_preprocess_cumdep_output;
        /// <summary>
        /// Each run button sets this to the name it has just written: the interpolated,
        /// standardized or cumulative-departure output, or the residuals for detrending.
        /// </summary>
        string selectedseries_mostrecent;

        string selecteddataseriesname_preprocess_standardize;
        string selecteddataseriesname_preprocess_cumdep;
        /// <summary>
        /// Compared by exact string against four method names in the OK handler; any other text
        /// matches no branch.
        /// </summary>
        string selectedinterpmethod;
        /// <summary>
        /// The start, end and count are passed to get_intervals_for_interpolation to build the
        /// target abscissas; the count also sizes the output array and, through
        /// change_interp_button, decides whether OK is enabled.
        /// </summary>
        double interp_startdate;
        double interp_enddate;
        int interp_numpoints;
        string selecteddataseriesname_stationarity_detrend_input;
        string selecteddataseriesname_stationarity_detrend_trend_output;
        string selecteddataseriesname_stationarity_detrend_residuals_output;
        /// <summary>
        /// Compared by exact string against the four fit names in the calculate handler; the
        /// selection handler sets it to "Linear Fit" by default.
        /// </summary>
        string selecteddetrendmethod;
        /// <summary>
        /// End slopes that reach only the clamped cubic spline branch of the OK handler; if nothing
        /// assigns them they keep the field default 0.0.
        /// </summary>
        double fp0;
        double fpn;
        /// <summary>
        /// Write-only: it assigns fp0, and with no getter the value can't be read back through this
        /// property. get_fpn does the same for fpn.
        /// </summary>
        public double get_fp0
        {
            set { this.fp0 = value; }
        }
        public double get_fpn
        {
            set { this.fpn = value; }
        }
     
        /// <summary>
        /// Holds "Normal" or "Gamma to Normal (SPI)" for the standardize handler; any other value
        /// leaves the computed series at zeros.
        /// </summary>
        string selectedstandardmethod;
        //end global variables


        private ComboBox comboBox_stationarity_detrend_dataseriesname;
 
        private ComboBox comboBox_detrend_curvefitting_method;
 
    
        private ComboBox comboBox_preprocessdata_cumulative_depature_dataseriesname;
      
        private TextBox textBox_dataseries_cumdep_output;
   
        private Button button_datatable_cumdep;

 
        private Button button_plot_cumulative_departure;
   
        private Button button_plot_standardized_series;

        private ComboBox comboBox_preprocess_standardization_method;
 
        private Button button_datatable_znorm;

        private TextBox textBox_seriesname_standardize_output;

        private ComboBox comboBox_preprocessdata_standardize_dataseriesname;
 
        private ComboBox comboBox_preprocessdata_interpolate_dataseriesname;
        private TextBox textBox_seriesname_interpolation_output;

        private Button button_OK_interpolate;
      
        private Button button_view_interpolated_datatable;

        private Button button_plot_interpolated_data;

        private ComboBox comboBox_preprocess_interpolation_method;
    
        private TextBox textBox_seriesname_trend_output;
        private TextBox textBox_seriesname_residuals_output;

        private Button button_stationarity_plot_curve_trend_dataseries;

        private Button button_stationarity_plot_residuals;

        private Button button_view_datatable_residuals;

        private ToolStripMenuItem automaticallyGeneratePlotsToolStripMenuItem;
        private DataGridViewCheckBoxColumn Standardize;
        private DataGridViewCheckBoxColumn CumulativeDeparture;
        private DataGridViewCheckBoxColumn Differencing;
        private DataGridViewCheckBoxColumn CurveFitting;



        string ID;
        string DataForm;
        /// <summary>
        /// Each flag keeps the last change_viewdatatable result for its step's output name. It is
        /// used only to enable or disable that step's plot and table buttons.
        /// </summary>
        bool interp_exists;
        bool standardize_exists;
        bool cdep_exists;
        bool curve_fit_exists;
        // declare datatable
      
        private void comboBox_preprocessdata_interpolate_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The input is the combo text as it stands, and the proposed output adds "_int", so
            // selecting "Rain" proposes "Rain_int".
            this.selecteddataseriesname_preprocess_interpolate_input = (string)this.comboBox_preprocessdata_interpolate_dataseriesname.SelectedItem;
            this.selecteddataseriesname_preprocess_interpolate_output = (string)this.comboBox_preprocessdata_interpolate_dataseriesname.SelectedItem;
            this.selecteddataseriesname_preprocess_interpolate_output = this.selecteddataseriesname_preprocess_interpolate_output + "_int";
            // Setting Text from code does not raise Validating, so the field already holds the
            // proposal; only a user edit that loses focus replaces it. The default method is set
            // just below, through the method box's SelectedIndexChanged, which fires only when the
            // index actually changes.
            this.textBox_seriesname_interpolation_output.Text = this.selecteddataseriesname_preprocess_interpolate_output;

            //default preprocessing to akima
            this.comboBox_preprocess_interpolation_method.SelectedItem = "Akima Spline";

            // The bool from change_viewdatatable for the proposed name decides both buttons. They
            // follow the name now proposed, not the result of the last run.
            this.interp_exists = this.change_viewdatatable(this.selecteddataseriesname_preprocess_interpolate_output);
            if (this.interp_exists)
            {
                this.button_plot_interpolated_data.Enabled = true;
                this.button_view_interpolated_datatable.Enabled = true;
            }
            else
            {
                this.button_plot_interpolated_data.Enabled = false;
                this.button_view_interpolated_datatable.Enabled = false;
            }

        }
        private void comboBox_preprocess_interpolation_method_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectBox = (ComboBox)sender;
            // This stored text is what the OK handler compares against its method names.
            this.selectedinterpmethod = (string)this.comboBox_preprocess_interpolation_method.SelectedItem;
            // The factory gets the method name, but nothing from this call is kept or read by the
            // OK handler.
            CPreprocessDataFactory.CInterpolationFactory Runinterpolation = new CPreprocessDataFactory.CInterpolationFactory();
            Runinterpolation.interpolate_data(this.selectedinterpmethod);

        }

        private void comboBox_preprocess_interpolate_selectdataseries_SelectedIndexChanged(object sender, EventArgs e)
        {



        }
        /// <summary>
        /// Requires the selection handler to have set the input name, and the interp_* fields to be
        /// set. Column 0 of the input table holds the abscissas and column 1 the values. Every
        /// target abscissa is evaluated with the chosen method, and the result is written to a new
        /// table.
        /// </summary>
        private void button_OK_interpolate_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {  // define double arrays for interpolation
                double[] SingleDataSeriesArray_x; // original data array of dates
                double[] SingleDataSeriesArray_y; // original data Hydro1 etc.
                double[] SingleDataSeriesArray_xi;  // interpolated data array of dates

                // Zero-filled on creation. If the method text matches none of the four branches,
                // these zeros are what gets written out; a count of 0 gives empty arrays.
                double[] SingleDataSeriesArray_yi = new double[interp_numpoints];  // output from interpolation

                // get one x and y data column to pass into interpolation
                SingleDataSeriesArray_x = get_oneColArray_from_datatable(this.datamaster, selecteddataseriesname_preprocess_interpolate_input, 0);
                // Both columns come from the same table, so x[k] and y[k] describe the same
                // observation.
                SingleDataSeriesArray_y = get_oneColArray_from_datatable(this.datamaster, selecteddataseriesname_preprocess_interpolate_input, 1);
                // get the intervals to pass into interpolation
                SingleDataSeriesArray_xi = CPreprocessDataFactory.CInterpolationFactory.get_intervals_for_interpolation(interp_startdate, interp_enddate, interp_numpoints);

                // The four ifs are separate tests, but the method strings differ, so at most one
                // runs. Each loop reads xi[i] up to interp_numpoints-1; a shorter xi throws and
                // ends in the catch below.
                if (this.selectedinterpmethod == "Linear Interpolation")
                {
                    for (int i = 0; i <= this.interp_numpoints - 1; i++)
                    {
                        SingleDataSeriesArray_yi[i] = CPreprocessDataFactory.CInterpolationFactory.LinearInterpolation(SingleDataSeriesArray_x, SingleDataSeriesArray_y, SingleDataSeriesArray_xi[i]);
                    }
                }
                if (this.selectedinterpmethod == "Cubic Spline")
                {
                    for (int i = 0; i <= this.interp_numpoints - 1; i++)
                    {
                        SingleDataSeriesArray_yi[i] = CPreprocessDataFactory.CInterpolationFactory.NaturalCubicSpline(SingleDataSeriesArray_x, SingleDataSeriesArray_y, SingleDataSeriesArray_xi[i]);
                    }
                }
                // Same per-point loop, but the clamped variant also takes the fp0 and fpn end
                // slopes; with both unset it is given 0.0 at each end.
                if (this.selectedinterpmethod == "Clamped Cubic Spline")
                {
                    for (int i = 0; i <= this.interp_numpoints - 1; i++)
                    {
                        SingleDataSeriesArray_yi[i] = CPreprocessDataFactory.CInterpolationFactory.ClampedCubicSpline(
                            SingleDataSeriesArray_x,
                            SingleDataSeriesArray_y,
                            this.fp0, // abs value slope in 1st interval for clamped conditions
                            this.fpn, // abs value slope in last interval for clamped conditions
                            SingleDataSeriesArray_xi[i]);
                    }
                }
                // This is the branch that the selection handler's "Akima Spline" default leads to.
                if (this.selectedinterpmethod == "Akima Spline")
                {
                    for (int i = 0; i <= this.interp_numpoints - 1; i++)
                    {
                        SingleDataSeriesArray_yi[i] = CPreprocessDataFactory.CInterpolationFactory.AkimaSpline(
                            SingleDataSeriesArray_x,
                            SingleDataSeriesArray_y,
                            SingleDataSeriesArray_xi[i]);

                    }
                }
                // The log row is keyed by the site ID in selecteddataseriesname, not by the input
                // name. It is written before the output table exists, so an exception in the later
                // steps leaves the row logged without its table.
                save_row_interpolation_table(
                    this.selecteddataseriesname, // id
                    this.selecteddataseriesname_preprocess_interpolate_input, // data series name input
                    this.selecteddataseriesname_preprocess_interpolate_output, // data series name output
                    this.selectedinterpmethod,
                    this.interp_startdate,
                    this.interp_enddate,
                    this.interp_numpoints);
                // Creates an empty table under the output name; the next call fills it with the
                // xi/yi pairs as two columns.
                get_new_datatable_in_datamaster(this.selecteddataseriesname_preprocess_interpolate_output);
                // copy the interpolated data array pair to the output data table
                get_datatable_from_twoColArray(SingleDataSeriesArray_xi, SingleDataSeriesArray_yi, this.selecteddataseriesname_preprocess_interpolate_output);
                this.selectedseries_mostrecent = this.selecteddataseriesname_preprocess_interpolate_output;
                // The progress grid and every series combo box are refreshed, so the new name can
                // be picked as input for the later steps.
                this.update_datagridview_progress();
                this.fill_combobox_with_datatablenames_Describe_data();
                this.fill_combobox_with_datatablenames_interpolate_data();
                this.fill_combobox_with_datatablenames_standardize_data();
                this.fill_combobox_with_datatablenames_cumulative_departure();
                this.fill_combobox_with_datatablenames_differencing();
                this.fill_combobox_with_datatablenames_ACF();
                this.fill_combobox_with_datatablenames_detrend();
                this.fill_combobox_with_datatablenames_spectralanalysis();
                this.fill_combobox_with_datatablenames_MEM();
                this.fill_combobox_with_datatablenames_SSA();
                this.fill_combobox_with_datatablenames_EOF();
                this.fill_combobox_with_datatablenames_AR();
                this.fill_combobox_with_datatablenames_regression_predictor();
                this.fill_combobox_with_datatablenames_regression_predicand();
                // Plots only when the menu option is checked; otherwise the plot button enabled
                // below is the way to see the result.
                if (this.automaticallyGeneratePlotsToolStripMenuItem.Checked)
                {
                    // plot the interpolated data here
                    Form_series_plot fs = new Form_series_plot(this.datamaster, this.selecteddataseriesname_preprocess_interpolate_output, this);
                    // showplot is read right after the plot form is built. If it is false, a
                    // message is shown instead of the form.
                    if (this.showplot)
                    {
                        fs.Show();
                    }
                    else
                    {
                        MessageBox.Show("Something went wrong. The interpolated data can't be plotted.");
                    }
                }
                // Checks the output name again now that the table has been written, and updates
                // the buttons and progress text to match.
                this.interp_exists = this.change_viewdatatable(this.selecteddataseriesname_preprocess_interpolate_output);
                if (this.interp_exists)
                {
                    this.button_plot_interpolated_data.Enabled = true;
                    this.button_view_interpolated_datatable.Enabled = true;
                    this.update_progress_textbox("Interpolation complete.");
                    // With no finally block, each branch and the catch must reset the cursor
                    // themselves.
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    this.button_plot_interpolated_data.Enabled = false;
                    this.button_view_interpolated_datatable.Enabled = false;
                    this.update_progress_textbox("Something went wrong. The interpolation is not complete.");
                    Cursor.Current = Cursors.Default;
                }

            }
            catch
            {
                // Any exception from reading, interpolating, logging or refreshing ends up here.
                // The plot and table buttons keep whatever state they had before the click.
                this.update_progress_textbox("Something went wrong. The interpolation is not complete");
                MessageBox.Show("Something went wrong. The interpolation is not complete.");
                Cursor.Current = Cursors.Default;
            }

        }


        /// <summary>
        /// Plots the name the output field holds now. That may be a name typed after the last run,
        /// or the proposal from a newer selection, rather than the table just computed.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // action: plot the interpolated data
            Form_series_plot fs = new Form_series_plot(this.datamaster, this.selecteddataseriesname_preprocess_interpolate_output, this);
            if (this.showplot)
            {
                fs.Show();
            }
            else
            {
                MessageBox.Show("Something went wrong. The interpolated data can't be plotted.");
            }

        }


        /// <summary>
        /// Public so that other code can call it after changing interp_numpoints.
        /// </summary>
        public void change_interp_button()
        {

            // Only a positive count enables OK; for example, 0 or -5 disables it, so no empty
            // interpolation can be started.
            if (this.interp_numpoints > 0)
            {
                this.button_OK_interpolate.Enabled = true;
            }
            else
            {
                this.button_OK_interpolate.Enabled = false;
            }
        }


        private void textBox_seriesname_interpolation_output_Validating(object sender, CancelEventArgs e)
        {
            // Runs when the box loses focus, so a typed name becomes the output used by OK and by
            // the plot button.
            this.selecteddataseriesname_preprocess_interpolate_output = this.textBox_seriesname_interpolation_output.Text;

        }

        private void button_save_interpolation_Click(object sender, EventArgs e)
        {



        }



        /// <summary>
        /// Same pattern as interpolation, with the suffix "_std": "Rain" proposes "Rain_std".
        /// </summary>
        private void comboBox_preprocessdata_standardize_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selecteddataseriesname_preprocess_standardize_input = (string)this.comboBox_preprocessdata_standardize_dataseriesname.SelectedItem;
            this.selecteddataseriesname_preprocess_standardize_output = (string)this.comboBox_preprocessdata_standardize_dataseriesname.SelectedItem;
            this.selecteddataseriesname_preprocess_standardize_output = this.selecteddataseriesname_preprocess_standardize_output + "_std";
            this.textBox_seriesname_standardize_output.Text = this.selecteddataseriesname_preprocess_standardize_output;

            // default standardization to normal
            this.comboBox_preprocess_standardization_method.SelectedItem = "Normal";

            // Buttons follow whether the proposed "_std" name already gives a true result from
            // change_viewdatatable.
            this.standardize_exists = this.change_viewdatatable(this.selecteddataseriesname_preprocess_standardize_output);
            if (this.standardize_exists)
            {

                this.button_plot_standardized_series.Enabled = true;
                this.button_datatable_znorm.Enabled = true;
            }
            else
            {
                this.button_plot_standardized_series.Enabled = false;
                this.button_datatable_znorm.Enabled = false;
            }


        }

        private void comboBox_preprocess_standardization_method_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedstandardmethod = (string)this.comboBox_preprocess_standardization_method.SelectedItem;
        }
        /// <summary>
        /// Looks up the site row to decide the layout of the input. A "matrix" input is
        /// standardized cell by cell along its third dimension; a "vector" input has its value
        /// column standardized as a whole.
        /// </summary>
        private void button_standard_z_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                int i;
                int j;
                int k;
                // Defaults of 1; only the matrix branch overwrites them from the site row.
                int rows = 1;
                int cols = 1;
                int obsperyr = 1;
                double[, ,] threedarray;



                double[] Zarray;
                double[] Oneseries;
                // Output statistics start at 0.0. The Normal method sets only Zmin and Zmax, so
                // SHP_alpha and SHP_beta are logged as 0.0 for it.
                double Zmin = 0.0;
                double Zmax = 0.0;
                double SHP_alpha = 0.0;
                double SHP_beta = 0.0;

                // Scans the sites table for rows whose ID equals selecteddataseriesname. If no row
                // matches, or DataForm is neither form, nothing is computed, but the refresh and
                // the completion check below still run.
                foreach (DataRow siterow in this.datamaster.Tables["sites"].Rows)
                {
                    if (siterow["ID"].ToString() == this.selecteddataseriesname)
                    {
                        if (siterow["DataForm"].ToString() == "matrix")
                        {
                            // Dim1, Dim2 and Dim3 give the grid rows, columns and observations per
                            // year, each converted to int.
                            rows = Convert.ToInt32(siterow["Dim1"]);
                            cols = Convert.ToInt32(siterow["Dim2"]);
                            obsperyr = Convert.ToInt32(siterow["Dim3"]);

                            // The whole matrix is stored as column 0 of the input table, and
                            // get_3loop_array_data reshapes it to [rows, cols, obsperyr]. For
                            // example, 2 x 3 x 12 means 72 stored values.
                            double[] ThreeDseries = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_preprocess_standardize_input, 0);
                            threedarray = get_3loop_array_data(ThreeDseries, rows, cols, obsperyr);

                            double[, ,] output_three_D_array = new double[rows, cols, obsperyr];
                            // One buffer is reused for every cell; each pass overwrites all
                            // obsperyr entries before it is standardized.
                            Oneseries = new double[threedarray.GetLength(2)];
                            for (i = 0; i < rows; i++)
                                for (j = 0; j < cols; j++)
                                {
                                    for (k = 0; k < obsperyr; k++)
                                    {
                                        Oneseries[k] = threedarray[i, j, k];
                                    }
                                    // This zero array is replaced by the returned series when a
                                    // method matches; otherwise the cell is written as zeros.
                                    double[] Standardizeseries = new double[Oneseries.Length];
                                    if (this.selectedstandardmethod == "Normal")
                                    {
                                        Standardizeseries = CStatsFactory.CStandardizeFactory.get_standardize_z(
                                            Oneseries,
                                            out Zmin,
                                            out Zmax);
                                    }
                                    if (this.selectedstandardmethod == "Gamma to Normal (SPI)")
                                    {
                                        Standardizeseries = CStatsFactory.CGammaMethodsFactory.get_gamma_Z(
                                            Oneseries,
                                            out Zmin,
                                            out Zmax,
                                            out SHP_alpha,
                                            out SHP_beta);
                                    }
                                    // Copies obsperyr values back into the cell, so the returned
                                    // series must be at least that long.
                                    for (int n = 0; n < obsperyr; n++)
                                    {
                                        output_three_D_array[i, j, n] = Standardizeseries[n];
                                    }
                                }
                            // The out statistics are overwritten for every cell, so this single
                            // row carries the values from the last cell processed, at [rows-1,
                            // cols-1].
                            save_row_standardize_table(
                                this.selecteddataseriesname, // id
                                this.selecteddataseriesname_preprocess_standardize_input, // dataseriesname in
                                this.selecteddataseriesname_preprocess_standardize_output, // dataseriesname out
                                this.selectedstandardmethod,
                                Zmin,
                                Zmax,
                                SHP_alpha,
                                SHP_beta);
                            get_new_datatable_in_datamaster(this.selecteddataseriesname_preprocess_standardize_output);
                            // Flattens the standardized cube back into one table under the output
                            // name.
                            copy3Darray_into_Datatable_vector(
                                output_three_D_array,
                                rows,
                                cols,
                                obsperyr,
                                this.selecteddataseriesname_preprocess_standardize_output);

                        }
                        // Column 0 is kept as it is and paired with the standardized column 1, so
                        // the output table has the same abscissas as the input.
                        if (siterow["DataForm"].ToString() == "vector")
                        {
                            Oneseries = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_preprocess_standardize_input, 0);
                            Zarray = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_preprocess_standardize_input, 1);

                            // As in the matrix branch, an unmatched method leaves this array at
                            // zeros.
                            double[] Standardizeseries = new double[Zarray.Length];
                            if (this.selectedstandardmethod == "Normal")
                            {
                                this.update_progress_textbox("Getting z statistic...");
                                Standardizeseries = CStatsFactory.CStandardizeFactory.get_standardize_z(
                                    Zarray,
                                    out Zmin,
                                    out Zmax);
                            }
                            if (this.selectedstandardmethod == "Gamma to Normal (SPI)")
                            {
                                this.update_progress_textbox("Transforming gamma distribution to normal...getting z statistic...");
                                Standardizeseries = CStatsFactory.CGammaMethodsFactory.get_gamma_Z(
                                    Zarray,
                                    out Zmin,
                                    out Zmax,
                                    out SHP_alpha,
                                    out SHP_beta);
                            }
                            // Unlike interpolation, this is logged once per matching site row,
                            // after the values are computed.
                            save_row_standardize_table(
                                this.selecteddataseriesname, // id
                                this.selecteddataseriesname_preprocess_standardize_input, // dataseriesname in
                                this.selecteddataseriesname_preprocess_standardize_output, // dataseriesname out
                                this.selectedstandardmethod,
                                Zmin,
                                Zmax,
                                SHP_alpha,
                                SHP_beta);
                            get_new_datatable_in_datamaster(this.selecteddataseriesname_preprocess_standardize_output);
                            get_datatable_from_twoColArray(
                                Oneseries,
                                Standardizeseries,
                                this.selecteddataseriesname_preprocess_standardize_output);


                        }
                    }
                }
                // This refresh also includes the preprocess_data combo box.
                this.update_datagridview_progress();
                this.selectedseries_mostrecent = this.selecteddataseriesname_preprocess_standardize_output;
                this.fill_combobox_with_datatablenames_Describe_data();
                this.fill_combobox_with_datatablenames_preprocess_data();
                this.fill_combobox_with_datatablenames_interpolate_data();
                this.fill_combobox_with_datatablenames_standardize_data();
                this.fill_combobox_with_datatablenames_cumulative_departure();
                this.fill_combobox_with_datatablenames_ACF();
                this.fill_combobox_with_datatablenames_detrend();
                this.fill_combobox_with_datatablenames_differencing();
                this.fill_combobox_with_datatablenames_spectralanalysis();
                this.fill_combobox_with_datatablenames_MEM();
                this.fill_combobox_with_datatablenames_SSA();
                this.fill_combobox_with_datatablenames_EOF();
                this.fill_combobox_with_datatablenames_AR();
                this.fill_combobox_with_datatablenames_regression_predictor();
                this.fill_combobox_with_datatablenames_regression_predicand();
                // The inner try means a plotting failure only shows a message; the completion
                // check below still runs.
                if (this.automaticallyGeneratePlotsToolStripMenuItem.Checked)
                {
                    // plot the standardized data here
                    try
                    {
                        Form_series_plot fs = new Form_series_plot(this.datamaster, this.selecteddataseriesname_preprocess_standardize_output, this);
                        if (this.showplot)
                        {
                            fs.Show();
                        }
                        else
                        {
                            MessageBox.Show("Something went wrong. The standardizing is not complete. Maybe a gamma interpolation " +
                            "is attempted with values <= 0 ?");
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Something went wrong. The standardizing is not complete. Maybe a gamma interpolation " +
                            "is attempted with values <= 0 ?");
                    }
                }
                // Checks the output name after the run and sets the buttons and progress text from
                // the result.
                this.standardize_exists = this.change_viewdatatable(this.selecteddataseriesname_preprocess_standardize_output);
                if (this.standardize_exists)
                {
                    this.button_plot_standardized_series.Enabled = true;
                    this.button_datatable_znorm.Enabled = true;
                    this.update_progress_textbox("Standardizing complete.");
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    this.button_plot_standardized_series.Enabled = false;
                    this.button_datatable_znorm.Enabled = false;
                    this.update_progress_textbox("Something went wrong. The standardizing is not complete");
                    Cursor.Current = Cursors.Default;
                }
            }
            catch
            {
                this.update_progress_textbox("Something went wrong. The standardizing is not complete");
                MessageBox.Show("Something went wrong. The standardizing is not complete.");
                Cursor.Current = Cursors.Default;
            }

        }

        private void button_plot_standardized_series_Click(object sender, EventArgs e)
        {
            // Uses the current output field, so a name typed since the last run is plotted
            // instead.
            Form_series_plot fs = new Form_series_plot(this.datamaster, this.selecteddataseriesname_preprocess_standardize_output, this);
            try
            {
                if (this.showplot)
                {
                    // plot the standardized data here
                    fs.Show();
                }
                else
                {
                    MessageBox.Show("Something went wrong. The standardized data can't be plotted.");
                }

            }
            catch
            {
                MessageBox.Show("Something went wrong. The standardized data can't be plotted.");
            }

        }

        private void button_datatable_znorm_Click(object sender, EventArgs e)
        {
            // Opens a grid on the table named by the current standardize output field.
            Form_datagrid fDataGridView = new Form_datagrid(this.datamaster, this.selecteddataseriesname_preprocess_standardize_output);
            fDataGridView.Show();
        }

        /// <summary>
        /// Text typed into the output box replaces the proposed "_std" name when the box loses
        /// focus.
        /// </summary>
        private void textBox_seriesname_standardize_output_Validating(object sender, CancelEventArgs e)
        {
            this.selecteddataseriesname_preprocess_standardize_output = this.textBox_seriesname_standardize_output.Text;
        }

        /// <summary>
        /// Same pattern with the suffix "_cdep", but there is no method to default.
        /// </summary>
        private void comboBox_preprocessdata_cumulative_depature_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selecteddataseriesname_preprocess_cumdep_input = (string)this.comboBox_preprocessdata_cumulative_depature_dataseriesname.SelectedItem;
            this.selecteddataseriesname_preprocess_cumdep_output = (string)this.comboBox_preprocessdata_cumulative_depature_dataseriesname.SelectedItem;
            this.selecteddataseriesname_preprocess_cumdep_output = this.selecteddataseriesname_preprocess_cumdep_output + "_cdep";
            this.textBox_dataseries_cumdep_output.Text = this.selecteddataseriesname_preprocess_cumdep_output;

            // The plot and table buttons follow whether the proposed "_cdep" name gives a true
            // result.
            this.cdep_exists = this.change_viewdatatable(this.selecteddataseriesname_preprocess_cumdep_output);
            if (this.cdep_exists)
            {
                this.button_plot_cumulative_departure.Enabled = true;
                this.button_datatable_cumdep.Enabled = true;
            }
            else
            {
                this.button_plot_cumulative_departure.Enabled = false;
                this.button_datatable_cumdep.Enabled = false;
            }


        }

        private void checkBox_cumdep_filter_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only column 1 goes into the calculation; column 0 is carried through unchanged as the
        /// abscissa of the output.
        /// </summary>
        private void button_cumulativedeparture_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                double[] Cdepseriesarray;
                // Both columns come from the cumdep input table chosen in the combo box.
                double[] D1depseriesarray_x = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_preprocess_cumdep_input, 0);
                double[] D1depseriesarray_y = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_preprocess_cumdep_input, 1);
                double SSE; // sum of squared deviations from mean
                Cdepseriesarray = CPreprocessDataFactory.CCumulativeDepatureFactory.getCumulativeDeparture(D1depseriesarray_y, out SSE);
                // Here the table is created and filled before the log row is written, which is the
                // reverse of the interpolation order.
                get_new_datatable_in_datamaster(this.selecteddataseriesname_preprocess_cumdep_output);
                get_datatable_from_twoColArray(D1depseriesarray_x, Cdepseriesarray, this.selecteddataseriesname_preprocess_cumdep_output);
                save_row_cumulative_departure_table(
                    this.selecteddataseriesname, // id
                    this.selecteddataseriesname_preprocess_cumdep_input, // dataseriesname in
                    this.selecteddataseriesname_preprocess_cumdep_output, // dataseriesname out
                    SSE);
                this.selectedseries_mostrecent = this.selecteddataseriesname_preprocess_cumdep_output;
                this.update_datagridview_progress();
                this.fill_combobox_with_datatablenames_Describe_data();
                this.fill_combobox_with_datatablenames_interpolate_data();
                this.fill_combobox_with_datatablenames_standardize_data();
                this.fill_combobox_with_datatablenames_cumulative_departure();
                this.fill_combobox_with_datatablenames_ACF();
                this.fill_combobox_with_datatablenames_detrend();
                this.fill_combobox_with_datatablenames_differencing();
                this.fill_combobox_with_datatablenames_spectralanalysis();
                this.fill_combobox_with_datatablenames_MEM();
                this.fill_combobox_with_datatablenames_SSA();
                this.fill_combobox_with_datatablenames_AR();
                this.fill_combobox_with_datatablenames_regression_predictor();
                this.fill_combobox_with_datatablenames_regression_predicand();
                // Refilling the combo box clears its selection. Reselecting the input fires the
                // selection handler again, which proposes the "_cdep" output name; the name the
                // table was written under is then put back into the box.
                string cumdep_output = this.selecteddataseriesname_preprocess_cumdep_output;
                this.comboBox_preprocessdata_cumulative_depature_dataseriesname.SelectedItem = this.selecteddataseriesname_preprocess_cumdep_input;
                // Setting this text fires the TextChanged handler, which copies it back into the
                // output field. This undoes the "_cdep" proposal from the reselect, so the plot
                // and the check below use the name that was written.
                this.textBox_dataseries_cumdep_output.Text = cumdep_output;
                if (this.automaticallyGeneratePlotsToolStripMenuItem.Checked)
                {
                    // plot the cumulative departure here
                    Form_series_plot fs = new Form_series_plot(this.datamaster, this.selecteddataseriesname_preprocess_cumdep_output, this);
                    if (this.showplot)
                    {
                        fs.Show();
                    }
                    else
                    {
                        MessageBox.Show("Something went wrong. The cumulative departure cannot be plotted.");
                    }
                }
                // Checks the written name and sets the buttons and progress text.
                this.cdep_exists = this.change_viewdatatable(this.selecteddataseriesname_preprocess_cumdep_output);
                if (this.cdep_exists)
                {
                    this.button_plot_cumulative_departure.Enabled = true;
                    this.button_datatable_cumdep.Enabled = true;
                    this.update_progress_textbox("Cumulative departure complete");
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    this.button_plot_cumulative_departure.Enabled = false;
                    this.button_datatable_cumdep.Enabled = false;
                    this.update_progress_textbox("Something went wrong. The cumulative departure is not complete");
                    Cursor.Current = Cursors.Default;
                }

            }
            catch
            {
                this.update_progress_textbox("Something went wrong. The cumulative departure is not complete");
                MessageBox.Show("Something went wrong. The cumulative departure is not complete.");
                Cursor.Current = Cursors.Default;

            }
        }

        private void button_plot_cumulativedeparture_Click_1(object sender, EventArgs e)
        {
            // Plots the name the output field holds at click time.
            Form_series_plot fs = new Form_series_plot(this.datamaster, this.selecteddataseriesname_preprocess_cumdep_output, this);
            if (this.showplot)
            {
                fs.Show();
            }
            else
            {
                MessageBox.Show("Something went wrong. The cumulative departure cannot be plotted.");
            }
        }

        /// <summary>
        /// Opens the table that Calculate wrote and Plot shows.
        /// </summary>
        private void button_datatable_cumdep_Click(object sender, EventArgs e)
        {
            Form_datagrid fDataGridView = new Form_datagrid(this.datamaster, this.selecteddataseriesname_preprocess_cumdep_output);
            fDataGridView.Show();
        }

        private void textBox_dataseries_cumdep_output_TextChanged_1(object sender, EventArgs e)
        {
            // Uses TextChanged rather than Validating, so every keystroke and every write from
            // code updates the output name at once.
            this.selecteddataseriesname_preprocess_cumdep_output = this.textBox_dataseries_cumdep_output.Text;
        }

        /// <summary>
        /// Clears the list first, so repeated calls do not pile up entries. Then it adds, in table
        /// order, each output name whose row ID equals selecteddataseriesname. Items.Add does not
        /// drop duplicates, so two log rows with the same output name list it twice. Each named
        /// table must be in datamaster, because a missing name gives null and the loop throws.
        /// </summary>
        public void fill_combobox_with_datatablenames_detrend()
        {
            this.comboBox_stationarity_detrend_dataseriesname.Items.Clear();
            // The site ID itself is added first, so the raw series can also be detrended.
            foreach (DataRow myrow in this.datamaster.Tables["Sites"].Rows)
            {
                if (myrow["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["ID"].ToString());
                }
            }
            foreach (DataRow myrow in this.datamaster.Tables["Interpolation"].Rows)
            {
                if (myrow["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                } // end if
            } // end foreach
            foreach (DataRow myrow in this.datamaster.Tables["Standardize"].Rows)
            {
                if (myrow["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                } // end if
            } // end for
            foreach (DataRow myrow in this.datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (myrow["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                } // end if
            } // end foreach
            foreach (DataRow myrow in this.datamaster.Tables["Differencing"].Rows)
            {
                if (myrow["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                } // end if
            } // end foreach
            foreach (DataRow myrow in this.datamaster.Tables["CurveFitting"].Rows)
            {
                // Curve-fitting rows add two entries each, the residuals name and then the curve
                // name, so either can be detrended again.
                if (myrow["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["Residualsnameout"].ToString());
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["Curvenameout"].ToString());
                } // end if
            } // end foreach
            // SSA and EOF rows add their vector output names from their own column names.
            foreach (DataRow myrow in this.datamaster.Tables["SSA_vectors"].Rows)
            {
                if (myrow["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["RCnameoutVector"].ToString());
                } // end if
            } // end foreach
            foreach (DataRow myrow in this.datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (myrow["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_stationarity_detrend_dataseriesname.Items.Add(myrow["SPCnameoutVector"].ToString());
                } // end if
            } // end foreach
        }


        /// <summary>
        /// The input name gets two suffixes: "Rain" proposes "Rain_curv_trd" for the trend and
        /// "Rain_curv_res" for the residuals.
        /// </summary>
        private void comboBox_stationarity_detrend_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selecteddataseriesname_stationarity_detrend_input = (string)this.comboBox_stationarity_detrend_dataseriesname.SelectedItem;
            this.selecteddataseriesname_stationarity_detrend_trend_output = (string)this.comboBox_stationarity_detrend_dataseriesname.SelectedItem;
            this.selecteddataseriesname_stationarity_detrend_residuals_output = (string)this.comboBox_stationarity_detrend_dataseriesname.SelectedItem;
            this.selecteddataseriesname_stationarity_detrend_trend_output = this.selecteddataseriesname_stationarity_detrend_trend_output + "_curv_trd";
            this.selecteddataseriesname_stationarity_detrend_residuals_output = this.selecteddataseriesname_stationarity_detrend_residuals_output + "_curv_res";


            // Setting "Linear Fit" sets selecteddetrendmethod through the method box's handler
            // when the index changes.
            this.comboBox_detrend_curvefitting_method.SelectedItem = "Linear Fit";

            this.textBox_seriesname_trend_output.Text = this.selecteddataseriesname_stationarity_detrend_trend_output;
            this.textBox_seriesname_residuals_output.Text = this.selecteddataseriesname_stationarity_detrend_residuals_output;

            // Here the buttons follow the trend name; after a calculation they follow the
            // residuals name instead.
            this.curve_fit_exists = this.change_viewdatatable(this.selecteddataseriesname_stationarity_detrend_trend_output);
            if (this.curve_fit_exists)
            {
                this.button_stationarity_plot_curve_trend_dataseries.Enabled = true;
                this.button_stationarity_plot_residuals.Enabled = true;
                this.button_view_datatable_residuals.Enabled = true;

            }
            else
            {
                this.button_stationarity_plot_curve_trend_dataseries.Enabled = false;
                this.button_stationarity_plot_residuals.Enabled = false;
                this.button_view_datatable_residuals.Enabled = false;
            }

        }
        private void comboBox_detrend_curvefitting_method_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectBox = (ComboBox)sender;
            // This stored text is what the calculate handler matches to choose the number of
            // coefficients.
            this.selecteddetrendmethod = (string)this.comboBox_detrend_curvefitting_method.SelectedItem;


        }
        /// <summary>
        /// A trend or residuals name typed into its box replaces the proposed one when the box
        /// loses focus.
        /// </summary>
        private void textBox_seriesname_trend_output_Validating(object sender, CancelEventArgs e)
        {
            this.selecteddataseriesname_stationarity_detrend_trend_output = this.textBox_seriesname_trend_output.Text;
        }

        private void textBox_seriesname_residuals_output_Validating(object sender, CancelEventArgs e)
        {
            this.selecteddataseriesname_stationarity_detrend_residuals_output = this.textBox_seriesname_residuals_output.Text;
        }

        /// <summary>
        /// Unlike the other run buttons, this one sets no wait cursor, and on failure it writes
        /// only to the progress box.
        /// </summary>
        private void button_calculate_trend_residuals_Click(object sender, EventArgs e)
        {
            try
            {
                // fit the curve here

                double[] xArray = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_stationarity_detrend_input, 0);
                double[] yArray = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_stationarity_detrend_input, 1);

                int num_coefficients;
                // The loop length comes from the x column, so the y column must be at least as
                // long.
                int counter = xArray.Length;
                double[] curveValues_y = new double[counter];  // create a new array to store trend
                double[] residuals = new double[counter];  // create a new array to store residuals

                this.update_progress_textbox("Fitting the curve...");
                // The number of coefficients is the polynomial degree plus one. get_trend gets the
                // full arrays on every call and returns the fitted value at one x. If the method
                // matches none of the four names, the trend stays at zeros.
                if (this.selecteddetrendmethod == "Linear Fit")
                {
                    num_coefficients = 2;  // a+bx=y has 2 unknown quantities

                    for (int i = 0; i <= counter - 1; i++)
                    {
                        curveValues_y[i] = CPreprocessDataFactory.CDetrendFactory.get_trend(
                            xArray,
                            yArray,
                            num_coefficients,
                            xArray[i]);
                    }
                }
                if (this.selecteddetrendmethod == "2nd Order Polynomial Fit")
                {
                    num_coefficients = 3; // a+bx+cx2=y has 3 unknown quantities
                    for (int i = 0; i <= counter - 1; i++)
                    {
                        curveValues_y[i] = CPreprocessDataFactory.CDetrendFactory.get_trend(
                            xArray,
                            yArray,
                            num_coefficients,
                            xArray[i]);
                    }
                }
                if (this.selecteddetrendmethod == "3rd Order Polynomial Fit")
                {
                    num_coefficients = 4; // a+bx+cx2+dx3=y has 4 unknown quantities
                    for (int i = 0; i <= counter - 1; i++)
                    {
                        curveValues_y[i] = CPreprocessDataFactory.CDetrendFactory.get_trend(
                            xArray,
                            yArray,
                            num_coefficients,
                            xArray[i]);
                    }
                }
                if (this.selecteddetrendmethod == "4th Order Polynomial Fit")
                {
                    num_coefficients = 5; // a+bx+cx2+dx3+ex4=y has 5 unknown quantities
                    for (int i = 0; i <= counter - 1; i++)
                    {
                        curveValues_y[i] = CPreprocessDataFactory.CDetrendFactory.get_trend(
                            xArray,
                            yArray,
                            num_coefficients,
                            xArray[i]);
                    }
                }

                this.update_progress_textbox("Getting the residuals...");
                for (int i = 0; i <= (counter - 1); i++)
                {
                    // Each residual is the observed value minus the fitted trend at the same
                    // index; for example, y = 5.0 with a trend of 4.6 gives 0.4. With an unmatched
                    // method, the residuals equal y.
                    residuals[i] = yArray[i] - curveValues_y[i];
                }

                // The log row is written before either table exists, and it records both output
                // names with the method.
                save_row_curvefitting_table(
                    this.selecteddataseriesname, // id
                    this.selecteddataseriesname_stationarity_detrend_input, // dataseries name input
                    this.selecteddataseriesname_stationarity_detrend_trend_output, // dataseries name curve output
                    this.selecteddataseriesname_stationarity_detrend_residuals_output, // dataseries name residuals output
                    this.selecteddetrendmethod);
                // write a new datatable for trend
                get_new_datatable_in_datamaster(this.selecteddataseriesname_stationarity_detrend_trend_output);
                // write a new datatable for residuals
                get_new_datatable_in_datamaster(this.selecteddataseriesname_stationarity_detrend_residuals_output);
                // copy the trend data to to the datatable
                get_datatable_from_twoColArray(xArray, curveValues_y, this.selecteddataseriesname_stationarity_detrend_trend_output);
                // copy the residdual data to to the datatable
                get_datatable_from_twoColArray(xArray, residuals, this.selecteddataseriesname_stationarity_detrend_residuals_output);
                this.selectedseries_mostrecent = this.selecteddataseriesname_stationarity_detrend_residuals_output; //gets the residuals for cross-correlation and spectral analysis
                this.update_datagridview_progress();
                this.fill_combobox_with_datatablenames_Describe_data();
                this.fill_combobox_with_datatablenames_interpolate_data();
                this.fill_combobox_with_datatablenames_standardize_data();
                this.fill_combobox_with_datatablenames_cumulative_departure();
                this.fill_combobox_with_datatablenames_ACF();
                this.fill_combobox_with_datatablenames_detrend();
                this.fill_combobox_with_datatablenames_differencing();
                this.fill_combobox_with_datatablenames_spectralanalysis();
                this.fill_combobox_with_datatablenames_MEM();
                this.fill_combobox_with_datatablenames_SSA();
                this.fill_combobox_with_datatablenames_AR();
                this.fill_combobox_with_datatablenames_regression_predictor();
                this.fill_combobox_with_datatablenames_regression_predicand();
                // Plots the residuals when the menu option is checked; unlike the other steps,
                // showplot is not checked here.
                if (this.automaticallyGeneratePlotsToolStripMenuItem.Checked)
                {
                    //plot the residuals
                    Form_series_plot fs = new Form_series_plot(this.datamaster, this.selecteddataseriesname_stationarity_detrend_residuals_output, this);
                    fs.Show();
                }
                // The check uses the residuals name, and its result drives all three buttons,
                // including the trend plot.
                this.curve_fit_exists = this.change_viewdatatable(this.selecteddataseriesname_stationarity_detrend_residuals_output);
                if (this.curve_fit_exists)
                {
                    this.button_stationarity_plot_curve_trend_dataseries.Enabled = true;
                    this.button_stationarity_plot_residuals.Enabled = true;
                    this.button_view_datatable_residuals.Enabled = true;
                    this.update_progress_textbox("Curve fitting complete.");
                }
                else
                {
                    this.button_stationarity_plot_curve_trend_dataseries.Enabled = false;
                    this.button_stationarity_plot_residuals.Enabled = false;
                    this.button_view_datatable_residuals.Enabled = false;
                    this.update_progress_textbox("Something went wrong. The curve fitting is not complete.");

                }

            }
            catch
            {
                // No dialog is shown here; the progress box is the only sign that the run failed.
                this.update_progress_textbox("Something went wrong. The curve fitting is not complete.");
            }
        }

        private void button_stationarity_plot_trend_dataseries_Click(object sender, EventArgs e)
        {
            // Passes both the input name and the trend name to the multi-series plot form.
            Form_multi_plot fs = new Form_multi_plot(
                this.datamaster,
                this.selecteddataseriesname_stationarity_detrend_input,
                this.selecteddataseriesname_stationarity_detrend_trend_output,
                this);
            fs.Show();
        }

        private void button_stationarity_plot_residuals_Click(object sender, EventArgs e)
        {
            // Plots the residuals name the field holds at click time, with no showplot check.
            Form_series_plot fs = new Form_series_plot(this.datamaster, this.selecteddataseriesname_stationarity_detrend_residuals_output, this);
            fs.Show();

        }

        private void button_view_datatable_residuals_Click(object sender, EventArgs e)
        {
            // Only the residuals table can be opened from here; the trend table has no view button
            // in these handlers.
            Form_datagrid fDataGridView = new Form_datagrid(this.datamaster, this.selecteddataseriesname_stationarity_detrend_residuals_output);
            fDataGridView.Show();
        }
    }
}
