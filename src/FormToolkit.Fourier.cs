using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;

namespace Climate_toolkit
{
    #region TAB_REGION 4
    public partial class FormToolkit : Form
    {
        //FUNCTION 27
        public void get_projection_sum_plot(ArrayList projectionlist, string originalseries)
        {
            double[] x_og;
            double[] y_og;

            //for the streamfow analysis, they give an original series with this function
            if (originalseries != null)
            {
                x_og = get_oneColArray_from_datatable(datamaster, originalseries, 0);
                y_og = get_oneColArray_from_datatable(datamaster, originalseries, 1);
            }

            else
            {
                x_og = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 0);
                y_og = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 1);
            }



            int lengthofdata = x_og.Length;

            // Rows 0 to lengthofdata-1 of the projection table hold the observed series and the
            // forecast steps follow them. With 50 observed years and a 20-step forecast, the table
            // has 70 rows and one column per projection run.
            int totaltime = lengthofdata + AR_projection_length;


            //this is actually the data sum array from the datatable
            double[,] datasumarr = get_2Darray_from_datatable(selecteddataseriesname_projection_AR_projections_sum, totaltime, AR_num_projections);


            double[] y_mean_proj_sum = new double[AR_projection_length];
            double[] y_var_proj_sum = new double[AR_projection_length];
            double[] y_lower_proj_sum = new double[AR_projection_length];
            double[] y_upper_proj_sum = new double[AR_projection_length];
            double[] y_min_proj_sum = new double[AR_projection_length];
            double[] y_max_proj_sum = new double[AR_projection_length];
            double[] y_rand1 = new double[AR_projection_length];
            double[] y_rand2 = new double[AR_projection_length];
            double[] y_rand3 = new double[AR_projection_length];

            //this is just to hold the data before I calculate the stuff
            double[] projection_sum_projections = new double[AR_num_projections];

            //generate some random ones too
            int projection_rand1num = CProjectionFactory.get_random_int(0, AR_num_projections - 1);
            // Each index is drawn from 0 to AR_num_projections-1, which is the valid column range
            // of datasumarr.
            int projection_rand2num = CProjectionFactory.get_random_int(0, AR_num_projections - 1);
            int projection_rand3num = CProjectionFactory.get_random_int(0, AR_num_projections - 1);






            //loop over the AR forecast projection time
            for (int i = 0; i < AR_projection_length; i++)
            {
                //retrieve the data that corresponds to this time step into a 1-d array
                for (int j = 0; j < AR_num_projections; j++)
                {
                    // Forecast step i sits at row i + lengthofdata, so this skips the observed
                    // rows. Every column shares those rows, so this slice is the spread of all
                    // runs at one forecast time.
                    projection_sum_projections[j] = datasumarr[i + lengthofdata,j];
                }

                //calculate the mean of the original projections
                y_mean_proj_sum[i] = CStatsFactory.get_mean(projection_sum_projections);

                //calculate the variance of the original distribution
                y_var_proj_sum[i] = CStatsFactory.get_variance(projection_sum_projections, y_mean_proj_sum[i]);

                //calculate the standard normal values bounding the 90% interval
                double alglibned5 = alglib.normaldistr.invnormaldistribution(0.05);
                // These are the standard normal quantiles for 5% and 95%, about -1.645 and +1.645.
                // Together they bound a central 90% band. They do not depend on i, so they come
                // out the same on every pass.
                double alglibned95 = alglib.normaldistr.invnormaldistribution(0.95);

                y_min_proj_sum[i] = projection_sum_projections.Min();
                y_max_proj_sum[i] = projection_sum_projections.Max();
                // The band is built from the fitted mean and standard deviation, not from the
                // ranked runs. It can therefore fall outside the min/max envelope when there are
                // few runs, or when the runs are skewed.
                y_lower_proj_sum[i] = CStatsFactory.CStandardizeFactory.get_inverse_z(alglibned5, y_mean_proj_sum[i], Math.Sqrt(y_var_proj_sum[i]));
                y_upper_proj_sum[i] = CStatsFactory.CStandardizeFactory.get_inverse_z(alglibned95, y_mean_proj_sum[i], Math.Sqrt(y_var_proj_sum[i]));

                // The same three run indices are used at every step, so each sample line follows
                // one complete forecast path instead of mixing runs from step to step.
                y_rand1[i] = datasumarr[i + lengthofdata,projection_rand1num];
                y_rand2[i] = datasumarr[i + lengthofdata, projection_rand2num];
                y_rand3[i] = datasumarr[i + lengthofdata, projection_rand3num];
            }
            
