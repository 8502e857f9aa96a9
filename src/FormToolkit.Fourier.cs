/*
 * This part of FormToolkit builds a Fourier power spectrum for one series held in datamaster. Two
 * methods fill the series pickers with the names of series linked to selecteddataseriesname.
 * Picking a series in the spectral combo derives five output table names from it and resets the
 * averaging controls. The text boxes, check boxes and radio buttons then set form fields (window,
 * test, interval, smoothing width, realization count, overlap) that the calculate button reads.
 * The calculate button removes the mean, applies a window, takes the spectrum, builds a red-noise
 * model and significance curves, and writes five tables, which the plot and view buttons then
 * open.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;

namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {

        //fills the combobox with interpolated, standardized, etc names
        public void fill_combobox_with_datatablenames_spectralanalysis()
        {
            //make sure it is empty
            comboBox_spectralanalysis_dataseriesname.Items.Clear();

            // Each table named in this method must exist in datamaster, because Tables[name] gives
            // null for an unknown name. Only rows whose ID equals selecteddataseriesname add an
            // entry. The Sites row adds the ID itself, and the later tables add the names of
            // series derived from it. Items appear in table order, and duplicate names are not
            // filtered.
            foreach (DataRow temprow in datamaster.Tables["Sites"].Rows)
            {
                if (temprow["ID"].ToString() == selecteddataseriesname)
                {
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
                    // CurveFitting adds two names for each matching row: the residuals first, then
                    // the fitted curve.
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
        //fills the combobox with interpolated, standardized, etc names
        public void fill_combobox_with_datatablenames_SSA()
        {
            //make sure it is empty
            comboBox_SSA_dataseriesname.Items.Clear();

            // Same tables, columns and order as
            // fill_combobox_with_datatablenames_spectralanalysis, so both combos list the same
            // names in the same order.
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


        //plot output of Fourier analysis
        private void button_plot_fourier_spectrum_Click(object sender, EventArgs e)
        {
            // Passes the five table names last built in
            // comboBox_spectralanalysis_dataseriesname_SelectedIndexChanged. The button is enabled
            // only when change_viewdatatable found the spectrum table for the current name.
            Form_spectrum_plot tempform = new Form_spectrum_plot(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_output, selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99, this);
            tempform.Show();

        }


        /// <summary>
        /// Column 0 of the input series is read only for its length N. The result is computed in
        /// float, so the label can show a fraction that the calculation later truncates.
        /// </summary>
        private void display_chunk_length()
        {
            //this function displays the chunk length as the user is manipulating either 
            //spectral averaging use or overlap
            double[] dataarrdub = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_input, 0);
            int lengthofdata = dataarrdub.Length;

            float lengthofdata_float = Convert.ToSingle(lengthofdata);
            float num_spectral_realizations_float = Convert.ToSingle(num_spectral_realizations);

            float newlength_spectral_realizations = dataarrdub.Length;
            // With N = 100 and R = 3 realizations: overlapping gives 2*100/(3+1) = 50, and
            // non-overlapping gives 100/3 = 33.33333. If R is 0 and there is no overlap, float
            // division gives Infinity instead of throwing.
            if (overlap)
            {
                newlength_spectral_realizations = (2f * lengthofdata_float) / (num_spectral_realizations_float + 1f);
            }
            else
            {
                newlength_spectral_realizations = (lengthofdata_float) / (num_spectral_realizations_float);
            }


            label_length_spectral_realizations.Text = "Length of spectral realization(s):" + Convert.ToString(newlength_spectral_realizations);
        }

        //selectinging proper instightful plotting widget tables
        private void comboBox_spectralanalysis_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            //figure what the selected combo box dataseries name is
            selecteddataseriesname_periodicanalysis_spectralanalysis_input = (string)comboBox_spectralanalysis_dataseriesname.SelectedItem;
            // All output names stem from the selected name plus "_stm". For a series "abc" the
            // tables are "abc_stm", "abc_stm_red", "abc_stm_s90", "abc_stm_s95" and "abc_stm_s99".
            // The input name keeps the bare selection.
            selecteddataseriesname_periodicanalysis_spectralanalysis_output = (string)comboBox_spectralanalysis_dataseriesname.SelectedItem;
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
                // change_viewdatatable returns whether an output table for this name already
                // exists, so these buttons work only after a spectrum has been calculated for this
                // series.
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
            // Setting SelectedItem to a listed, different item raises the matching
            // SelectedIndexChanged handler, which is what updates selectedwindow and sig_test. If
            // the item is already selected, no event fires and the field keeps its value.
            comboBox_fourieranalysis_significance_test.SelectedItem = "Chi-squared";
            Fourier_samping_interval = 1;

            radioButton_average_adjacent_estimates.Enabled = false;
            radioButton_average_spectra_realizations.Enabled = false;

            // Unchecking raises checkBox_use_spectral_averaging_CheckedChanged only if the box was
            // checked, and that handler performs the reset.
            checkBox_use_spectral_averaging.Checked = false;

            textBox_spectral_smoothing_width.Enabled = false;
            textBox_number_spectral_realizations.Enabled = false;
            checkBox_overlap_spectral_realizations.Enabled = false;

            // Checked was set false just above, so this block always runs. It repeats the reset
            // for the case where the box was already unchecked and no event fired. Setting Text
            // also fires the TextChanged handlers, which parse the "1".
            if (!checkBox_use_spectral_averaging.Checked)
            {
                textBox_spectral_smoothing_width.Text = "1";
                textBox_number_spectral_realizations.Text = "1";
                num_spectral_realizations = 1;
                spectral_smoothing_width = 1;
                overlap = false;
            }


        }

        //selectedwindow used for Fourier analysis
        private void comboBox_spectral_analysis_window_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If nothing is selected this is null, and later no window branch in
            // button_calculate_fourier_spectrum_Click matches.
            selectedwindow = (string)comboBox_spectral_analysis_window.SelectedItem;
        }

        //significance test for spectrum
        private void comboBox_fourieranalysis_significance_test_SelectedIndexChanged(object sender, EventArgs e)
        {
            sig_test = (string)comboBox_fourieranalysis_significance_test.SelectedItem;
        }

        //smoothing window for spectrum
        private void textBox_spectral_smoothing_width_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke. Empty text makes Convert.ToInt32 throw, and the
            // exception is ignored, so the previous width stays in force. Other non-integer text
            // shows a message and clears the box; clearing fires this handler again with empty
            // text, which is then ignored. Zero and negative values are accepted.
            try
            {
                spectral_smoothing_width = Convert.ToInt32(textBox_spectral_smoothing_width.Text);
            }
            catch
            {
                if (textBox_spectral_smoothing_width.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    textBox_spectral_smoothing_width.Clear();
                }
            }
        }

        //data sampling interval
        private void textBox_fourier_analysis_sampling_interval_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same parsing rules as the smoothing width. The interval multiplies (length - 1)
                // to give the record span used for periods.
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


        //set number of spectral realizations to take when performing spectral averaging
        private void textBox_number_spectral_realizations_TextChanged(object sender, EventArgs e)
        {
            //display the length of the spectral realizations
            try
            {
                // A failure inside display_chunk_length is caught by the same catch, so it also
                // shows the integer message and clears the box.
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


        //overlapping spectral realizations
        private void checkBox_overlap_spectral_realizations_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches refresh the chunk-length label, because overlap changes the formula.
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

        //all settings set to default
        private void button_fourier_analysis_default_settings_Click(object sender, EventArgs e)
        {
            // Setting the text fires the TextChanged handlers, which set spectral_smoothing_width
            // and Fourier_samping_interval to 1. The realization count and overlap are left as
            // they are.
            textBox_spectral_smoothing_width.Text = "1";
            textBox_fourier_analysis_sampling_interval.Text = "1";
        }

        //set spectral averaging method
        private void radioButton_average_adjacent_estimates_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio states are read here, so this one handler covers switching between the
            // two averaging modes. Averaging adjacent estimates forces a single realization
            // without overlap. Setting the Text to "1" fires the realization TextChanged handler,
            // which also refreshes the label.
            if (radioButton_average_adjacent_estimates.Checked)
            {
                textBox_spectral_smoothing_width.Enabled = true;
                textBox_number_spectral_realizations.Text = "1";
                num_spectral_realizations = 1;
                overlap = false;
            }
            //otherwise , something else is selected, and you should disable it
            else
            {
                textBox_spectral_smoothing_width.Enabled = false;
            }


            // Averaging realizations forces the smoothing width to 1, so the two kinds of
            // averaging are never combined.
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
        //use spectral averaging
        private void checkBox_use_spectral_averaging_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box selects adjacent averaging by default, and that raises the radio
            // handler, which enables the smoothing-width box.
            if (checkBox_use_spectral_averaging.Checked)
            {
                radioButton_average_adjacent_estimates.Enabled = true;
                radioButton_average_spectra_realizations.Enabled = true;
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

                textBox_spectral_smoothing_width.Text = "1";
                textBox_number_spectral_realizations.Text = "1";
                num_spectral_realizations = 1;
                spectral_smoothing_width = 1;
                overlap = false;
            }
        }

        //caculate fourier spectrum
        private void button_calculate_fourier_spectrum_Click(object sender, EventArgs e)
        {
            // The cursor is restored in the success branch and in the catch.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Column 0 (x) is used only for its length and as the length source passed to the
                // significance functions. Column 1 (y) holds the values that are analysed.
                double[] x = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_input, 0);
                double[] y = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_input, 1);

                double[] k, f, T;

                //number of spectral estimates up to the nyquist frequency
                int numspectral_est = x.Length / 2;
                double[] chisqsig90 = new double[numspectral_est];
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
                // Only the Hamming window passes true to the significance functions.
                if (selectedwindow == "Hamming")
                {
                    Hamming = true;
                }
                else
                {
                    Hamming = false;
                }


                // Subtracting the mean removes the zero-frequency component before windowing.
                double datamean = CStatsFactory.get_mean(y);

                // The loop runs over x.Length, so y must have at least as many entries as x.
                for (int i = 0; i < x.Length; i++)
                {
                    datasublessmean[i] = y[i] - datamean;
                }


                //secondly, set the frequency interval by applying a window (if desired)
                update_progress_textbox("Applying window to the data");
                // These are separate checks, not an else chain. If selectedwindow matches none of
                // the four names, odatasublessmean stays the all-zero array allocated above.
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
                // The spectrum depends on the realization count, the overlap, the interval and the
                // full span in totallength.
                double[] spectrum = CFourierAnalysisFactory.get_dft_spectrum(odatasublessmean, num_spectral_realizations, Fourier_samping_interval, totallength, overlap);


                //generate the theoretical red noise spectrum based upon the variance and lag1 parameters
                update_progress_textbox("Getting the theoretical red noise spectrum");
                int chunk_length;

                if (overlap)
                {
                    // This repeats the chunk-length formula shown in display_chunk_length, with
                    // integer division. For 100 points and 3 overlapping realizations it is 50.
                    chunk_length = 2 * odatasublessmean.Length / (num_spectral_realizations + 1);
                }
                else
                {
                    // For 100 points and 3 realizations this gives 33. A count of 0 throws
                    // DivideByZeroException, which the outer catch handles.
                    chunk_length = odatasublessmean.Length / num_spectral_realizations;
                }

                // For a chunk of 50 at interval 1 this gives 49. The same value is used for the
                // periods in both axis branches below.
                totallength = Fourier_samping_interval * (chunk_length - 1); // the periods are those of one realization
                // If chunk_length is larger than the data (for example a count of 0 with overlap
                // gives 2N), the copy runs past the end and the outer catch handles it.
                double[] spectrum_signeeded = new double[chunk_length];
                for (int i = 0; i < spectrum_signeeded.Length; i++)
                {
                    // Only the first chunk_length windowed samples feed the red-noise model, so the
                    // model matches the length of one realization.
                    spectrum_signeeded[i] = odatasublessmean[i];
                }

                // The red-noise model is built from one realization's worth of windowed data, and
                // the data spectrum is also passed in.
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
                    // With width 5, h = 2, so the first smoothed value is placed at k = 3. With an
                    // even width of 4, h = 1. The axes are built from the unsmoothed length and
                    // then trimmed to the smoothed length.
                    int h = (spectral_smoothing_width - 1) / 2;
                    k = k.Skip(h).Take(movingavespec.Length).ToArray();
                    f = f.Skip(h).Take(movingavespec.Length).ToArray();
                    T = T.Skip(h).Take(movingavespec.Length).ToArray();


                    //and convert the spectral power
                    spectrum = movingavespec;
                    // After this, the rest of the method sees only the smoothed arrays.
                    redspectrum = movingaverage_redspectrum;
                }

                //if we are not using radioButton_average_adjacent_estimates
                else
                {
                    //this should be fine to use with or without the spectral smoothing
                    get_spectrum_xaxis(spectrum, totallength, out k, out f, out T);
                }

                // Scaling happens after any smoothing, so the significance curves are computed
                // against the scaled red-noise spectrum.
                spectrum = CFourierAnalysisFactory.get_spectrum_scale_to_one(spectrum);
                redspectrum = CFourierAnalysisFactory.get_spectrum_scale_to_one(redspectrum);






                //significance test
                if (sig_test == "Chi-squared")
                {
                    // All three levels use the same smoothing width and realization count as the
                    // spectrum.
                    chisqsig90 = CFourierAnalysisFactory.get_sig_spectrum_chisquared(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 90, Hamming);
                    // The level is passed as an integer percentage. The test strings must match
                    // the combo items exactly, including case and spacing.
                    chisqsig95 = CFourierAnalysisFactory.get_sig_spectrum_chisquared(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 95, Hamming);
                    chisqsig99 = CFourierAnalysisFactory.get_sig_spectrum_chisquared(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 99, Hamming);
                }

                else if (sig_test == "F test")
                {
                    // The F test takes the same inputs as the chi-squared branch and differs only
                    // in the statistic used.
                    chisqsig90 = CFourierAnalysisFactory.get_sig_spectrum_Fstatistic(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 90, Hamming);
                    chisqsig95 = CFourierAnalysisFactory.get_sig_spectrum_Fstatistic(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 95, Hamming);
                    chisqsig99 = CFourierAnalysisFactory.get_sig_spectrum_Fstatistic(x, redspectrum, spectral_smoothing_width, num_spectral_realizations, 99, Hamming);

                }


                //it is here that we dump the parameters that went into the Fourier analysis into a table that is then
                //linked with the table from which the original data was taken, and any other outputs that went into the Fourier analysis
                save_row_fourier_table(selecteddataseriesname, selecteddataseriesname_periodicanalysis_spectralanalysis_input, selecteddataseriesname_periodicanalysis_spectralanalysis_output, Fourier_samping_interval, sig_test, selectedwindow, spectral_smoothing_width, num_spectral_realizations);
                // The parameter row is saved before the output tables are written. If a later step
                // throws, the row remains even though the tables may be incomplete.
                update_datagridview_progress();




                //write datatables for the spectrum, the rednoise sample, and the three significance tests
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output);
                // Each table is created by name before it is filled below. The fill calls put k,
                // T, f and then the value array into the named table.
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise);
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90);
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95);
                get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99);


                //write the spectrum datatable for use with the plotting panel 
                get_spectrum_datatable_from_fourColArray(k, T, f, spectrum, selecteddataseriesname_periodicanalysis_spectralanalysis_output);
                get_spectrum_datatable_from_fourColArray(k, T, f, redspectrum, selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise);
                get_spectrum_datatable_from_fourColArray(k, T, f, chisqsig90, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90);
                get_spectrum_datatable_from_fourColArray(k, T, f, chisqsig95, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95);
                get_spectrum_datatable_from_fourColArray(k, T, f, chisqsig99, selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99);

                // With automatic plotting on, the plot opens with the same five table names as
                // button_plot_fourier_spectrum_Click.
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
                    // The buttons are enabled only if change_viewdatatable now finds the spectrum
                    // table that was just written.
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
                // Any exception in the steps above lands here, including division by zero and
                // index errors from a zero realization count. Tables written before the failure
                // stay in datamaster.
                Cursor.Current = Cursors.Default;
                update_progress_textbox("Something went wrong. The Fourier analysis is not complete");
            }


        }


        //get spectrum x axis
        public static void get_spectrum_xaxis(double[] spectrum, int total_length, out double[] k, out double[] f, out double[] T)
        {
            //generate an index array, so that we can get the x-values out of it for the spectral power plot
            k = new double[spectrum.Length];

            // k holds the estimate numbers 1, 2, ..., n, where n is the spectrum length.
            for (int i = 0; i < spectrum.Length; i++)
            {
                if (i == 0)
                {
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
                // f[i] = 0.5*(i+1)/n, so the last frequency is always 0.5 cycles per sample. For n
                // = 4 the values are 0.125, 0.25, 0.375 and 0.5. The sampling interval is not used
                // here.
                f[i] = (0.5 * (i + 1)) / (Convert.ToDouble(spectrum.Length));
            }
            for (int i = 0; i < spectrum.Length; i++)
            {
                // The integer span is divided by the double k, so the division is in floating
                // point. With total_length 49, the periods are 49, 24.5, 16.33 and so on, in the
                // same time units as the sampling interval.
                T[i] = total_length / k[i];
            }
        }

        //view Fourier spectrum data table
        private void button_view_Fourier_spectrum_datatable_Click(object sender, EventArgs e)
        {
            //here we can raw data from the datatable using the same form as that used for the original series
            Form_datagrid tempform = new Form_datagrid(datamaster, selecteddataseriesname_periodicanalysis_spectralanalysis_output);
            // Opens the table under the current output name, which this button shares with the
            // plot button.
            tempform.Show();
        }

    }
}
