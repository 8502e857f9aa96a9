/*
 * Keeps the main form in step with the shared DataSet `datamaster` and the selected series name
 * `selecteddataseriesname`. It refills the series pickers and turns result controls on or off,
 * based on which output tables and analysis records exist for that series. It ticks one
 * progress-grid row with the analyses recorded for the series, and validates the cross-correlation
 * lag limits. It also writes numeric and string arrays to text files as space-separated, CSV or
 * ESRI ASCII grid output. Other code changes the selected series name first and then calls these
 * refreshers, because every refresher reads that name and none of them changes it, except
 * `get_first_in_sites_table`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;


namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {

        /// <summary>
        /// Refills the series-name combo boxes first and assigns the selections afterwards, so each
        /// `SelectedItem` assignment is matched against the freshly built list. A combo box whose
        /// list does not hold the selected name gets no match from that assignment.
        /// </summary>
        public void update_comboboxes()
        {

            // The fills run one after another, each against the current contents of `datamaster`,
            // so tables added by an analysis appear only after this method runs again.
            fill_combobox_with_datatablenames_Describe_data();

            fill_combobox_with_datatablenames_interpolate_data();

            fill_combobox_with_datatablenames_standardize_data();
            fill_combobox_with_datatablenames_cumulative_departure();

            fill_combobox_with_datatablenames_detrend();
            fill_combobox_with_datatablenames_differencing();
            fill_combobox_with_datatablenames_ACF();

            fill_combobox_with_datatablenames_spectralanalysis();
            fill_combobox_with_datatablenames_MEM();
            fill_combobox_with_datatablenames_SSA();
            fill_combobox_with_datatablenames_EOF();

            fill_combobox_with_datatablenames_AR();

            fill_combobox_with_datatablenames_regression_predictor();

            fill_combobox_with_datatablenames_predictand_selecteddataseries();
            fill_combobox_with_datatablenames_regression_predicand();


            // The same name is pushed into every analysis tab's picker, so all tabs open on the
            // series the user last chose.
            comboBox_Describe_data_series_name.SelectedItem =  selecteddataseriesname;
            comboBox_preprocessdata_interpolate_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_preprocessdata_standardize_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_preprocessdata_cumulative_depature_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_stationarity_detrend_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_detrend_differencing_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_MEM_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_SSA_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_EOF_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_spectralanalysis_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_projection_ACF_dataseriesname.SelectedItem = selecteddataseriesname;

        }

        /// <summary>
        /// Rebuilds only the predictand list, keyed on `selecteddataseriesname_predictand` instead
        /// of the main selected series, so the other pickers are left untouched.
        /// </summary>
        private void update_comboboxes_predictand()
        {

            fill_combobox_with_datatablenames_regression_predicand();

        }




        /// <summary>
        /// Moves the pickers to the current selected name without refilling their lists, so it only
        /// works when the lists already hold that name. It then refreshes the describe-data tab.
        /// </summary>
        public void set_comboboxes_to_new_series()
        {


            comboBox_Describe_data_series_name.SelectedItem = selecteddataseriesname;
            comboBox_preprocessdata_interpolate_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_preprocessdata_standardize_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_preprocessdata_cumulative_depature_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_stationarity_detrend_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_detrend_differencing_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_MEM_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_SSA_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_spectralanalysis_dataseriesname.SelectedItem = selecteddataseriesname;
            comboBox_projection_ACF_dataseriesname.SelectedItem = selecteddataseriesname;
            update_describedata_tab();
            

        }


        /// <summary>
        /// Runs the `get_` methods in the order listed and finishes by rebuilding the progress grid
        /// for the selected series.
        /// </summary>
        public void update_defaults()
        {

            get_num_autocorrelation_lags();
            get_SSA_window_length();
            get_default_significance_tests();
            get_predictor_dataseries_label();
            get_AR_model_test_highest_order();
            get_MEM_order();
            get_MEM_nofreqencies();
            get_MEM_samplinginterval();
            get_projection_length();


            update_datagridview_progress();

        }



        /// <summary>
        /// For each analysis, passes the expected output series name to `change_viewdatatable` and
        /// uses the returned bool to enable or disable that analysis's plot and view controls
        /// together. The bool is kept in a form field such as `interp_exists`, so the last result
        /// stays readable elsewhere. Each block sets its controls in both branches, so a control
        /// left on by the previous series is turned off again.
        /// </summary>
        public void update_plot_buttons()
        {


            // --- INTERPOLATION --- //

            interp_exists = change_viewdatatable(selecteddataseriesname_preprocess_interpolate_output);

            if (interp_exists == true)
            {
                button_plot_interpolated_data.Enabled = true;
                button_view_interpolated_datatable.Enabled = true;


            }
            else
            {
                button_plot_interpolated_data.Enabled = false;
                button_view_interpolated_datatable.Enabled = false;


            }


            // --- EOF --- //


            EOF_exists = change_viewdatatable(selecteddataseriesname_EOF_output_spectrum);

            if (EOF_exists == true)
            {

                button_plot_EOF_spectrum.Enabled = true;
                button_plot_EOF_SPC.Enabled = true;
                button_view_EOF_spectrum_datatable.Enabled = true;
                checkBox_EOF_show_percent_variance.Enabled = true;
                button_EOF_save_scaledEOF.Enabled = true;


            }
            else
            {
                button_plot_EOF_spectrum.Enabled = false;
                button_plot_EOF_SPC.Enabled = false;
                button_view_EOF_spectrum_datatable.Enabled = false;
                checkBox_EOF_show_percent_variance.Enabled = false;
                button_EOF_save_scaledEOF.Enabled = false;
            }



            // --- MEM --- //




            MEM_exists = change_viewdatatable(selecteddataseriesname_MEM_output_spectrum);

            if (MEM_exists == true)
            {

                button_MEM_plotspectrum.Enabled = true;
                button_MEM_viewdatatable.Enabled = true;


            }
            else
            {
                button_MEM_plotspectrum.Enabled = false;
                button_MEM_viewdatatable.Enabled = false;
            }



            // --- Fourier --- //



            Fourier_exists = change_viewdatatable(selecteddataseriesname_periodicanalysis_spectralanalysis_output);

            if (Fourier_exists == true)
            {

                button_plot_fourier_spectrum.Enabled = true;
                button_view_Fourier_spectrum_datatable.Enabled = true;


            }
            else
            {
                button_plot_fourier_spectrum.Enabled = false;
                button_view_Fourier_spectrum_datatable.Enabled = false;
            }







            // --- SSA --- //


            SSA_exists = change_viewdatatable(selecteddataseriesname_periodicanalysis_SSA_output_spectrum);

            if (SSA_exists == true)
            {




                button_plot_SSA_spectrum.Enabled = true;
                button_plotTEOFs.Enabled = true;
                button_plotTPC.Enabled = true;
                button_view_SSA_spectrum_datatable.Enabled = true;

                textBox_selectTPC.Enabled = true;
                textBox_selectTEOF.Enabled = true;
                textBox_selectRCs.Enabled = true;

                textBox_seriesname_SSA_RCs_vector_output.Enabled = true;
                textBox_seriesname_SSA_residuals_vector_output.Enabled = true;
                button_SSA_save_RCvector.Enabled = true;

            }
            else
            {
                button_plot_SSA_spectrum.Enabled = false;
                button_plotTEOFs.Enabled = false;
                button_plotTPC.Enabled = false;
                button_view_SSA_spectrum_datatable.Enabled = false;

                textBox_selectTPC.Enabled = false;
                textBox_selectTEOF.Enabled = false;
                textBox_selectRCs.Enabled = false;

                textBox_seriesname_SSA_RCs_vector_output.Enabled = false;
                textBox_seriesname_SSA_residuals_vector_output.Enabled = false;
                button_SSA_save_RCvector.Enabled = false;

            }


            // SSA reconstructed-component controls follow a separate output name from the SSA
            // spectrum, so the spectrum controls can be on while the RC plot buttons stay off
            // until an RC vector has been saved.
            RCs_exist = change_viewdatatable(selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector);

            if (RCs_exist == true)
            {
                button_plotRCs.Enabled = true;

                button_SSA_plot_residuals.Enabled = true;



            }
            else
            {
                button_plotRCs.Enabled = false;

                button_SSA_plot_residuals.Enabled = false;

            }




            // --- STANDARDIZE --- //


            standardize_exists = change_viewdatatable(selecteddataseriesname_preprocess_standardize_output);

            if (standardize_exists == true)
            {

                button_plot_standardized_series.Enabled = true;
                button_datatable_znorm.Enabled = true;


            }
            else
            {
                button_plot_standardized_series.Enabled = false;
                button_datatable_znorm.Enabled = false;

            }


            // --- CUMULATIVE DEPARTURE --- //

            cdep_exists = change_viewdatatable(selecteddataseriesname_preprocess_cumdep_output);

            if (cdep_exists == true)
            {

                button_plot_cumulative_departure.Enabled = true;
                button_datatable_cumdep.Enabled = true;


            }
            else
            {
                button_plot_cumulative_departure.Enabled = false;
                button_datatable_cumdep.Enabled = false;

            }


            // --- AR residuals --- //

            AR_res_exists = change_viewdatatable(selecteddataseriesname_projection_AR_residuals_output);

            if (AR_res_exists == true)
            {

                button_plot_projection_ARsim.Enabled = true;
                button_plot_ARresiduals_ACF.Enabled = true;
                button_plotARresiduals.Enabled = true;
                button_viewdatatable_projection_ARsim.Enabled = true;
                button_viewdatatable_projection_ARres.Enabled = true;
                button_viewdatatable_projection_ARresiduals_ACF.Enabled = true;


            }
            else
            {
                button_plot_projection_ARsim.Enabled = false;
                button_plot_ARresiduals_ACF.Enabled = false;
                button_plotARresiduals.Enabled = false;
                button_viewdatatable_projection_ARsim.Enabled = false;
                button_viewdatatable_projection_ARres.Enabled = false;
                button_viewdatatable_projection_ARresiduals_ACF.Enabled = false;
            }


              // --- ACF --- //



            ACF_exists = change_viewdatatable(selecteddataseriesname_projection_ACF_output);

            if (ACF_exists == true)
            {

                button_plot_ACF.Enabled = true;
                button_view_ACF_datatable.Enabled = true;

            }
            else
            {
                button_plot_ACF.Enabled = false;
                button_view_ACF_datatable.Enabled = false;

            }



            // --- Wide Projections  --- //

            DataTable dt_proj = datamaster.Tables["Projection"];
            // Projection outputs are looked up through the Projection table instead of a single
            // stored name, because one series can have its own projection rows.
            String selectedproj_ID;

            // Only rows whose ID equals the selected series change the controls. If several rows
            // match, the last one's result stands; if none match, these controls keep whatever
            // state they had before.
            foreach (DataRow row_proj in dt_proj.Rows)
            {
                selectedproj_ID = row_proj["ID"].ToString();
                
                //Is this project a projection from the input timeseries?
                if (selectedproj_ID == selecteddataseriesname)
                {
                    // Seriesnameout holds the name of the projected output series that is checked
                    // here.
                    AR_projection_exists = change_viewdatatable(row_proj["Seriesnameout"].ToString());

                    if (AR_projection_exists == true)
                    {
                        
                        button_plot_AR_projection.Enabled = true;
                        button_projection_plot_envelope.Enabled = true;

                        dataGridView_projections.Enabled = true;
                        button_projections_sum_projections.Enabled = true;

                    }
                    else
                    { 
                        button_plot_AR_projection.Enabled = false;
                        button_projection_plot_envelope.Enabled = false;

                        dataGridView_projections.Enabled = false;
                        button_projections_sum_projections.Enabled = false;
                    }

                }

            }



            // --- refresh sum_projection buttons --- //



            DataTable dt_proj_sum = datamaster.Tables["ProjectionSum"];
            String selectedproj_sum_ID;

            // Runs after the projection loop and also writes `dataGridView_projections` and the
            // sum button. When a ProjectionSum row matches, its result overrides what the
            // projection loop set for those two controls.
            foreach (DataRow row_proj_sum in dt_proj_sum.Rows)
            {
                selectedproj_sum_ID = row_proj_sum["ID"].ToString();

                //Is this project a projection from the input timeseries?
                if (selectedproj_sum_ID == selecteddataseriesname)
                {
                    AR_projection_sum_exists = change_viewdatatable(row_proj_sum["Seriesnameout"].ToString());

                    if (AR_projection_sum_exists == true)
                    {

                        dataGridView_projections.Enabled = true;
                        button_projections_sum_projections.Enabled = true;

                        button_projection_summed_viewdatatable.Enabled = true;
                        button_projection_plot_sum_projections.Enabled = true;

                    }
                    else
                    { 
                        dataGridView_projections.Enabled = false;
                        button_projections_sum_projections.Enabled = false;

                        button_projection_summed_viewdatatable.Enabled = false;
                        button_projection_plot_sum_projections.Enabled = false;

                    }

                }

            }

            // --- Regression --- //



            regression_exists = change_viewdatatable(selecteddataseriesname_regression_table_output);

            if (regression_exists == true)
            {

                button_plot_regression.Enabled = true;
                button_regression_viewdatatable.Enabled = true;


            }
            else
            {
                button_plot_regression.Enabled = false;
                button_regression_viewdatatable.Enabled = false;


            }




            // --- Cross Correlation --- //




            ccf_exists = change_viewdatatable(selecteddataseriesname_regression_ccf_output);

            if (ccf_exists == true)
            {

                button_plot_regression_ccf.Enabled = true;
                button_view_CCF_datatable.Enabled = true;
               

            }
            else
            {
                button_plot_regression_ccf.Enabled = false;
                button_view_CCF_datatable.Enabled = false;
            }



            // --- CurveFitting --- //



            curve_fit_exists = change_viewdatatable(selecteddataseriesname_stationarity_detrend_trend_output);

            if (curve_fit_exists == true)
            {

                button_stationarity_plot_curve_trend_dataseries.Enabled = true;
                button_stationarity_plot_residuals.Enabled = true;
                button_view_datatable_residuals.Enabled = true;


            }
            else
            {
                button_stationarity_plot_curve_trend_dataseries.Enabled = false;
                button_stationarity_plot_residuals.Enabled = false;
                button_view_datatable_residuals.Enabled = false;


            }


            // --- Differencing --- //



            differencing_exists = change_viewdatatable(selecteddataseriesname_detrend_differencing_residuals_output);

            if (differencing_exists == true)
            {

                button_detrend_differencing_plot_residuals.Enabled = true;

                button_detrend_differencing_show_datatable.Enabled = true;


            }
            else
            {
                button_detrend_differencing_plot_residuals.Enabled = false;

                button_detrend_differencing_show_datatable.Enabled = false;


            }


        }


        /// <summary>
        /// Sets the window caption with the current `projectname` in brackets, so it must be called
        /// again whenever that field changes.
        /// </summary>
        public void update_text()
        {


            Text = "HydroClimAT—Hydrologic and Climatic Analysis Toolkit     ["+projectname +"]";

        }


        /// <summary>
        /// Replaces the progress box's whole text with the message instead of appending to it.
        /// </summary>
        public void update_progress_textbox(string message)
        {
            textBox_progress_text.Clear();
            textBox_progress_text.Text = message;
        }

        private void label7_Click_1(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Rebuilds a single grid row of ticks, one column per analysis, from the record tables in
        /// `datamaster`. A column is ticked when at least one record's ID equals the selected
        /// series. Columns with no match are left unset rather than set to false.
        /// </summary>
        public void update_datagridview_progress()
        {

            // Clearing first drops the previous series' ticks, so Rows[0] below is always the
            // freshly added row.
            dataGridView_progress.Rows.Clear();
            // a real row 0: ticks set on the grid's new-row placeholder are not kept
            dataGridView_progress.Rows.Add();

            // ------------- INTERPOLATE -----------------------------------


            foreach (DataRow row in datamaster.Tables["Interpolation"].Rows)
            {

                // Matching is an exact, case-sensitive string comparison of the ID with the
                // selected name.
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["Interpolate"].Value = true;
                }
            }


            // -------------  STANDARDIZE -----------------------------------

            foreach (DataRow row in datamaster.Tables["Standardize"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["Standardize"].Value = true;
                }
            }


            // ------------- CUMULATIVE DEPARTURE --------------------------


            foreach (DataRow row in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["CumulativeDeparture"].Value = true;
                }
            }


            // ------------- ACF -------------------------------------------


            foreach (DataRow row in datamaster.Tables["ACF"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["ACF"].Value = true;
                }
            }


            // ------------- DIFFERENCING ---------------------------------------


            foreach (DataRow row in datamaster.Tables["Differencing"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["Differencing"].Value = true;
                }
            }


            // ------------- CURVEFITTING ---------------------------------------


            foreach (DataRow row in datamaster.Tables["CurveFitting"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["CurveFitting"].Value = true;
                }
            }


            // ------------- Fourier -------------------------------------------


            foreach (DataRow row in datamaster.Tables["Fourier"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    // Several grid columns are named differently from their source tables: Fourier
                    // fills FourierAnalysis, EOF fills EOFAnalysis, AR fills ARmodeling,
                    // Regression fills RegressionandCorrelation and Projection fills Project.
                    dataGridView_progress.Rows[0].Cells["FourierAnalysis"].Value = true;
                }
            }


            // ------------- MEM -------------------------------------------


            foreach (DataRow row in datamaster.Tables["MEM"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["MEM"].Value = true;
                }
            }


            // ------------- SSA -------------------------------------------


            foreach (DataRow row in datamaster.Tables["SSA"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["SSA"].Value = true;
                }
            }


            // ------------- EOF -------------------------------------------


            foreach (DataRow row in datamaster.Tables["EOF"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["EOFAnalysis"].Value = true;
                }
            }


            // ------------- AR -------------------------------------------


            foreach (DataRow row in datamaster.Tables["AR"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["ARmodeling"].Value = true;
                }
            }


            // ------------- Regression  -------------------------------------------


            foreach (DataRow row in datamaster.Tables["Regression"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["RegressionandCorrelation"].Value = true;
                }
            }


            // ------------- Projection -------------------------------------------


            foreach (DataRow row in datamaster.Tables["Projection"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    dataGridView_progress.Rows[0].Cells["Project"].Value = true;
                }
            }

        }


        /// <summary>
        /// Makes sure every listed site has a table in `datamaster` named after its siteID. New
        /// tables get time and value columns. Sites whose table already exists are left untouched.
        /// </summary>
        public void get_dataseries_datatables()
        {
            string temp_dataseries_name;


            foreach (DataRow row in datamaster.Tables["sites"].Rows)
            {


                // Rows with an empty siteID are skipped, so no table is created with an empty
                // name.
                if (row["siteID"].ToString() != "")
                {
                    temp_dataseries_name = row["siteID"].ToString();
                    try
                    {
                        // Adding a table whose name is already in the DataSet throws. The empty
                        // catch then skips the column setup, which is how existing tables keep
                        // their data and columns.
                        datamaster.Tables.Add(temp_dataseries_name);

                        build_datatable_existingdata(temp_dataseries_name);
                    }
                    catch
                    {
                    }
                }
            }
        }


        /// <summary>
        /// Gives the named table two double columns, time then value. The table must already exist
        /// in `datamaster`, and adding a column name it already has throws.
        /// </summary>
        public void build_datatable_existingdata(string tablename)
        {
            DataColumn column1 = new DataColumn("time", typeof(System.Double));
            DataColumn column2 = new DataColumn("value", typeof(System.Double));
            datamaster.Tables[tablename].Columns.AddRange(
                new DataColumn[] {column1, column2});
                
        }

        /// <summary>
        /// Picks the first site with a non-empty siteID as the selected series. If no row
        /// qualifies, the current selection is left unchanged.
        /// </summary>
        public void get_first_in_sites_table()
        {
            foreach (DataRow row in datamaster.Tables["sites"].Rows)
            {
                if (row["siteID"].ToString() != "")
                {
                    selecteddataseriesname = row["siteID"].ToString();
                    return;
                }
            }
        }


        /// <summary>
        /// The menu item flips its own check mark on each click, and other code reads Checked as
        /// the setting.
        /// </summary>
        private void automaticallyGeneratePlotsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            automaticallyGeneratePlotsToolStripMenuItem.Checked = !automaticallyGeneratePlotsToolStripMenuItem.Checked;
        }

        private void label_selectRCs_Click(object sender, EventArgs e)
        {

        }

        private void label_projection_AR_projection_length_Click(object sender, EventArgs e)
        {

        }

        private void textBox_projection_AR_projection_length_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the grid in ESRI ASCII raster form: six header lines (ncols, nrows, xllcorner,
        /// yllcorner, cellsize, NODATA_value) followed by one text line per grid row. The file is
        /// created or overwritten.
        /// </summary>
        public void write_ascii_raster(double[,] value, string filename, double xllcorner, double yllcorner, double cellsize, double nodata)
        {

            StreamWriter rOut = System.IO.File.CreateText(filename);
            // The first array index is the column (x) and the second is the row (y). For example,
            // a `value[4,3]` array gives ncols 4 and nrows 3.
            int ncols = value.GetLength(0);
            int nrows = value.GetLength(1);


            rOut.WriteLine("ncols         " + ncols.ToString());
            rOut.WriteLine("nrows         " + nrows.ToString());
            rOut.WriteLine("xllcorner     " + xllcorner.ToString());
            rOut.WriteLine("yllcorner     " + yllcorner.ToString());
            rOut.WriteLine("cellsize      " + cellsize.ToString());
            rOut.WriteLine("NODATA_value  " + nodata.ToString());


            // Rows are written from the highest y index down, so the first data line is the top
            // row of the grid. With nrows 3, the order is j = 2, 1, 0, and each line runs i = 0 to
            // ncols − 1.
            for (int j = nrows - 1; j >= 0; j--)
            {
                for (int i = 0; i < ncols; i++)
                {

                    // NaN cells are replaced by the nodata value inside the caller's array, so the
                    // array passed in is changed as well as the file.
                    if (double.IsNaN(value[i, j]))
                    {
                       value[i, j]= nodata;
                    }


                    // Each value is followed by a space, so every data line ends with a trailing
                    // space.
                    rOut.Write(value[i, j].ToString() + " ");
                }
                rOut.Write(System.Environment.NewLine);                
            }
            rOut.Close();


        }


        /// <summary>
        /// Opens the grid CSV export window without blocking, passing the shared DataSet, the
        /// selected series and this form.
        /// </summary>
        private void export_grid_textfile_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_export_csv_grid form_grid = new Form_export_csv_grid(datamaster,selecteddataseriesname,this);
            form_grid.Show();
        }

        /// <summary>
        /// Writes the array with the first index as the line and the second as the position within
        /// it. Values are space-separated with a trailing space, so a 2×3 array becomes two lines
        /// of three values each.
        /// </summary>
        public void write_2D_array_double(double[,] value, string filename)
        {
            StreamWriter rOut = System.IO.File.CreateText(filename);

            int rows = value.GetLength(0);
            int cols = value.GetLength(1);



            for (int i = 0; i < rows; i++)
            {
                for (int ii = 0; ii < cols; ii++)
                {
                    rOut.Write(value[i, ii].ToString() + " ");
                }
                rOut.Write(System.Environment.NewLine);
            }
              rOut.Close();
        }

        /// <summary>
        /// Same layout as the space-separated writer, but a comma goes only between values, so a
        /// 2×3 array gives lines like "1,2,3" with no trailing comma.
        /// </summary>
        public void write_2D_array_double_csv(double[,] value, string filename)
        {
            StreamWriter rOut = System.IO.File.CreateText(filename);



            int rows = value.GetLength(0);
            int cols = value.GetLength(1);
            for (int i = 0; i < rows; i++)
            {
                for (int ii = 0; ii < cols; ii++)
                {
                    rOut.Write(value[i, ii].ToString());
                    // The last column is left without a separator, which keeps each line at
                    // exactly cols fields when it is split on commas.
                    if (ii != cols - 1)
                        rOut.Write(",");
                }
                rOut.Write(System.Environment.NewLine);
            }
            rOut.Close();


        }



        /// <summary>
        /// String version of the CSV writer. Values are written as they are, without quoting, and a
        /// null element throws when ToString is called on it.
        /// </summary>
        public void write_2D_array_string_csv(string[,] value, string filename)
        {
            StreamWriter rOut = System.IO.File.CreateText(filename);
            int rows = value.GetLength(0);
            int cols = value.GetLength(1);
            for (int i = 0; i < rows; i++)
            {
                for (int ii = 0; ii < cols; ii++)
                {
                    rOut.Write(value[i, ii].ToString());
                    if (ii != cols - 1)
                        rOut.Write(",");
                }
                rOut.Write(System.Environment.NewLine);
            }
            rOut.Close();
        }


        /// <summary>
        /// Writes two lists side by side, one "first, second" line per entry, with a comma and a
        /// space between them.
        /// </summary>
        public void write_2D_array_stringList_csv(List<string> column1,List<string> column2, string filename)
        {
            StreamWriter rOut = System.IO.File.CreateText(filename);

            string[] column1_array = column1.ToArray();
            string[] column2_array = column2.ToArray();
            
            // The line count comes from the first list only. A shorter second list throws an index
            // error, and extra entries in a longer second list are not written.
            int rows = column1_array.Length;
            string[] merged_string_arrays = new string[rows];


            for (int j=0; j<rows; j++)
                { 
                // For example, column1 "a" and column2 "b" give the line "a, b".
                merged_string_arrays[j] = column1_array[j] + ", " + column2_array[j];
                rOut.Write(merged_string_arrays[j]);
                    rOut.Write(System.Environment.NewLine);
                } 
            rOut.Close();
        }


        /// <summary>
        /// Writes one value per line in array order; an empty array gives an empty file.
        /// </summary>
        public void write_1D_results_double(double[] x, string filename)
        {
            StreamWriter report = System.IO.File.CreateText(filename);
               
            for (int i = 0; i < x.Length; i++)
            {
            report.WriteLine(x[i]);
             }
            report.Close();
        }

        /// <summary>
        /// Opens the raster export window without blocking, passing the shared DataSet, the
        /// selected series and this form.
        /// </summary>
        private void export_grid_rasterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_export_raster form_raster = new Form_export_raster(datamaster, selecteddataseriesname,this);
            form_raster.Show();
        }

        /// <summary>
        /// The import window receives the shared DataSet and this form.
        /// </summary>
        private void mnuImport_NWIS_Click(object sender, EventArgs e)
        {
            Form_import_NWIS formNWIS = new Form_import_NWIS(datamaster,this);
            formNWIS.Show();
        }

    

        private void workspaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Workspace workspace_viewer = new Workspace(datamaster, selecteddataseriesname);
            workspace_viewer.Show();
        }


        #region shortcuts

        
        private void export_time_series_textfile_ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Form_export_csv_vector form_vector = new Form_export_csv_vector(datamaster, selecteddataseriesname,this);
            form_vector.Show();
        }

        private void textBox_selectRCs_TextChanged(object sender, EventArgs e)
        {

        }

        private void organizeinputs_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_organize_series form_series = new Form_organize_series(datamaster);
            form_series.Show();
        }

        #endregion



        #region Regression and CCF code


        private void textBox_CCF_max_lag_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_CCF_min_lag_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the typed forward lag against `max_forward_lag`, which
        /// `set_max_forward_backward_lags` sets to half the predictor length. An accepted value is
        /// stored in `max_forward_lagToUse`.
        /// </summary>
        private void textBox_CCF_max_forward_lag_Validating(object sender, CancelEventArgs e)
        {
            // Starts from the limit so the variable has a value even if parsing fails.
            int maxnumlags = max_forward_lag;
            try
            {
                maxnumlags = Convert.ToInt32(textBox_CCF_max_forward_lag.Text);
                // The limit test uses the absolute value. With a limit of 50, for example, −60 is
                // rejected as too large, while −20 passes on to the sign check.
                if (Math.Abs(maxnumlags) > max_forward_lag)
                {
                    MessageBox.Show("The max lag must be less than or equal to the half of the time series length.");

                    // A rejected entry resets the text to the limit but leaves
                    // `max_forward_lagToUse` at its previous value.
                    textBox_CCF_max_forward_lag.Text = max_forward_lag.ToString();
                }
                else
                {
                    // A negative entry within the limit is flipped, so −20 becomes 20 in both the
                    // box and the stored value.
                    if (maxnumlags < 0)
                    {
                        MessageBox.Show("The max forward lag must be positive. Using the absolute value.");

                        maxnumlags = Math.Abs(maxnumlags);
                        textBox_CCF_max_forward_lag.Text = maxnumlags.ToString();

                    }
                    max_forward_lagToUse = maxnumlags;
                }

            }
            catch
            {
                // Any parse failure lands here. An empty box is left empty without a message, and
                // `max_forward_lagToUse` keeps its previous value.
                if (textBox_CCF_max_forward_lag.Text != "")
                {
                    MessageBox.Show("Please enter an integer");

                    textBox_CCF_max_forward_lag.Text = Convert.ToString(max_forward_lag);
                }
            }




        }

        /// <summary>
        /// Mirror of the forward-lag check, using `max_backward_lag`, which is half the predictand
        /// length, and storing the result in `max_backward_lagToUse`.
        /// </summary>
        private void textBox_CCF_max_backward_lag_Validating(object sender, CancelEventArgs e)
        {

            int maxnumlags = max_backward_lag;
            try
            {
                maxnumlags = Convert.ToInt32(textBox_CCF_max_backward_lag.Text);
                if (Math.Abs(maxnumlags) > max_backward_lag)
                {
                    MessageBox.Show("The max lag must be less than or equal to the half of the time series length.");

                    textBox_CCF_max_backward_lag.Text = max_backward_lag.ToString();
                }
                else
                {
                    if (maxnumlags < 0)
                    {
                        MessageBox.Show("The max backward lag must be positive. Using the absolute value.");

                        maxnumlags = Math.Abs(maxnumlags);
                        textBox_CCF_max_backward_lag.Text = maxnumlags.ToString();

                    }
                    max_backward_lagToUse = Math.Abs(maxnumlags);
                }

            }
            catch
            {
                if (textBox_CCF_max_backward_lag.Text != "")
                {
                    MessageBox.Show("Please enter an integer");

                    textBox_CCF_max_backward_lag.Text = Convert.ToString(max_backward_lag);
                }
            }




        }


        #region CCF code



        /// <summary>
        /// Restores both lag boxes to their limits and applies them as the lags to use, without
        /// going through the validating handlers.
        /// </summary>
        private void button_CCF_getdefault_Click(object sender, EventArgs e)
        {
            textBox_CCF_max_forward_lag.Text = max_forward_lag.ToString();
           textBox_CCF_max_backward_lag.Text = max_backward_lag.ToString();

           // Parsing the text just written back from integers cannot fail, so the stored lags
           // equal the limits.
           max_forward_lagToUse = Convert.ToInt32(textBox_CCF_max_forward_lag.Text);
            max_backward_lagToUse = Convert.ToInt32(textBox_CCF_max_backward_lag.Text);


        }





        /// <summary>
        /// Derives the largest allowed forward and backward lags from the first column of the
        /// chosen predictor and predictand series. It shows them in the boxes but does not change
        /// the lags in use.
        /// </summary>
        private void set_max_forward_backward_lags()
        {
            double[] predictor = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_regression_predictor_input, 0);

            double[] predictand = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_regression_predictand_input, 0);


            // Integer division rounds down. For example, a predictor of 25 values gives a forward
            // limit of 12, and a predictand of 40 values gives a backward limit of 20.
            max_forward_lag = predictor.Length / 2;
            max_backward_lag = predictand.Length / 2;

            textBox_CCF_max_forward_lag.Text = max_forward_lag.ToString();
           textBox_CCF_max_backward_lag.Text = max_backward_lag.ToString();
        }



        #endregion CCF code



        /// <summary>
        /// Records the picked predictor name for the regression code; the cast yields null when
        /// nothing is selected.
        /// </summary>
        private void comboBox_regression_predictor_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {

            selecteddataseriesname_regression_predictor_input = (string)comboBox_regression_predictor_dataseriesname.SelectedItem;

        }



#endregion



        #region datatable misc

        /// <summary>
        /// Lists the selected series and every derived series recorded for it (interpolated,
        /// standardized, cumulative departure, differenced, curve-fit, SSA and EOF vectors) as
        /// predictor choices. It then selects the base series.
        /// </summary>
        public void fill_combobox_with_datatablenames_regression_predictor()
        {
            comboBox_regression_predictor_dataseriesname.Items.Clear();


            // The series itself is added only if a Sites row carries its ID, so it can be absent
            // from the list.
            foreach (DataRow row in datamaster.Tables["Sites"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["ID"].ToString());
                }
            }
            foreach (DataRow row in datamaster.Tables["Interpolation"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow row in datamaster.Tables["Standardize"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow row in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["Differencing"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }
            // Each matching curve-fitting record contributes two names, the residual series first
            // and then the fitted curve.
            foreach (DataRow row in datamaster.Tables["CurveFitting"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["Residualsnameout"].ToString());
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["Curvenameout"].ToString());
                }
            }


            foreach (DataRow row in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["RCnameoutVector"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_regression_predictor_dataseriesname.Items.Add(row["SPCnameoutVector"].ToString());
                }
            }

            // Selects the base series name; this matches only if the Sites loop above added it.
            comboBox_regression_predictor_dataseriesname.SelectedItem = selecteddataseriesname;
        }



        /// <summary>
        /// Lists every site in the sites table as a possible predictand, with no filtering and no
        /// selection made.
        /// </summary>
        public void fill_combobox_with_datatablenames_predictand_selecteddataseries()
        {


            comboBox_regression_predictand_selecteddataseries.Items.Clear();



            foreach (DataRow row in datamaster.Tables["sites"].Rows)
            {
                comboBox_regression_predictand_selecteddataseries.Items.Add(row["SiteID"].ToString());
            }


        }

        /// <summary>
        /// Same listing as the predictor picker, but keyed on `selecteddataseriesname_predictand`,
        /// so predictand choices follow the chosen predictand series instead of the main selection.
        /// </summary>
        public void fill_combobox_with_datatablenames_regression_predicand()
        {
            comboBox_regression_predictand_dataseriesname.Items.Clear();


            foreach (DataRow row in datamaster.Tables["Sites"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname_predictand)
                {
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["ID"].ToString());
                }
            }
            foreach (DataRow row in datamaster.Tables["Interpolation"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname_predictand)
                {
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow row in datamaster.Tables["Standardize"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname_predictand)
                {
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow row in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname_predictand)
                {
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["Differencing"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname_predictand)
                {
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow row in datamaster.Tables["CurveFitting"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname_predictand)
                {
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["Residualsnameout"].ToString());
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["Curvenameout"].ToString());
                }
            }


            foreach (DataRow row in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname_predictand)
                {
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["RCnameoutVector"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname_predictand)
                {
                    comboBox_regression_predictand_dataseriesname.Items.Add(row["SPCnameoutVector"].ToString());
                }
            }

            // The selection lands on the base predictand only if its name was added above.
            comboBox_regression_predictand_dataseriesname.SelectedItem = selecteddataseriesname_predictand;
        }

        /// <summary>
        /// The label names the main selected series as the predictor series, so it must be
        /// refreshed whenever that selection changes.
        /// </summary>
        public void get_predictor_dataseries_label()
        {
            label_regression_predictor_dataseriesname.Text = "Data series for predictor is: " +
                                                             Convert.ToString(selecteddataseriesname);
        }




        #endregion

    }
}