            //now we need to actually format the arrays for those random samples that I kept
            
            //NOW FOR THE PART WHERE WE MAKE THE X-AXIS ARRAYS AND PUT THEM IN DATATABLE FORMAT

            //make an array for the years development part, will depend on options
            double[] timediffs = new double[lengthofdata - 1];
            // The x spacing of the forecast is the mean gap between observed x values. For x =
            // 1950, 1951, 1953 the gaps are 1 and 2, so the mean is 1.5 and the forecast x values
            // run 1954.5, 1956, 1957.5 and so on.
            for (int i = 0; i < lengthofdata - 1; i++)
            {
                timediffs[i] = x_og[i + 1] - x_og[i];
            }
            double timedifference = CStatsFactory.get_mean(timediffs);

            double[] totalxarr = new double[lengthofdata + AR_projection_length];
            double[] totalyarrmean = new double[lengthofdata + AR_projection_length];
            double[] totalyarrlower = new double[lengthofdata + AR_projection_length];
            double[] totalyarrupper = new double[lengthofdata + AR_projection_length];
            double[] totalyarrmin = new double[lengthofdata + AR_projection_length];
            double[] totalyarrmax = new double[lengthofdata + AR_projection_length];
            double[] totalyarrrand1 = new double[lengthofdata + AR_projection_length];
            double[] totalyarrrand2 = new double[lengthofdata + AR_projection_length];
            double[] totalyarrrand3 = new double[lengthofdata + AR_projection_length];
            for (int i = 0; i < lengthofdata + AR_projection_length; i++)
            {

                //first fill the data array with the original data
                if (i < lengthofdata)
                {
                    // Every output curve, including the bands and the random paths, repeats the
                    // observed values over the history. This way each plotted line runs on from
                    // the last observed point.
                    totalxarr[i] = x_og[i];
                    totalyarrmean[i] = y_og[i];
                    totalyarrlower[i] = y_og[i];
                    totalyarrupper[i] = y_og[i];
                    totalyarrmin[i] = y_og[i];
                    totalyarrmax[i] = y_og[i];
                    totalyarrrand1[i] = y_og[i];
                    totalyarrrand2[i] = y_og[i];
                    totalyarrrand3[i] = y_og[i];
                }

                //then, append the statistical prediction(s)
                else
                {
                    // When i equals lengthofdata, totalxarr[i - 1] is the last observed x, so the
                    // forecast x axis carries on from the end of the record.
                    totalxarr[i] = totalxarr[i - 1] + timedifference;
                    // Subtracting lengthofdata maps the combined index back onto the forecast-only
                    // arrays, which start at 0.
                    totalyarrmean[i] = y_mean_proj_sum[i - lengthofdata];
                    totalyarrlower[i] = y_lower_proj_sum[i - lengthofdata];
                    totalyarrupper[i] = y_upper_proj_sum[i - lengthofdata];
                    totalyarrmin[i] = y_min_proj_sum[i - lengthofdata];
                    totalyarrmax[i] = y_max_proj_sum[i - lengthofdata];
                    totalyarrrand1[i] = y_rand1[i - lengthofdata];
                    totalyarrrand2[i] = y_rand2[i - lengthofdata];
                    totalyarrrand3[i] = y_rand3[i - lengthofdata];
                }
            }

            
            //write the proper results to datatables for later use by the plotting forms and exporting to excel
            //trying to avoid datatable name conflicts by datemade

