/*
 * Runs the autocorrelation (ACF) and autoregressive (AR) settings tabs. Both tabs list the current
 * site's series from the same processing tables in datamaster, and picking one builds the output
 * table names by adding fixed suffixes to the chosen name. Text box Validating handlers then store
 * the numeric settings and any names the user edits. The ACF calculate button builds a lag array,
 * computes the function, records the run, stores the result as a new table, refreshes every tab's
 * list and enables the plot and view buttons. The AR part here only prepares names, order limits,
 * projection counts and lengths, and keeps its two fit-mode check boxes opposite.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Timers;
using System.Windows.Forms;


namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {

        /// <summary>
        /// Gathers the series that belong to the current site: a row counts when its ID equals
        /// selecteddataseriesname. Each table gives its own column: the ID itself for Sites,
        /// Seriesnameout for the preprocessing tables, and the vector name columns for SSA and EOF.
        /// Items keep this table order, and duplicates are not removed.
        /// </summary>
        public void fill_combobox_with_datatablenames_ACF()
        {
            // Clearing first keeps repeated calls from stacking up old entries.
            comboBox_projection_ACF_dataseriesname.Items.Clear();

            foreach (DataRow row in datamaster.Tables["Sites"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["ID"].ToString());
                }
            }


            foreach (DataRow row in datamaster.Tables["Interpolation"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["Standardize"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["Differencing"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["CurveFitting"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    // Each matching curve fit adds two entries, residuals first and then the
                    // fitted curve.
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["Residualsnameout"].ToString());
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["Curvenameout"].ToString());
                }
            }


            foreach (DataRow row in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["RCnameoutVector"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_projection_ACF_dataseriesname.Items.Add(row["SPCnameoutVector"].ToString());
                }
            }

        }


        private void comboBox_projection_ACF_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input and output both start from the selection, and the output gets the _ACF suffix,
            // so S1_std gives S1_std_ACF.
            selecteddataseriesname_projection_ACF_input = (string)comboBox_projection_ACF_dataseriesname.SelectedItem;
            selecteddataseriesname_projection_ACF_output = (string)comboBox_projection_ACF_dataseriesname.SelectedItem;
            selecteddataseriesname_projection_ACF_output += "_ACF";

            textBox_seriesname_ACF_output.Text = selecteddataseriesname_projection_ACF_output;
            // A null selection still gives an output name, because concatenating null with the
            // suffix yields just the suffix. The guard therefore protects only the lag recount,
            // which has to read the chosen series.
            if (selecteddataseriesname_projection_ACF_input != null)
            {
                get_num_autocorrelation_lags();
            }
        }

        private void button_plot_ACF_Click(object sender, EventArgs e)
        {
            // The plot form reads the table stored under the current ACF output name. The enabling
            // logic in button_calculate_ACF_Click turns this button on only after that table was
            // found.
            Form_plot_ACF_PACF plot_ACF_PACF_form = new Form_plot_ACF_PACF(datamaster, selecteddataseriesname_projection_ACF_output, this);

            plot_ACF_PACF_form.Show();
        }



        /// <summary>
        /// It ends by preselecting the site's own series.
        /// </summary>
        public void fill_combobox_with_datatablenames_AR()
        {
            // Builds the same list as fill_combobox_with_datatablenames_ACF, but for the
            // identify-model combo box.
            comboBox_identifymodel_dataseriesname.Items.Clear();


            foreach (DataRow row in datamaster.Tables["Sites"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_identifymodel_dataseriesname.Items.Add(row["ID"].ToString());
                }
            }


            foreach (DataRow row in datamaster.Tables["Interpolation"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_identifymodel_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["Standardize"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_identifymodel_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_identifymodel_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["Differencing"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_identifymodel_dataseriesname.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["CurveFitting"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_identifymodel_dataseriesname.Items.Add(row["Residualsnameout"].ToString());
                    comboBox_identifymodel_dataseriesname.Items.Add(row["Curvenameout"].ToString());
                }
            }


            foreach (DataRow row in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_identifymodel_dataseriesname.Items.Add(row["RCnameoutVector"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_identifymodel_dataseriesname.Items.Add(row["SPCnameoutVector"].ToString());
                }
            }


            // This selection runs comboBox_identifymodel_dataseriesname_SelectedIndexChanged, so
            // every AR output name is derived without a user pick. Any names typed into the AR
            // name boxes are lost each time this list is refilled.
            comboBox_identifymodel_dataseriesname.SelectedItem = selecteddataseriesname;


        }

        /// <summary>
        /// The two fit-mode boxes stay opposite. Checking this one unchecks fitone, whose handler
        /// then sets this box to true again. That value is unchanged, so no further event fires.
        /// Either way, the order range boxes and the single-order box are enabled opposite to each
        /// other.
        /// </summary>
        private void checkBox_identifymodel_fitmultiple_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_identifymodel_fitmultiple.Checked == true)
            {
                checkBox_identifymodel_fitone.Checked = false;

                textBox_identifymodel_lowestorder.Enabled = true;
                textBox_identifymodel_highestorder.Enabled = true;
                textBox_ARspecifiedorder.Enabled = false;
            }
            if (checkBox_identifymodel_fitmultiple.Checked == false)
            {
                // Unchecking this box always checks the other, so the two can never both be off.
                checkBox_identifymodel_fitone.Checked = true;

                textBox_identifymodel_lowestorder.Enabled = false;
                textBox_identifymodel_highestorder.Enabled = false;
                textBox_ARspecifiedorder.Enabled = true;
            }
        }

        /// <summary>
        /// This mirrors the fit-multiple handler. Each toggle leaves exactly one mode checked and
        /// only that mode's text boxes enabled.
        /// </summary>
        private void checkBox_identifymodel_fitone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_identifymodel_fitone.Checked == true)
            {
                checkBox_identifymodel_fitmultiple.Checked = false;

                textBox_identifymodel_lowestorder.Enabled = false;
                textBox_identifymodel_highestorder.Enabled = false;
                textBox_ARspecifiedorder.Enabled = true;
            }
            if (checkBox_identifymodel_fitone.Checked == false)
            {
                checkBox_identifymodel_fitmultiple.Checked = true;

                textBox_identifymodel_lowestorder.Enabled = true;
                textBox_identifymodel_highestorder.Enabled = true;
                textBox_ARspecifiedorder.Enabled = false;
            }
        }

        private void checkBox_projection_include_residuals_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBox_autocorrelation_lags_Validating(object sender, CancelEventArgs e)
        {
            int parsedlags;
            // Text that does not parse is ignored silently, and the previous lag count stays. Any
            // integer is accepted here with no range check, including zero.
            if (int.TryParse(textBox_autocorrelation_lags.Text.Trim(), out parsedlags))
            {
                num_autocorrelation_lags = parsedlags;
            }
        }

        /// <summary>
        /// The default lag count is the full series length, taken from column 0 of the series
        /// chosen for the ACF.
        /// </summary>
        private void get_num_autocorrelation_lags()
        {
            // When no ACF series has been chosen, the site's own series is measured instead. For
            // example, a 120-row series gives 120 lags, which button_calculate_ACF_Click turns
            // into lags 0 to 119.
            double[] X = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_ACF_input ?? selecteddataseriesname, 0);

            num_autocorrelation_lags = X.Length;

            // Setting Text from code does not raise Validating, so num_autocorrelation_lags has
            // already been set directly above.
            textBox_autocorrelation_lags.Text = num_autocorrelation_lags.ToString();
        }


        private void comboBox_identifymodel_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input and output base start as the same name. For site S1 and selection S1_std, the
            // simulated series is S1_std_ARsim, the mean projection is S1_std_ARproj_mean, and the
            // random draws are S1_std_rand1 to S1_std_rand3, without the ARproj part.
            selecteddataseriesname_projection_AR_input = (string)comboBox_identifymodel_dataseriesname.SelectedItem;
            selecteddataseriesname_projection_AR_output = (string)comboBox_identifymodel_dataseriesname.SelectedItem;

            selecteddataseriesname_projection_AR_simulated_output = selecteddataseriesname_projection_AR_output + "_ARsim";
            selecteddataseriesname_projection_AR_residuals_output = selecteddataseriesname_projection_AR_output + "_ARres";
            selecteddataseriesname_projection_AR_residuals_ACF_output = selecteddataseriesname_projection_AR_output + "_ARres_ACF";
            selecteddataseriesname_projection_AR_coefficients_output = selecteddataseriesname_projection_AR_output + "_ARcoef";
            selecteddataseriesname_projection_AR_fitstatistic_output = selecteddataseriesname_projection_AR_output + "_ARAIC";
            selecteddataseriesname_projection_AR_projections_output = selecteddataseriesname_projection_AR_output + "_ARproj";
            selecteddataseriesname_projection_AR_projections_output_mean = selecteddataseriesname_projection_AR_projections_output + "_mean";
            selecteddataseriesname_projection_AR_projections_output_lower = selecteddataseriesname_projection_AR_projections_output + "_05";
            selecteddataseriesname_projection_AR_projections_output_upper = selecteddataseriesname_projection_AR_projections_output + "_95";
            selecteddataseriesname_projection_AR_projections_output_rand1 = selecteddataseriesname_projection_AR_output + "_rand1";
            selecteddataseriesname_projection_AR_projections_output_rand2 = selecteddataseriesname_projection_AR_output + "_rand2";
            selecteddataseriesname_projection_AR_projections_output_rand3 = selecteddataseriesname_projection_AR_output + "_rand3";

            // The summed projection names are built from the site ID rather than the chosen
            // series, so S1 gives S1_proj, S1_proj_05 and so on, whichever derived series is
            // picked. The summed residuals, however, use the chosen series: S1_std_proj_res.
            selecteddataseriesname_projection_AR_projections_sum = selecteddataseriesname + "_proj";
            selecteddataseriesname_projection_AR_projections_sum_mean = selecteddataseriesname_projection_AR_projections_sum + "_mean"; 
            selecteddataseriesname_projection_AR_projections_sum_lower = selecteddataseriesname_projection_AR_projections_sum + "_05"; 
            selecteddataseriesname_projection_AR_projections_sum_upper = selecteddataseriesname_projection_AR_projections_sum + "_95";
            selecteddataseriesname_projection_AR_projections_sum_min = selecteddataseriesname_projection_AR_projections_sum + "_min";
            selecteddataseriesname_projection_AR_projections_sum_max = selecteddataseriesname_projection_AR_projections_sum + "_max"; 
            selecteddataseriesname_projection_AR_projections_sum_rand1 = selecteddataseriesname_projection_AR_projections_sum + "_rand1";
            selecteddataseriesname_projection_AR_projections_sum_rand2 = selecteddataseriesname_projection_AR_projections_sum + "_rand2";
            selecteddataseriesname_projection_AR_projections_sum_rand3 = selecteddataseriesname_projection_AR_projections_sum + "_rand3";

            selecteddataseriesname_projection_AR_projections_summary = selecteddataseriesname_projection_AR_projections_sum + "_summary";
            selecteddataseriesname_projection_AR_projections_sum_residuals = selecteddataseriesname_projection_AR_output + "_proj_res";

            // Only these three names are shown. Edits to them come back through the matching
            // Validating handlers until the next selection change rebuilds them.
            textBox_seriesname_projection_bestfit_ARsim_output.Text = selecteddataseriesname_projection_AR_simulated_output;
            textBox_seriesname_projection_bestfit_residuals_output.Text = selecteddataseriesname_projection_AR_residuals_output;
            textBox_seriesname_projection_seriesname_sum.Text = selecteddataseriesname_projection_AR_projections_sum;

            checkBox_projection_include_residuals.Checked = true;

            // The statistic is chosen by its display text, so this string has to equal the combo
            // box item exactly.
            comboBox_identifymodel_statistic.SelectedItem = "Corrected Akaike Information Criteria (AICc)";

            //when this thing is changed, look for the residuals.
            //if there are residuals, unlock the things
            AR_res_exists = change_viewdatatable(selecteddataseriesname_projection_AR_residuals_output);

            // The boolean from change_viewdatatable for the residuals name decides whether all six
            // residual plot and view buttons are enabled.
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

        }

        private void textBox_identifymodel_lowestorder_Validating(object sender, CancelEventArgs e)
        {
            // If the text parses, it is converted again to the same value. On failure a message is
            // shown, but e.Cancel is not set, so focus still leaves the box and minorder keeps its
            // old value. No check ties minorder to maxorder.
            string validint = textBox_identifymodel_lowestorder.Text.Trim();
            int parsedint;
            bool valid = int.TryParse(validint, out parsedint);

            if (valid)
            {
                minorder = Convert.ToInt32(validint);
            }
            else
            {
                MessageBox.Show("Must be an integer");
            }
        }

        private void textBox_identifymodel_highestorder_Validating(object sender, CancelEventArgs e)
        {
            string validint = textBox_identifymodel_highestorder.Text.Trim();
            int parsedint;
            bool valid = int.TryParse(validint, out parsedint);

            if (valid)
            {
                maxorder = Convert.ToInt32(validint);
            }
            else
            {
                MessageBox.Show("Please enter an integer");
            }
        }

        private void textBox_ARspecifiedorder_Validating(object sender, CancelEventArgs e)
        {
            string validint = textBox_ARspecifiedorder.Text.Trim();
            int parsedint;
            bool valid = int.TryParse(validint, out parsedint);

            if (valid)
            {
                // The specified order is stored even while fit-multiple mode has this box
                // disabled.
                specifiedorder = Convert.ToInt32(validint);
            }
            else
            {
                MessageBox.Show("Must be an integer");
            }
        }

        /// <summary>
        /// Caps the highest order to test at the series length, read from column 0. For example, a
        /// maxorder of 20 on a 15-row series becomes 15, while a maxorder of 10 stays 10.
        /// </summary>
        private void get_AR_model_test_highest_order()
        {
            double[] X = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 0);
            int data_length = X.Length;

            if (data_length < maxorder)
            {
                maxorder = data_length;
            }
            // This writes the capped value back so that the box and maxorder agree.
            textBox_identifymodel_highestorder.Text = maxorder.ToString();
        }



        private void textBox_projection_AR_forecast_order_TextChanged(object sender, EventArgs e)
        {

        }


        private void textBox_projection_AR_forecast_numrealizations_Validating(object sender, CancelEventArgs e)
        {

            // The number of realizations follows the same parse rule as the order boxes: the
            // message is shown, but focus is not held.
            string validint = textBox_projection_AR_forecast_numrealizations.Text.Trim();
            int parsedint;
            bool valid = int.TryParse(validint, out parsedint);

            if (valid)
            {
                AR_num_projections = Convert.ToInt32(validint);
            }
            else
            {
                MessageBox.Show("Please enter an integer");
            }
        }

        private void textBox_projection_AR_projection_length_Validating(object sender, CancelEventArgs e)
        {
            string validint = textBox_projection_AR_projection_length.Text.Trim();
            int parsedint;
            bool valid = int.TryParse(validint, out parsedint);

            if (valid)
            {
                AR_projection_length = Convert.ToInt32(validint);
            }
            else
            {
                MessageBox.Show("Please enter an integer");
            }
        }

        /// <summary>
        /// The default projection length is half the series length.
        /// </summary>
        private void get_projection_length()
        {
            double[] X = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 0);
            int data_length = X.Length;

            float data_length_float = Convert.ToSingle(data_length);
            float proj_length = data_length_float / 2;

            //note that this must be an integer

            AR_projection_length = Convert.ToInt32(proj_length);

            textBox_projection_AR_projection_length.Text = AR_projection_length.ToString();
        }

        private void textBox_seriesname_ACF_output_Validating(object sender, CancelEventArgs e)
        {
            // Each name box overrides its derived name only until the next combo box selection
            // rebuilds it.
            selecteddataseriesname_projection_ACF_output = textBox_seriesname_ACF_output.Text;
        }

        private void textBox_seriesname_projection_bestfit_ARsim_output_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_projection_AR_simulated_output = textBox_seriesname_projection_bestfit_ARsim_output.Text;
        }

        private void textBox_seriesname_projection_bestfit_residuals_output_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_projection_AR_residuals_output = textBox_seriesname_projection_bestfit_residuals_output.Text;
        }

        private void textBox_projection_seriesname_sum_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_projection_AR_projections_sum = textBox_seriesname_projection_seriesname_sum.Text;
        }

        private void button_calculate_ACF_Click(object sender, EventArgs e)
        {



            double[] autocorrelation_function;
            // The lag array and the ACF result are both sized by num_autocorrelation_lags, so the
            // two columns written later line up row by row.
            double[] lags = new double[num_autocorrelation_lags];




            // Each lag equals its index, so 4 lags give 0, 1, 2, 3. A zero lag count leaves both
            // arrays empty.
            for (int i = 0; i < num_autocorrelation_lags; i++)
            {
                if (i == 0)
                {
                    lags[i] = 0;
                }
                else
                {
                    lags[i] = lags[i - 1] + 1;
                }
            }

            // Column 1 holds the values used for the function, while the lag default and the AR
            // length helpers count column 0.
            double[] X = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_ACF_input, 1);

            autocorrelation_function = CStatsFactory.get_autocorrelation_function(X, num_autocorrelation_lags);


            //save the record in the output table
            save_row_ACF_table(selecteddataseriesname, selecteddataseriesname_projection_ACF_input, selecteddataseriesname_projection_ACF_output);


            // The progress grid is refreshed after the run record is saved, so it can show the new
            // entry.
            update_datagridview_progress();

            //save new datatable with acf

            get_new_datatable_in_datamaster(selecteddataseriesname_projection_ACF_output);
            // The table has to be created under the output name before the two arrays are copied
            // into it as lag and ACF columns.
            get_datatable_from_twoColArray(lags, autocorrelation_function, selecteddataseriesname_projection_ACF_output);

            // Every tab's series list is rebuilt. Refilling the AR list reselects the site series,
            // which also rebuilds every AR output name.
            fill_combobox_with_datatablenames_preprocess_data();
            fill_combobox_with_datatablenames_standardize_data();
            fill_combobox_with_datatablenames_cumulative_departure();
            fill_combobox_with_datatablenames_ACF();
            fill_combobox_with_datatablenames_detrend();
            fill_combobox_with_datatablenames_differencing();
            fill_combobox_with_datatablenames_spectralanalysis();
            fill_combobox_with_datatablenames_MEM();
            fill_combobox_with_datatablenames_SSA();
            fill_combobox_with_datatablenames_AR();



        // The plot opens automatically only when the menu option is ticked. Otherwise
        // button_plot_ACF is the way to view it.
        if (automaticallyGeneratePlotsToolStripMenuItem.Checked == true)
            {
                Form_plot_ACF_PACF plot_ACF_PACF_form = new Form_plot_ACF_PACF(datamaster, selecteddataseriesname_projection_ACF_output, this);

                plot_ACF_PACF_form.Show();
            }

            // The buttons and the status message depend on whether change_viewdatatable reports
            // the new output table, not on the calculation itself.
            ACF_exists = change_viewdatatable(selecteddataseriesname_projection_ACF_output);

            if (ACF_exists == true)
            {
                button_plot_ACF.Enabled = true;
                button_view_ACF_datatable.Enabled = true;
                update_progress_textbox("Autocorrelation function calculation complete");
            }
            else
            {
                button_plot_ACF.Enabled = false;
                button_view_ACF_datatable.Enabled = false;
                update_progress_textbox("Something went wrong. The autocorrelation function calculation is not complete");
            }
        }

        private void button_view_ACF_datatable_Click(object sender, EventArgs e)
        {
            // This opens a grid over the table stored under the current ACF output name.
            Form_datagrid datagrid_view = new Form_datagrid(datamaster, selecteddataseriesname_projection_ACF_output);

            datagrid_view.Show();

        }

        private void button_calculate_PACF_Click(object sender, EventArgs e)
        {
        }

        private void button_calc_autocorrelation_Click(object sender, EventArgs e)
        {
        }

    }
}