            //write datatables for the mean, lower and upper
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_mean);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_lower);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_upper);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_min);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_max);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_rand1);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_rand2);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_rand3);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_summary);

            // Each table is created above before it is filled here. All of them share totalxarr,
            // so their rows line up one to one.
            get_datatable_from_twoColArray(totalxarr, totalyarrmean, selecteddataseriesname_projection_AR_projections_sum_mean);
            get_datatable_from_twoColArray(totalxarr, totalyarrlower, selecteddataseriesname_projection_AR_projections_sum_lower);
            get_datatable_from_twoColArray(totalxarr, totalyarrupper, selecteddataseriesname_projection_AR_projections_sum_upper);
            get_datatable_from_twoColArray(totalxarr, totalyarrmin, selecteddataseriesname_projection_AR_projections_sum_min);
            get_datatable_from_twoColArray(totalxarr, totalyarrmax, selecteddataseriesname_projection_AR_projections_sum_max);
            get_datatable_from_twoColArray(totalxarr, totalyarrrand1, selecteddataseriesname_projection_AR_projections_sum_rand1);
            get_datatable_from_twoColArray(totalxarr, totalyarrrand2, selecteddataseriesname_projection_AR_projections_sum_rand2);
            get_datatable_from_twoColArray(totalxarr, totalyarrrand3, selecteddataseriesname_projection_AR_projections_sum_rand3);
            // The summary table has x, mean, lower, upper and the three random paths. Min and max
            // are stored only in their own tables.
            get_spectrum_datatable_from_sevenColArray(totalxarr, totalyarrmean, totalyarrlower, totalyarrupper, totalyarrrand1, totalyarrrand2, totalyarrrand3, selecteddataseriesname_projection_AR_projections_summary);



            //write a row describing these tables to the projection summary table
            save_row_projectionsum_table(selecteddataseriesname, selecteddataseriesname, selecteddataseriesname_projection_AR_projections_sum, selecteddataseriesname_projection_AR_projections_sum_mean, selecteddataseriesname_projection_AR_projections_sum_lower, selecteddataseriesname_projection_AR_projections_sum_upper, selecteddataseriesname_projection_AR_projections_sum_min, selecteddataseriesname_projection_AR_projections_sum_max, selecteddataseriesname_projection_AR_projections_sum_rand1, selecteddataseriesname_projection_AR_projections_sum_rand2, selecteddataseriesname_projection_AR_projections_sum_rand3,lengthofdata,totaltime,AR_num_projections);



            //so now we have the means, variance, conf lims and random samples for the combined analysis
            //plot them if plots are generated automatically

            if (automaticallyGeneratePlotsToolStripMenuItem.Checked)
            {             
                // The multi-plot receives mean, lower, upper and the three sample paths. Min and
                // max are written to tables but are not plotted here.
                Form_multi_plot tempf = new Form_multi_plot(datamaster, selecteddataseriesname_projection_AR_projections_sum_mean, selecteddataseriesname_projection_AR_projections_sum_lower, selecteddataseriesname_projection_AR_projections_sum_upper, selecteddataseriesname_projection_AR_projections_sum_rand1, selecteddataseriesname_projection_AR_projections_sum_rand2, selecteddataseriesname_projection_AR_projections_sum_rand3, this);
                tempf.Show();
            }
        }
        //FUNCTION 29
        private void button_projection_summed_viewdatatable_Click(object sender, EventArgs e)
        {

            //here we can raw data from the datatable using the same form as that used for the original series
            Form_datagrid tempform = new Form_datagrid(datamaster, selecteddataseriesname_projection_AR_projections_summary);
            tempform.Show();

        }
    
    }

    #endregion


    #region TAB_REGION 5
    public partial class FormToolkit
    {

        //FUNCTION 43-fills the combobox with interpolated, standardized, etc names
        public void fill_combobox_with_datatablenames_spectralanalysis()
        {
            //make sure it is empty
            comboBox_spectralanalysis_dataseriesname.Items.Clear();

            // The combobox collects the raw series plus every derived series whose ID matches the
            // selected site. The order is raw, interpolated, standardized, cumulative departure,
            // differenced, curve fitting, SSA and EOF.
            foreach (DataRow temprow in datamaster.Tables["Sites"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    // Sites rows add the ID itself, because the raw series table is named by the
                    // site ID.
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["ID"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["Interpolation"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["Standardize"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["Seriesnameout"].ToString());

                }
            }
            foreach (DataRow temprow in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["Differencing"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["CurveFitting"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    // Each curve-fitting row adds two entries, the residual series and the fitted
                    // curve.
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["Residualsnameout"].ToString());
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["Curvenameout"].ToString());

                }
            }
            foreach (DataRow temprow in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["RCnameoutVector"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_spectralanalysis_dataseriesname.Items.Add(temprow["SPCnameoutVector"].ToString());
                }
            }
        }
        //FUNCTION 44-fills the combobox with interpolated, standardized, etc names
        public void fill_combobox_with_datatablenames_SSA()
        {
            //make sure it is empty
            comboBox_SSA_dataseriesname.Items.Clear();

            // This is the same source list as the spectral-analysis combobox, so both tabs offer
            // identical input series.
            foreach (DataRow temprow in datamaster.Tables["Sites"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_SSA_dataseriesname.Items.Add(temprow["ID"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["Interpolation"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_SSA_dataseriesname.Items.Add(temprow["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["Standardize"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_SSA_dataseriesname.Items.Add(temprow["Seriesnameout"].ToString());

                }
            }
            foreach (DataRow temprow in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_SSA_dataseriesname.Items.Add(temprow["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["Differencing"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_SSA_dataseriesname.Items.Add(temprow["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["CurveFitting"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_SSA_dataseriesname.Items.Add(temprow["Residualsnameout"].ToString());
                    comboBox_SSA_dataseriesname.Items.Add(temprow["Curvenameout"].ToString());

                }
            }
            foreach (DataRow temprow in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_SSA_dataseriesname.Items.Add(temprow["RCnameoutVector"].ToString());
                }
            }
            foreach (DataRow temprow in datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_SSA_dataseriesname.Items.Add(temprow["SPCnameoutVector"].ToString());
                }
            }
        }


        //FUNCTION 45-plot output of Fourier analysis
        private void button_plot_fourier_spectrum_Click(object sender, EventArgs e)
        {
            Form_spectrum_plot tempform = new Form_spectrum_plot(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_output, selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99, this);
            tempform.Show();

        }


        private void display_chunk_length()
        {
            //this function displays the chunk length as the user is manipulating either 
            //spectral averaging use or overlap
            double[] dataarrdub = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_input, 0);
            int lengthofdata = dataarrdub.Length;

            float lengthofdata_float = Convert.ToSingle(lengthofdata);
            float num_spectral_realizations_float = Convert.ToSingle(num_spectral_realizations);

            // This starting value is always overwritten by one of the two branches below.
            float newlength_spectral_realizations = dataarrdub.Length;
            if (overlap)
            {
                // With 50% overlap, M chunks of length L cover N points when N = L(M+1)/2, which
                // gives L = 2N/(M+1). For N = 100 and M = 3 this is 50. Without overlap it is
                // 100/3, about 33.33, and the fractional value is shown as it is.
                newlength_spectral_realizations = (2f * lengthofdata_float) / (num_spectral_realizations_float + 1f);
            }
            else
            {
                newlength_spectral_realizations = (lengthofdata_float) / (num_spectral_realizations_float);
            }


            label_length_spectral_realizations.Text = "Length of spectral realization(s):" + Convert.ToString(newlength_spectral_realizations);
        }

        //selectinging proper instightful plotting widget tables
        //FUNCTION 46-menu
        private void comboBox_spectralanalysis_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            //figure what the selected combo box dataseries name is
            selecteddataseriesname_periodicanalysis_spectralanalysis_input = (string)comboBox_spectralanalysis_dataseriesname.SelectedItem;
            selecteddataseriesname_periodicanalysis_spectralanalysis_output = (string)comboBox_spectralanalysis_dataseriesname.SelectedItem;
            // The output table names come from the input name plus fixed suffixes. The calculation
            // writes tables under exactly these names, and the plot and view buttons look them up
            // the same way.
            selecteddataseriesname_periodicanalysis_spectralanalysis_output += "_stm";
            selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise = selecteddataseriesname_periodicanalysis_spectralanalysis_output + "_red";
            selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90 = selecteddataseriesname_periodicanalysis_spectralanalysis_output + "_s90";
            selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95 = selecteddataseriesname_periodicanalysis_spectralanalysis_output + "_s95";
            selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99 = selecteddataseriesname_periodicanalysis_spectralanalysis_output + "_s99";
            textBox_seriesname_fourier_spectrum_output.Text = selecteddataseriesname_periodicanalysis_spectralanalysis_output;

            //now, revisualize the output table
            Fourier_exists = change_viewdatatable(selecteddataseriesname_periodicanalysis_spectralanalysis_output);


            //retoggle things on if need be.
            if (Fourier_exists)
            {
                button_plot_fourier_spectrum.Enabled = true;
                button_view_Fourier_spectrum_datatable.Enabled = true;
            }
            else
            {
                button_plot_fourier_spectrum.Enabled = false;
                button_view_Fourier_spectrum_datatable.Enabled = false;
            }



            //reset all default settings
            comboBox_spectral_analysis_window.SelectedItem = "Boxcar";
            comboBox_fourieranalysis_significance_test.SelectedItem = "Chi-squared";
            Fourier_samping_interval = 1;

            radioButton_average_adjacent_estimates.Enabled = false;
            radioButton_average_spectra_realizations.Enabled = false;

            // Because the box is unchecked just above, the branch below always runs and restores
            // the averaging values to 1 with no overlap.
            checkBox_use_spectral_averaging.Checked = false;

            textBox_spectral_smoothing_width.Enabled = false;
            textBox_number_spectral_realizations.Enabled = false;
            checkBox_overlap_spectral_realizations.Enabled = false;

            if (!checkBox_use_spectral_averaging.Checked)
            {
                textBox_spectral_smoothing_width.Text = "1";
                textBox_number_spectral_realizations.Text = "1";
                num_spectral_realizations = 1;
                spectral_smoothing_width = 1;
                overlap = false;
            }


        }

        //FUNCTION 47-selectedwindow used for Fourier analysis
        private void comboBox_spectral_analysis_window_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedwindow = (string)comboBox_spectral_analysis_window.SelectedItem;
        }

        //FUNCTION 48-significance test for spectrum
        private void comboBox_fourieranalysis_significance_test_SelectedIndexChanged(object sender, EventArgs e)
        {
            sig_test = (string)comboBox_fourieranalysis_significance_test.SelectedItem;
        }

        //FUNCTION 49-smoothing window for spectrum
        private void textBox_spectral_smoothing_width_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-integer text. An empty box is tolerated
                // silently and keeps the previous value.
                spectral_smoothing_width = Convert.ToInt32(textBox_spectral_smoothing_width.Text);
            }
            catch
            {
                if (textBox_spectral_smoothing_width.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    // Clear raises TextChanged again with empty text. That lands in the silent
                    // branch, so only one message appears.
                    textBox_spectral_smoothing_width.Clear();
                }
            }
        }

        //FUNCTION 50-data sampling interval
        private void textBox_fourier_analysis_sampling_interval_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A value typed here replaces the reset value of 1 set when the series is
                // selected.
                Fourier_samping_interval = Convert.ToInt32(textBox_fourier_analysis_sampling_interval.Text);

            }
            catch
            {
                if (textBox_fourier_analysis_sampling_interval.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    textBox_fourier_analysis_sampling_interval.Clear();
                }
            }
        }


        //FUNCTION 51-set number of spectral realizations to take when performing spectral averaging
        private void textBox_number_spectral_realizations_TextChanged(object sender, EventArgs e)
        {
            //display the length of the spectral realizations
            try
            {
                // display_chunk_length sits inside the try, so a failure while reading the series
                // is also reported as "Please enter an integer".
                num_spectral_realizations = Convert.ToInt32(textBox_number_spectral_realizations.Text);
                display_chunk_length();
            }
            catch
            {
                if (textBox_number_spectral_realizations.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    textBox_number_spectral_realizations.Clear();
                }
            }
        }


        //FUNCTION 52-overlapping spectral realizations
        private void checkBox_overlap_spectral_realizations_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_overlap_spectral_realizations.Checked)
            {
                overlap = true;
                display_chunk_length();
            }
            else
            {
                overlap = false;
                display_chunk_length();
            }
        }

        //FUNCTION 53-all settings set to default
        private void button_fourier_analysis_default_settings_Click(object sender, EventArgs e)
        {
            textBox_spectral_smoothing_width.Text = "1";
            textBox_fourier_analysis_sampling_interval.Text = "1";
        }

        //FUNCTION 54-set spectral averaging method
        private void radioButton_average_adjacent_estimates_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons make smoothing width and number of realizations exclusive.
            // Selecting one forces the other setting back to 1.
            if (radioButton_average_adjacent_estimates.Checked)
            {
                textBox_spectral_smoothing_width.Enabled = true;
                // Setting the text raises its TextChanged handler, which parses it too. The field
                // is also assigned directly, so it is 1 even before that handler runs.
                textBox_number_spectral_realizations.Text = "1";
                num_spectral_realizations = 1;
                overlap = false;
            }
            //otherwise , something else is selected, and you should disable it
            else
            {
                textBox_spectral_smoothing_width.Enabled = false;
            }


            if (radioButton_average_spectra_realizations.Checked)
            {
                textBox_number_spectral_realizations.Enabled = true;
                checkBox_overlap_spectral_realizations.Enabled = true;
                display_chunk_length();
                textBox_spectral_smoothing_width.Text = "1";
                spectral_smoothing_width = 1;
            }
            else
            {
                textBox_number_spectral_realizations.Enabled = false;
                checkBox_overlap_spectral_realizations.Enabled = false;
                label_length_spectral_realizations.Text = "Length of spectral realization(s):";
            }
        }
        //FUNCTION 55-use spectral averaging
        private void checkBox_use_spectral_averaging_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_use_spectral_averaging.Checked)
            {
                radioButton_average_adjacent_estimates.Enabled = true;
                radioButton_average_spectra_realizations.Enabled = true;
                // Checking this radio button raises its CheckedChanged, which enables the
                // smoothing-width box.
                radioButton_average_adjacent_estimates.Checked = true;
            }
            else
            {
                radioButton_average_adjacent_estimates.Enabled = false;
                radioButton_average_spectra_realizations.Enabled = false;

                textBox_spectral_smoothing_width.Enabled = false;
                textBox_number_spectral_realizations.Enabled = false;
                checkBox_overlap_spectral_realizations.Enabled = false;
                label_length_spectral_realizations.Text = "Length of spectral realization(s):";

                // Turning averaging off restores width 1, one realization and no overlap. This is
                // the unaveraged spectrum.
                textBox_spectral_smoothing_width.Text = "1";
                textBox_number_spectral_realizations.Text = "1";
                num_spectral_realizations = 1;
                spectral_smoothing_width = 1;
                overlap = false;
            }
        }

        //FUNCTION 56-caculate fourier spectrum
        private void button_calculate_fourier_spectrum_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                double[] x = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_input, 0);
                double[] y = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_input, 1);

                double[] k, f, T;

                //number of spectral estimates up to the nyquist frequency
                int numspectral_est = x.Length / 2;
                double[] chisqY = new double[numspectral_est];
                double[] chisqsig95 = new double[numspectral_est];
                double[] chisqsig99 = new double[numspectral_est];

                // This is the time span the record covers, not the sample count. With 101 samples
                // at interval 1 it is 100; below it becomes the span of one realization, which
                // get_spectrum_xaxis uses for the periods.
                int totallength = Fourier_samping_interval * (x.Length - 1);

                //first, remove the mean so there isn't a zero frequency component
                double[] datasublessmean = new double[x.Length];
                double[] odatasublessmean = new double[x.Length];

                //for the Hamming sig statistic, setup a boolean
                bool Hamming = false;
                if (selectedwindow == "Hamming")
                {
                    Hamming = true;
                }
                else
                {
                    Hamming = false;
                }


                // This holds the mean of y, not a sum. Subtracting it removes the zero-frequency
                // component before windowing.
                double datasum = CStatsFactory.get_mean(y);

                for (int i = 0; i < x.Length; i++)
                {
                    datasublessmean[i] = y[i] - datasum;
                }


                //secondly, set the frequency interval by applying a window (if desired)
                update_progress_textbox("Applying window to the data");
                if (selectedwindow == "Boxcar")
                {
                    odatasublessmean = CFourierAnalysisFactory.get_boxcar_window(datasublessmean);
                }
                if (selectedwindow == "Hann")
                {
                    odatasublessmean = CFourierAnalysisFactory.get_hann_windowed_ts(datasublessmean);
                }
                if (selectedwindow == "Hamming")
                {
                    odatasublessmean = CFourierAnalysisFactory.get_hamming_windowed_ts(datasublessmean);
                }
                if (selectedwindow == "Parzen")
                {
                    odatasublessmean = CFourierAnalysisFactory.get_parzen_windowed_ts(datasublessmean);
                }


                //now get the power spectrum for the actual data
                update_progress_textbox("Getting the spectrum");
                double[] spectrum = CFourierAnalysisFactory.get_dft_spectrum(odatasublessmean, num_spectral_realizations, Fourier_samping_interval, totallength, overlap);


                //generate the theoretical red noise spectrum based upon the variance and lag1 parameters
                update_progress_textbox("Getting the theoretical red noise spectrum");
                int tenc;

                if (overlap)
                {
                    // tenc repeats the chunk-length formula shown in display_chunk_length, with
                    // integer division. For 100 points and 3 overlapping realizations it is 50.
                    tenc = 2 * odatasublessmean.Length / (num_spectral_realizations + 1);
                }
                else
                {
                    tenc = odatasublessmean.Length / num_spectral_realizations;
                }

                totallength = Fourier_samping_interval * (tenc - 1); // the periods are those of one realization
                double[] spectrum_signeeded = new double[tenc];
                for (int i = 0; i < spectrum_signeeded.Length; i++)
                {
                    // Only the first tenc windowed samples feed the red-noise model, so the model
                    // matches the length of one realization.
                    spectrum_signeeded[i] = odatasublessmean[i];
                }

                double[] redspectrum = CFourierAnalysisFactory.get_theoretical_power_spectrum(spectrum_signeeded, Fourier_samping_interval, spectrum);



                //now smooth using moving average if desired----------------------------------------------------------
                if (radioButton_average_adjacent_estimates.Checked)
                {
                    update_progress_textbox("Smoothing the spectrum");
                    double[] movingavespec = CStatsFactory.get_moving_average(spectrum, spectral_smoothing_width);
                    double[] movingaverage_redspectrum = CStatsFactory.get_moving_average(redspectrum, spectral_smoothing_width);

                    // Smoothed estimate i is centred on estimate i + (width - 1)/2, so its axis
                    // values are taken from there.
                    get_spectrum_xaxis(spectrum, totallength, out k, out f, out T);
                    int h = (spectral_smoothing_width - 1) / 2;
                    k = k.Skip(h).Take(movingavespec.Length).ToArray();
                    f = f.Skip(h).Take(movingavespec.Length).ToArray();
                    T = T.Skip(h).Take(movingavespec.Length).ToArray();


                    //and convert the spectral power
                    spectrum = movingavespec;
                    redspectrum = movingaverage_redspectrum;
                }

                //if we are not using radioButton_average_adjacent_estimates
                else
                {
                    //this should be fine to use with or without the spectral smoothing
                    get_spectrum_xaxis(spectrum, totallength, out k, out f, out T);
                }

                // Both spectra are rescaled the same way so the data and the red-noise curve can
                // be compared on one plot.
                spectrum = CFourierAnalysisFactory.get_spectrum_scale_to_one(spectrum);
                redspectrum = CFourierAnalysisFactory.get_spectrum_scale_to_one(redspectrum);






                //significance test
                if (sig_test == "Chi-squared")
                {
                    // The 90% level is stored in chisqY. All three levels use the same smoothing
                    // width and realization count as the spectrum.
                    chisqY = CFourierAnalysisFactory.get_sig_spectrum_chisquared(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 90, Hamming);
                    chisqsig95 = CFourierAnalysisFactory.get_sig_spectrum_chisquared(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 95, Hamming);
                    chisqsig99 = CFourierAnalysisFactory.get_sig_spectrum_chisquared(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 99, Hamming);
                }

                else if (sig_test == "F test")
                {
                    chisqY = CFourierAnalysisFactory.get_sig_spectrum_Fstatistic(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 90, Hamming);
                    chisqsig95 = CFourierAnalysisFactory.get_sig_spectrum_Fstatistic(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 95, Hamming);
                    chisqsig99 = CFourierAnalysisFactory.get_sig_spectrum_Fstatistic(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 99, Hamming);

                }


                //it is here that we dump the parameters that went into the Fourier analysis into a table that is then
                //linked with the table from which the original data was taken, and any other outputs that went into the Fourier analysis
                save_row_fourier_table(selecteddataseriesname, selecteddataseriesname_periodicanalysis_spectralanalysis_input, selecteddataseriesname_periodicanalysis_spectralanalysis_output, Fourier_samping_interval, sig_test, selectedwindow, spectral_smoothing_width, num_spectral_realizations);
                update_datagridview_progress();




                //write datatables for the spectrum, the rednoise sample, and the three significance tests
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output);
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise);
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90);
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95);
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99);


                //write the spectrum datatable for use with the plotting panel 
                get_spectrum_datatable_from_fourColArray(k, T, f, spectrum, selecteddataseriesname_periodicanalysis_spectralanalysis_output);
                get_spectrum_datatable_from_fourColArray(k, T, f, redspectrum, selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise);
                get_spectrum_datatable_from_fourColArray(k, T, f, chisqY, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90);
                get_spectrum_datatable_from_fourColArray(k, T, f, chisqsig95, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95);
                get_spectrum_datatable_from_fourColArray(k, T, f, chisqsig99, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99);

                if (automaticallyGeneratePlotsToolStripMenuItem.Checked)
                {
                    Form_spectrum_plot tempform = new Form_spectrum_plot(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_output, selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99, this);
                    tempform.Show();
                }

                //refresh the outputseries tablename appropriately
                Fourier_exists = change_viewdatatable(selecteddataseriesname_periodicanalysis_spectralanalysis_output);



                //retoggle things on if need be.
                if (Fourier_exists)
                {
                    button_plot_fourier_spectrum.Enabled = true;
                    button_view_Fourier_spectrum_datatable.Enabled = true;

                    update_progress_textbox("Fourier analysis complete.");
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    button_plot_fourier_spectrum.Enabled = false;
                    button_view_Fourier_spectrum_datatable.Enabled = false;
                    update_progress_textbox("Something went wrong. The Fourier analysis is not complete.");
                }
            }

            catch
            {
                Cursor.Current = Cursors.Default;
                update_progress_textbox("Something went wrong. The Fourier analysis is not complete");
            }


        }


        //FUNCTION 57-get spectrum x axis
        public static void get_spectrum_xaxis(double[] spectrum, int total_length, out double[] k, out double[] f, out double[] T)
        {
            //generate an index array, so that we can get the x-values out of it for the spectral power plot
            k = new double[spectrum.Length];

            for (int i = 0; i < spectrum.Length; i++)
            {
                if (i == 0)
                {
                    // k starts at 1, not 0, so T = total_length / k never divides by zero.
                    k[i] = 1.0;
                }
                else
                {
                    k[i] = k[i - 1] + 1.0;
                }
            }

            //period of cycles that the peaks correspond to
            T = new double[spectrum.Length];
            f = new double[spectrum.Length];
            for (int i = 0; i < spectrum.Length; i++)
            {
                // f runs from 0.5/L up to 0.5, which is the Nyquist frequency in cycles per
                // sample. For L = 50, f[0] = 0.01 and f[49] = 0.5.
                f[i] = (0.5 * (i + 1)) / (Convert.ToDouble(spectrum.Length));
            }
            for (int i = 0; i < spectrum.Length; i++)
            {
                // The period is the covered span divided by the harmonic number. With total_length
                // 100, k = 1 gives 100 and k = 50 gives 2.
                T[i] = ((double)total_length / k[i]);
            }
        }

        //FUNCTION 58-view Fourier spectrum data table
        private void button_view_Fourier_spectrum_datatable_Click(object sender, EventArgs e)
        {
            //here we can raw data from the datatable using the same form as that used for the original series
            Form_datagrid tempform = new Form_datagrid(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_output);
            tempform.Show();
        }

    }
    #endregion


    #region TAB_REGION 6   
    public partial class FormToolkit
    {

        //FUNCTION 88
        private void comboBox_SSA_method_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This reads the field selected_SSA_method, not the combobox's current item.
            if (selected_SSA_method == "Eigenanalysis of covariance matrix")
            {
                comboBox_SSA_covariance_method.Enabled = true;
            }
            else
            {
                comboBox_SSA_covariance_method.Enabled = false;
            }

        }

        //FUNCTION 89
        private void button_SSA_default_settings_Click(object sender, EventArgs e)
        {
            textBox_SSA_sampling_interval.Text = "1";
            // The default window length comes from get_SSA_window_length, not from a fixed number.
            get_SSA_window_length();
            textBox_selectTEOF.Text = "1";
            textBox_selectTPC.Text = "1";
        }

        //FUNCTION 90
        private void textBox_SSA_windowlength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box keeps the previous window length, because the exception for empty
                // text is swallowed.
                SSA_window_length = Convert.ToInt32(textBox_SSA_windowlength.Text);

            }
            catch
            {
                if (textBox_SSA_windowlength.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    textBox_SSA_windowlength.Clear();
                }
            }
        }


        //FUNCTION 91
        private void textBox_SSA_sampling_interval_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SSA_sampling_interval = Convert.ToInt32(textBox_SSA_sampling_interval.Text);

            }
            catch
            {
                if (textBox_SSA_sampling_interval.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    textBox_SSA_sampling_interval.Clear();
                }
            }
        }
    }
    #endregion
}
