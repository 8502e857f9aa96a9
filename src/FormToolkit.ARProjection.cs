/*
 * Fits autoregressive models to a chosen series, projects the fitted model forward into many
 * realizations, summarizes those realizations, and sums several projections. Every result is
 * stored as a named table in the shared DataSet datamaster. The
 * selecteddataseriesname_projection_AR_* fields supply the table names, so each step finds the
 * previous step's output by name rather than receiving it directly. The model fit must run first,
 * because projecting reads the coefficient and residual tables it writes; the envelope, plot and
 * sum handlers then read the projection table. Buttons for each later step are enabled only when
 * change_viewdatatable reports the earlier step's table, and AR_projection_length and
 * AR_num_projections shape every projection matrix written and read back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;



namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {
        /// <summary>
        /// Fits an AR model to the selected input series, either every order from minorder to
        /// maxorder or the single specified order, then writes the fitted series, residuals,
        /// residual ACF, coefficients and fit statistics to their own tables in datamaster. Any
        /// exception is reported and the cursor reset, and the button states stay as they were.
        /// </summary>
        private void button_calulateARmodel_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset on the completion and exception paths below; the two order
            // checks return before any table is touched.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Column 0 of the input table is the time axis and column 1 the values; Time is
                // later paired row by row with the fitted series and residuals.
                double[] Time = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 0);
                double[] Data = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 1);
                int len = 0;
                // Either a scan of orders minorder to maxorder with one result row per order, or a
                // single fit with one row.
                if (checkBox_identifymodel_fitmultiple.Checked)
                {
                    // For example minorder 2 and maxorder 5 give len 4, one row each for orders 2,
                    // 3, 4 and 5.
                    len = maxorder - minorder + 1;
                    // Only the largest order needs checking against the series length; an order
                    // equal to the length is still accepted.
                    if (maxorder > Time.Length)
                    {
                        MessageBox.Show("The maximum order is greater than the length of the time series. Please reduce the maximum order.");
                        return;
                    }
                }
                else
                {
                    len = 1;
                    // Same limit for a single order; returning here leaves datamaster and the
                    // buttons untouched.
                    if (specifiedorder > Time.Length)
                    {
                        MessageBox.Show("The order is greater than the length of the time series. Please reduce the order.");
                        return;
                    }
                }
                // These sizes are only provisional for results, residuals and AR_model_coeff,
                // since the fitting calls below replace them through their out parameters. orders
                // and ordernames keep this length, which sets how many fit statistic rows can be
                // labelled.
                double[] orders = new double[len];
                string[] ordernames = new string[len];
                double[,] results = new double[len, Time.Length];
                double[,] residuals = new double[len, Time.Length];
                double[][] AR_model_coeff = new double[len][];

                
                update_progress_textbox("Getting AR model coefficients and fitting statistics...");

                if (checkBox_identifymodel_fitmultiple.Checked)
                {
                    // identify_AR_model writes straight into the fields fittingstatistic and
                    // fitorder; fitorder is the order it chose as best and drives every row lookup
                    // below.
                    CProjectionFactory.identify_AR_model(Data, minorder, maxorder, out fittingstatistic, out fitorder, out results, out residuals, out AR_model_coeff);
                    label_identifymodel_bestfit.Text = "Best fit:" + Convert.ToString(fitorder);
                }
                else
                {
                    // Setting fitorder here lets the coefficient loop and save_row_AR_table treat
                    // both modes the same way.
                    CProjectionFactory.get_single_AR_model(Data, specifiedorder, out fittingstatistic, out results, out residuals, out AR_model_coeff);
                    fitorder = specifiedorder;
                }


                
                // Output tables are created before anything is written into them; the fill helpers
                // below address them only through these names.
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_fitstatistic_output);
                

              

                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_simulated_output);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_residuals_output);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_residuals_ACF_output);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_coefficients_output);

                // The length comes from the residual matrix returned by the fit rather than from
                // Time.Length, and get_datatable_from_twoColArray pairs it element by element with
                // Time.
                double[] AR_sim_plot = new double[residuals.GetLength(1)];
                double[] AR_res_plot = new double[residuals.GetLength(1)];
                if (checkBox_identifymodel_fitmultiple.Checked)
                {
                    for (int i = 0; i < AR_res_plot.Length; i++)
                    {
                        // Row k holds order k + minorder, so order 3 of a scan from 3 sits in row 0.
                        AR_sim_plot[i] = results[fitorder - minorder, i];
                        AR_res_plot[i] = residuals[fitorder - minorder, i];
                    }
                }
                else
                {
                    for (int i = 0; i < AR_res_plot.Length; i++)
                    {
                        // A single fit returns its only model in row 0.
                        AR_sim_plot[i] = results[0, i];
                        AR_res_plot[i] = residuals[0, i];
                    }
                }

                get_datatable_from_twoColArray(Time, AR_sim_plot, selecteddataseriesname_projection_AR_simulated_output);
                get_datatable_from_twoColArray(Time, AR_res_plot, selecteddataseriesname_projection_AR_residuals_output);

                // create list of AR model co-effiecient indicies

                double[] order_number = new double[fitorder];
                string[] order_name = new string[fitorder];
                double[] coefficient_value = new double[fitorder];
                // Builds coefficient labels 1 to fitorder; fitorder 3 yields "1", "2", "3", paired
                // with the three coefficients of the chosen model.
                for (int i = 0; i < fitorder; i++)
                {
                    // Same as i + 1, built by incrementing the previous label.
                    if (i == 0) { order_number[i] = 1; } else { order_number[i] = order_number[i - 1] + 1; }
                    
                    if (checkBox_identifymodel_fitmultiple.Checked)
                    {
                        // Uses the same fitorder - minorder row mapping as the fitted series, so
                        // coefficients and fitted values always come from the same model.
                        coefficient_value[i] = AR_model_coeff[fitorder - minorder][i];
                    }
                    else
                    {
                        // Single-fit coefficients also sit in row 0.
                        coefficient_value[i] = AR_model_coeff[0][i];
                    }

                    order_name[i] = Convert.ToString(order_number[i]);
                }
                // Column 1 of this table is what button_calculate_AR_projection_Click reads back
                // as the coefficient vector, so row order is lag order and the row count sets the
                // projected model's order.
                get_datatable_from_string_and_double(order_name, "coefficient number", coefficient_value, "coefficient", selecteddataseriesname_projection_AR_coefficients_output);

                //now export the fit statistics

                if (checkBox_identifymodel_fitmultiple.Checked)
                {
                    // One label per fitted order, minorder to maxorder.
                    for (int i = 0; i < len; i++)
                    {
                        // For example minorder 2 and len 4 give labels 2, 3, 4, 5, matching the
                        // row order of fittingstatistic.
                        if (i == 0) { orders[i] = minorder; } else { orders[i] = orders[i - 1] + 1; }
                        ordernames[i] = Convert.ToString(orders[i]);

                    }
                }
                else
                {
                    // A single fit has one statistic, labelled with its order.
                    orders[0] = specifiedorder;
                    ordernames[0] = Convert.ToString(orders[0]);
                }


                // One fit statistic per order row, labelled by its order number.
                get_datatable_from_string_and_double(ordernames, "order", fittingstatistic, "fit statistic", selecteddataseriesname_projection_AR_fitstatistic_output);


                // now calculate ACF of residuals

                double[] AR_ACF = CStatsFactory.get_autocorrelation_function(AR_res_plot, AR_res_plot.Length);

                // Lag labels run from 0 to N for N residuals, one more than the residual count;
                // 100 residuals give lags 0 to 100, paired with AR_ACF.
                double[] ACF_order = new double[AR_res_plot.Length + 1];
                for (int i = 0; i < (AR_res_plot.Length + 1); i++)
                {
                    if (i == 0) { ACF_order[i] = 0; } else { ACF_order[i] = ACF_order[i - 1] + 1; }
                }
                get_datatable_from_twoColArray(ACF_order, AR_ACF, selecteddataseriesname_projection_AR_residuals_ACF_output);
               
                // Records the source series name, the input table name, the five output table
                // names and fitorder through save_row_AR_table.
                save_row_AR_table(selecteddataseriesname, selecteddataseriesname_projection_AR_input, selecteddataseriesname_projection_AR_simulated_output, 
                    selecteddataseriesname_projection_AR_residuals_output, selecteddataseriesname_projection_AR_residuals_ACF_output, 
                    selecteddataseriesname_projection_AR_fitstatistic_output, selecteddataseriesname_projection_AR_coefficients_output, fitorder);

                update_datagridview_progress();

                // With automatic plotting on, the input and fitted series are drawn together
                // straight away.
                if (automaticallyGeneratePlotsToolStripMenuItem.Checked)
                {
                    Form_multi_plot fmp = new Form_multi_plot(datamaster, selecteddataseriesname_projection_AR_input, 
                        selecteddataseriesname_projection_AR_simulated_output, this);
                    fmp.Show();
                }

                // The residual table's presence decides whether every follow-on button, including
                // the projection button, becomes usable; without it all of them are disabled.
                AR_res_exists = change_viewdatatable(selecteddataseriesname_projection_AR_residuals_output);
                if (AR_res_exists)
                {
                    button_plot_projection_ARsim.Enabled = true;
                    button_plot_ARresiduals_ACF.Enabled = true;
                    button_plotARresiduals.Enabled = true;
                    button_viewdatatable_projection_ARsim.Enabled = true;
                    button_viewdatatable_projection_ARres.Enabled = true;
                    button_viewdatatable_projection_ARresiduals_ACF.Enabled = true;
                    button_calculate_AR_projection.Enabled = true;
                    button_projection_viewtable_multiplestatistics.Enabled = true;
                    button_viewdatatable_projection_AR_coeff.Enabled = true;
                    update_progress_textbox("AR fitting is complete.");
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    button_plot_projection_ARsim.Enabled = false;
                    button_plot_ARresiduals_ACF.Enabled = false;
                    button_plotARresiduals.Enabled = false;
                    button_viewdatatable_projection_ARsim.Enabled = false;
                    button_viewdatatable_projection_ARres.Enabled = false;
                    button_viewdatatable_projection_ARresiduals_ACF.Enabled = false;
                    button_calculate_AR_projection.Enabled = false;
                    button_projection_viewtable_multiplestatistics.Enabled = false;
                    button_viewdatatable_projection_AR_coeff.Enabled = false;
                    update_progress_textbox("Something went wrong. The AR fitting is not complete.");
                    Cursor.Current = Cursors.Default;
                }


            }
            catch
            {
                MessageBox.Show("Something went wrong. The AR fitting is not complete.");
                Cursor.Current = Cursors.Default;
            }
            
        }

        private void button_viewdatatable_projection_AR_coeff_Click(object sender, EventArgs e)
        {
            // Opens the coefficient table written by the fit in a grid window.
            Form_datagrid f1 = new Form_datagrid(datamaster,selecteddataseriesname_projection_AR_coefficients_output);
            f1.Show();
        }

        private void button_plot_projection_ARsim_Click(object sender, EventArgs e)
        {
            // Plots the input series against the fitted series.
            Form_multi_plot fmp = new Form_multi_plot(datamaster, selecteddataseriesname_projection_AR_input, 
                selecteddataseriesname_projection_AR_simulated_output, this);
            fmp.Show();
        }

        private void button_plotARresiduals_Click(object sender, EventArgs e)
        {
            // Plots the fit's residual series on its own.
            Form_series_plot f1 = new Form_series_plot(datamaster, selecteddataseriesname_projection_AR_residuals_output, this);
            f1.Show();
        }

        private void button_viewdatatable_projection_ARsim_Click(object sender, EventArgs e)
        {
            // Shows the fitted series table.
            Form_datagrid f1 = new Form_datagrid(datamaster, selecteddataseriesname_projection_AR_simulated_output);
            f1.Show();
        }

        private void button_viewdatatable_projection_ARres_Click(object sender, EventArgs e)
        {
            // Shows the residual table.
            Form_datagrid f1 = new Form_datagrid(datamaster, selecteddataseriesname_projection_AR_residuals_output);
            f1.Show();
        }

        //======================================================================
        // ACF

        private void button_viewdatatable_projection_ARresiduals_ACF_Click(object sender, EventArgs e)
        {
            // Shows the residual ACF table with its lag labels.
            Form_datagrid f1 = new Form_datagrid(datamaster, selecteddataseriesname_projection_AR_residuals_ACF_output);
            f1.Show();
        }

        private void button_plot_ARresiduals_ACF_Click(object sender, EventArgs e)
        {
            // Plots the residual ACF table written by the fit.
            Form_plot_ACF_PACF fpACF = new Form_plot_ACF_PACF(datamaster, selecteddataseriesname_projection_AR_residuals_ACF_output, this);
            fpACF.Show();
        }
        //======================================================================

        //======================================================================

        //  multiple fitting statistics
        private void button_viewtable_multiplestatistics_Click(object sender, EventArgs e)
        {
            // Shows one fit statistic per fitted order, labelled by order.
            Form_datagrid f1 = new Form_datagrid(datamaster, selecteddataseriesname_projection_AR_fitstatistic_output);
            f1.Show();
        }
        //======================================================================

        private void button_calculate_AR_projection_Click(object sender, EventArgs e)
        {
            // Generates AR_num_projections realizations of the fitted model, each a column of
            // Time.Length + AR_projection_length values. It stores them as one table and registers
            // it for the projections grid.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                double[] Time = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 0);
                double[] Data = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 1);

                double[] AR_coeff;
                double[] AR_res;
                double[] ARsim;
                int ARleng;

                // For example 100 observations and AR_projection_length 50 give 150 rows per
                // realization.
                ARleng = Time.Length + AR_projection_length;
                // Rows are time steps and columns are realizations.
                double[,] AR_Forecast_values = new double[Time.Length+AR_projection_length,AR_num_projections];

                // Reads the coefficient and residual tables the fit wrote; the coefficient count
                // passed to get_ARforecast is the model order.
                AR_coeff = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_coefficients_output, 1);
                AR_res = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_residuals_output, 1);
                 


                update_progress_textbox("Projecting the AR model...");
                // get_ARforecast is called once per column, and each result must hold at least
                // ARleng values or the copy below throws into the outer catch.
                for (int j = 0; j < AR_num_projections; j++)
                {
                    ARsim = CProjectionFactory.get_ARforecast(Data, AR_coeff, AR_coeff.Length, AR_projection_length, AR_res);

                    for (int i = 0; i < ARleng; i++)
                    {
                        // Any value above 10^9 in any realization abandons the whole run before
                        // the output table is created, so nothing from this run is stored.
                        if (ARsim[i] > Math.Pow(10, 9))
                        {
                            MessageBox.Show("The AR model is producing unreasonable projection values. The results are not being saved");
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                        AR_Forecast_values[i, j] = ARsim[i];
                    }

                }



                // The table is created first and then filled by position; if the copy fails the
                // method returns before the run is registered.
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_output);
                try
                {
                    copy2DArrayIntoDataTable(AR_Forecast_values, selecteddataseriesname_projection_AR_projections_output);
                }
                catch
                {
                    MessageBox.Show("Opps. Something went wrong");
                    Cursor.Current = Cursors.Default;
                    return;
                }
               
                // Registers the run with the input length, total length and realization count;
                // fill_projection_datagridview_with_datatablenames then lists entries from the
                // Projection table.
                save_row_projection_table(selecteddataseriesname, selecteddataseriesname_projection_AR_input, 
                    selecteddataseriesname_projection_AR_projections_output, Time.Length, ARleng, AR_num_projections);


                update_datagridview_progress();
                fill_projection_datagridview_with_datatablenames();

                // The projection table's presence enables the plot, envelope and sum controls.
                AR_projection_exists = change_viewdatatable(selecteddataseriesname_projection_AR_projections_output);
                if (AR_projection_exists)
                {
                    button_plot_AR_projection.Enabled = true;
                    button_projection_plot_envelope.Enabled = true;
                    dataGridView_projections.Enabled = true;
                    button_projections_sum_projections.Enabled = true;
                    update_progress_textbox("AR projection is complete.");
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    button_plot_AR_projection.Enabled = false;
                    button_projection_plot_envelope.Enabled = false;
                    dataGridView_projections.Enabled = false;
                    button_projections_sum_projections.Enabled = false;
                    update_progress_textbox("Something went wrong. The AR projection is not complete.");
                    Cursor.Current = Cursors.Default;
                }
            }
            catch
            {
                // Exceptions here only restore the cursor; no message is shown and the button
                // states are left unchanged.
                Cursor.Current = Cursors.Default;
            }





        }

        /// <summary>
        /// Rebuilds the projections grid from the Projection table, one row per entry whose ID
        /// equals selecteddataseriesname, with the output table name, Length and NumRealizations in
        /// cells 1 to 3; cell 0 is the checkbox that button_projections_sum_projections_Click
        /// reads.
        /// </summary>
        public void fill_projection_datagridview_with_datatablenames()
        {
            int len;
            int NumRealizations;
            // i counts added grid rows separately from the table rows, so Rows[i] is always the
            // row just added after the Clear.
            int i = 0;
            string projection_name;
            dataGridView_projections.Rows.Clear();
            foreach (DataRow dataRow in datamaster.Tables["Projection"].Rows)
            {
                if (dataRow["ID"].ToString() == selecteddataseriesname)
                {
                    // The grid is enabled only when at least one matching entry exists; otherwise
                    // its Enabled state is left as it was.
                    dataGridView_projections.Enabled = true;
                    dataGridView_projections.Rows.Add();
                    projection_name = dataRow["Seriesnameout"].ToString();
                    len = Convert.ToInt32(dataRow["Length"]);
                    NumRealizations = Convert.ToInt32(dataRow["NumRealizations"]);
                    dataGridView_projections.Rows[i].Cells[1].Value = projection_name;
                    dataGridView_projections.Rows[i].Cells[2].Value = len;
                    dataGridView_projections.Rows[i].Cells[3].Value = NumRealizations;
                    i++;
                }
            }


        }

        private void button_plot_AR_projection_Click(object sender, EventArgs e)
        {
            // Picks a column to highlight, 1 to AR_num_projections: Form_plot_matrix takes the
            // column number 1-based.
            int randcol = CProjectionFactory.AutoSeedRandoms_int(1, AR_num_projections);

            // The try below covers only Show, not the construction of the form.
            Form_plot_matrix fmp = new Form_plot_matrix(datamaster, selecteddataseriesname_projection_AR_projections_output, randcol, this);
            try
            {
                fmp.Show();
            }
            catch
            {
                MessageBox.Show("Plot failed to show. The values may be unreasonable");
            }
        }

        private void button_projection_plot_envelope_Click(object sender, EventArgs e)
        {
            // Summarizes the stored realizations at each future step as a mean, a 5% to 95% normal
            // band and three sampled realizations. It prepends the observed data and writes six
            // two-column tables for one combined plot.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                double[] Time = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 0);
                double[] Data = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 1);
                int len_data = Time.Length;

                // Same row count the projection was written with: observations plus
                // AR_projection_length.
                int len = len_data + AR_projection_length;
                // Assumes the stored projection table still matches the current
                // AR_projection_length and AR_num_projections. If those settings changed after
                // projecting, the read or the indexing below fails into the catch, which says so.
                double[,] AR_Forecast_values = get_2Darray_from_datatable(selecteddataseriesname_projection_AR_projections_output, len, AR_num_projections);
 
                // These summaries cover only the projected steps, not the observed ones.
                double[] AR_mean = new double[AR_projection_length];
                double[] AR_var = new double[AR_projection_length];
                double[] AR_upper = new double[AR_projection_length];
                double[] AR_lower = new double[AR_projection_length];
                double[] AR_rand1 = new double[AR_projection_length];
                double[] AR_rand2 = new double[AR_projection_length];
                double[] AR_rand3 = new double[AR_projection_length];
                // A reused buffer holding one future step across all realizations.
                double[] projected_values = new double[AR_num_projections];

                // Here the range is 0 to AR_num_projections - 1 because these values index the
                // 0-based array columns directly.
                int rand1 = CProjectionFactory.get_random_int(0, AR_num_projections - 1);
                int rand2 = CProjectionFactory.get_random_int(0, AR_num_projections - 1);
                int rand3 = CProjectionFactory.get_random_int(0, AR_num_projections - 1);

                for (int i = 0; i < AR_projection_length; i++)
                {
                    for (int j = 0; j < AR_num_projections; j++)
                    {
                        // i + len_data skips the observed rows; with 100 observations, future step
                        // 0 is row 100.
                        projected_values[j] = AR_Forecast_values[i + len_data, j];
                    }

                    AR_mean[i] = CStatsFactory.get_mean(projected_values);
                    AR_var[i] = CStatsFactory.get_variance(projected_values, AR_mean[i]);
                    // These are the standard normal quantiles, about -1.645 and +1.645, so the
                    // band spans 90% of a normal distribution fitted to this step.
                    double confidence_5 = alglib.normaldistr.invnormaldistribution(0.05);
                    double confidence_95 = alglib.normaldistr.invnormaldistribution(0.95);

                    // Each step's bound comes from the z value together with that step's mean and
                    // standard deviation, the square root of the variance.
                    AR_lower[i] = CStatsFactory.CStandardizeFactory.get_inverse_z(confidence_5, AR_mean[i], Math.Sqrt(AR_var[i]));
                    AR_upper[i] = CStatsFactory.CStandardizeFactory.get_inverse_z(confidence_95, AR_mean[i], Math.Sqrt(AR_var[i]));

                    // The three sampled realizations are kept whole so the plot shows single paths
                    // beside the band.
                    AR_rand1[i] = AR_Forecast_values[i + len_data, rand1];
                    AR_rand2[i] = AR_Forecast_values[i + len_data, rand2];
                    AR_rand3[i] = AR_Forecast_values[i + len_data, rand3];
                }

                // The mean spacing of the observed times extends the axis: times 1, 2, 4 give
                // diffs 1 and 2, mean 1.5, so future steps fall at 5.5, 7, 8.5.
                double[] ddiff = new double[len_data - 1];
                for (int i = 0; i < (len_data - 1); i++)
                {
                    ddiff[i] = Time[i + 1] - Time[i];
                }
                double ddmean = CStatsFactory.get_mean(ddiff);


                double[] Mean_all = new double[len_data + AR_projection_length];
                double[] lower_all = new double[len_data + AR_projection_length];
                double[] upper_all = new double[len_data + AR_projection_length];
                double[] Time_all = new double[len_data + AR_projection_length];

                double[] rand1_all = new double[len_data + AR_projection_length];
                double[] rand2_all = new double[len_data + AR_projection_length];
                double[] rand3_all = new double[len_data + AR_projection_length];



                for (int i = 0; i < len_data + AR_projection_length; i++)
                {
                    // Every series repeats the observed data on the observed rows, so all six
                    // curves share their history and split at the first projected step.
                    if (i < len_data)
                    {
                        Time_all[i] = Time[i];
                        Mean_all[i] = Data[i];
                        lower_all[i] = Data[i];
                        upper_all[i] = Data[i];
                        rand1_all[i] = Data[i];
                        rand2_all[i] = Data[i];
                        rand3_all[i] = Data[i];
                    }
                    else
                    {
                        // Each future time adds the mean spacing to the previous one, starting
                        // from the last observed time.
                        Time_all[i] = Time_all[i - 1] + ddmean;
                        Mean_all[i] = AR_mean[i - len_data];
                        lower_all[i] = AR_lower[i - len_data];
                        upper_all[i] = AR_upper[i - len_data];
                        rand1_all[i] = AR_rand1[i - len_data];
                        rand2_all[i] = AR_rand2[i - len_data];
                        rand3_all[i] = AR_rand3[i - len_data];                        
                    }


                }

                // Six tables, one per curve, are created before they are filled.
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_output_mean);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_output_lower);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_output_upper);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_output_rand1);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_output_rand2);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_output_rand3);

                get_datatable_from_twoColArray(Time_all, Mean_all, selecteddataseriesname_projection_AR_projections_output_mean);
                get_datatable_from_twoColArray(Time_all, lower_all, selecteddataseriesname_projection_AR_projections_output_lower);
                get_datatable_from_twoColArray(Time_all, upper_all, selecteddataseriesname_projection_AR_projections_output_upper);
                get_datatable_from_twoColArray(Time_all, rand1_all, selecteddataseriesname_projection_AR_projections_output_rand1);
                get_datatable_from_twoColArray(Time_all, rand2_all, selecteddataseriesname_projection_AR_projections_output_rand2);
                get_datatable_from_twoColArray(Time_all, rand3_all, selecteddataseriesname_projection_AR_projections_output_rand3);

                // Plots the mean, lower bound, upper bound and three sampled series together.
                Form_multi_plot fmp = new Form_multi_plot(datamaster, selecteddataseriesname_projection_AR_projections_output_mean,
                    selecteddataseriesname_projection_AR_projections_output_lower,selecteddataseriesname_projection_AR_projections_output_upper,
                    selecteddataseriesname_projection_AR_projections_output_rand1,
                    selecteddataseriesname_projection_AR_projections_output_rand2,
                    selecteddataseriesname_projection_AR_projections_output_rand3, this);
                fmp.Show();
            }
            catch
            {
                MessageBox.Show("Something went wrong. The projection envelope can't be plotted.");
                Cursor.Current = Cursors.Default;
            }

        }

        private void button_projection_save_projection_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the input series to size the expected projection table.
                double[] Time = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 0);
                double[] Data = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 1);
                int len_data = Time.Length;

                int len = len_data + AR_projection_length;
                double[,] AR_Forecast_values = new double[len, AR_num_projections];
                try
                {
                    // A failed read of the projection table is reported here with its own message;
                    // other exceptions fall to the outer catch, which shows the exception text.
                    AR_Forecast_values = get_2Darray_from_datatable(selecteddataseriesname_projection_AR_projections_output, len, AR_num_projections);
                }
                catch
                {
                    MessageBox.Show("Something went wrong");
                    Cursor.Current = Cursors.Default;
                    return;
                }
 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Cursor.Current = Cursors.Default;
                return;
            }



        }

        private void button_projections_sum_projections_Click(object sender, EventArgs e)
        {
            string seriesnamin;

            int numrealizations;
            int length;
            ArrayList projectionlengthlist = new ArrayList();
            ArrayList projection_numrealizations_list = new ArrayList();

            // projectionlist is a form field, cleared and refilled from the checked grid rows;
            // sum_projections and the later sum plot both read it.
            projectionlist.Clear(); // global variable

            foreach (DataGridViewRow row in dataGridView_projections.Rows)
            {
                // Value is tested for null before the bool cast, so a checkbox cell that was never
                // set is skipped instead of throwing.
                if ((row.Cells[0].Value != null) && ((bool)row.Cells[0].Value))
                {
                    // Cells 1 to 3 hold the table name, length and realization count written by
                    // fill_projection_datagridview_with_datatablenames, kept in three parallel
                    // lists at the same index.
                    seriesnamin = row.Cells[1].Value.ToString();
                    length = Convert.ToInt32(row.Cells[2].Value);
                    numrealizations = Convert.ToInt32(row.Cells[3].Value);
                    projectionlist.Add(seriesnamin);
                    projectionlengthlist.Add(length);
                    projection_numrealizations_list.Add(numrealizations);
                }
            }

            // With nothing checked there is nothing to sum.
            if (projectionlist.Count < 1)
            {
                MessageBox.Show("Please select a projection");
                return;
            }
            update_progress_textbox("Summing the AR projections...");
            sum_projections(projectionlist, projectionlengthlist, projection_numrealizations_list);
        }


        public void sum_projections(ArrayList projectionlist, ArrayList projectionlengthlist, ArrayList projection_numrealizations_list)
        {
            // Adds the selected projection matrices element by element into one, after checking
            // that they share length and realization count. It can also add residuals of the
            // original series to the projected rows of the last one.
            Cursor.Current = Cursors.WaitCursor;
            try
            {

                int numprojections = projectionlist.Count;
                
                int[] numrealizationsarray = new int[numprojections];
                int[] lengtharray = new int[numprojections];

                int i = 0;
                // Each entry is unboxed to int; comparing each with the previous one is enough to
                // prove all are equal, so lengths 150, 150, 120 stop at the third.
                foreach (int len in projectionlengthlist)
                {
                    lengtharray[i] = len;
                    if (i > 0)
                    {
                        if (lengtharray[i] != lengtharray[i - 1])
                        {
                            MessageBox.Show("Each projection must be the same length");
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                    i++;
                }

                i = 0;
                // The same pairwise check for realization counts.
                foreach (int num in projection_numrealizations_list)
                {
                    numrealizationsarray[i] = num;
                    if (i > 0)
                    {
                        if (numrealizationsarray[i] != numrealizationsarray[i - 1])
                        {
                            MessageBox.Show("Each projection must have the same number of realizations");
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                    i++;
                }

                //priming step for the sum of the projections

                int len_0 = lengtharray[0];
                // All selected matrices share these sizes, so the first entry's values size the
                // accumulator and the per-projection buffer.
                int realization_0 = numrealizationsarray[0];
                int proj_len = 0;
                double[,] one_member = new double[len_0, realization_0];
                double[,] sum_members = new double[len_0, realization_0];

                // The inner break stops at the first matching row, but the outer loop keeps going,
                // so proj_len ends as the input length recorded for the last listed name that has
                // a row. Rows below proj_len are then treated as observed, and rows from proj_len
                // on as projected.
                foreach (string seriesname in projectionlist)
                {
                    foreach (DataRow dataRow in datamaster.Tables["Projection"].Rows)
                    {
                        if (seriesname == dataRow["Seriesnameout"].ToString())
                        {
                            proj_len = Convert.ToInt32(dataRow["SeriesnameinLength"]);
                            break;
                        }
                    }
                } 

                double[] xtimeforecast = new double[proj_len];
                double[] forecast_mean = new double[proj_len];
                double[] originalforecast = new double[proj_len];
                double[] residualshift = new double[proj_len];
                double[] shiftedresiduals = new double[proj_len];

                // Sized by the current AR_projection_length field, not by the stored projection;
                // it stays zero unless residuals are added, so earlier passes add nothing from it.
                double[,] projectionresidulas = new double[AR_projection_length,realization_0];
    
                //==============
                // get the orginal projection series
                originalprojectionseries = null;

                // Looks for an SSA_vectors row whose RCnameoutVector or ID equals the input table
                // name and takes its Seriesnamein. The last match wins, and with no match the
                // field stays null and no residuals are computed.
                foreach (DataRow dataRow in datamaster.Tables["SSA_vectors"].Rows)
                {
                    if (dataRow["RCnameoutVector"].ToString() == selecteddataseriesname_projection_AR_input || dataRow["ID"].ToString() == selecteddataseriesname_projection_AR_input)
                    {
                        originalprojectionseries = dataRow["Seriesnamein"].ToString();     
                    }
                }

                foreach (string projection2sum in projectionlist)
                {
                    try
                    {
                       // Each selected table is read with the shared dimensions.
                       one_member = get_2Darray_from_datatable(projection2sum, len_0, realization_0);
                    }
                    catch
                    {
                        MessageBox.Show("Something went wrong");
                        Cursor.Current = Cursors.Default;
                        return;
                    }

                    foreach (DataRow dataRow in datamaster.Tables["Projection"].Rows)
                    {
                        if (projection2sum == dataRow["Seriesnameout"].ToString())
                        {
                            get_oneColArray_from_datatable(datamaster, dataRow["Seriesnamein"].ToString(), 0);
                            // Column 1 of the projection's input series is added into
                            // forecast_mean, which gathers every input handled so far.
                            xtimeforecast = get_oneColArray_from_datatable(datamaster, dataRow["Seriesnamein"].ToString(), 1);


                            for (int j = 0; j < xtimeforecast.Length; j++)
                            {
                                // forecast_mean gathers the inputs of every projection handled so
                                // far, so it is the full sum only at the last projection.
                                forecast_mean[j] = xtimeforecast[j] + forecast_mean[j];
                            }

                        }
                     }
                    //residuals of the original series with respect to the summed inputs
                    if (originalprojectionseries != null)
                    {
                        get_oneColArray_from_datatable(datamaster, originalprojectionseries, 0);
                        // residualshift is the original series minus the inputs summed so far; it
                        // is recomputed on every pass, and only the last pass, which sees the full
                        // sum, uses it.
                        originalforecast = get_oneColArray_from_datatable(datamaster, originalprojectionseries, 1);

                        for (int j = 0; j < proj_len; j++)
                        {
                            residualshift[j] = originalforecast[j] - forecast_mean[j];
                        }

                    }

                    //shift and pad the residuals in time.

                    int startvalue = 0;
                    // A random start from 0 to proj_len - 1 is drawn once per pass, so all
                    // realizations in the last pass share the same rotation.
                    startvalue = CProjectionFactory.AutoSeedRandoms_int(0, proj_len - 1);

                    // Residuals are added only when the checkbox is on and the current table is
                    // the last one listed, so they enter the sum once.
                    if (checkBox_projection_include_residuals.Checked && projection2sum == (string)projectionlist[numprojections - 1])
                    {
                        update_progress_textbox("Adding residuals from the original series");

                        for (int j = 0; j < realization_0; j++)
                        {
                            // Rotates the residuals left by startvalue: with proj_len 5 and
                            // startvalue 2, r0 to r4 become r2, r3, r4, r0, r1.
                            if (startvalue > 0)
                            {
                                for (int ii = startvalue; ii < proj_len; ii++)
                                {
                                    shiftedresiduals[ii - startvalue] = residualshift[ii];
                                }

                                for (int ii = 0; ii < startvalue; ii++)
                                {
                                    shiftedresiduals[ii + proj_len - startvalue] = residualshift[ii];
                                }
                            }
                            else
                            {
                                for (int ii = 0; ii < proj_len; ii++)
                                {
                                    shiftedresiduals[ii] = residualshift[ii];
                                }
                            }

                            // A projection longer than the residual record repeats it: proj_len 3
                            // and 7 steps give residual indices 0, 1, 2, 0, 1, 2, 0.
                            if (AR_projection_length > proj_len)
                            {
                                int d = 0;
                                for (int ii = 0; ii < AR_projection_length; ii++)
                                {
                                    if (d >= proj_len)
                                    {
                                        d = 0;
                                    }

                                    projectionresidulas[ii, j] = shiftedresiduals[d];

                                  
                                    d++;
                                }

                            }
                            else
                            {
                                    // Otherwise the first AR_projection_length rotated residuals
                                    // are used.
                                    for (int ii = 0; ii < AR_projection_length; ii++)
                                    {
                                        projectionresidulas[ii, j] = shiftedresiduals[ii];
                                    }                                
                            }
                        }
                    }
 
                    // Row k maps to residual row k - proj_len; with len_0 150 and proj_len 100,
                    // rows 100 to 149 use residual rows 0 to 49. If k - proj_len runs past the
                    // residual rows, the index throws into the outer catch.
                    for (int k = 0; k < len_0; k++)
                    {
                        if (k >= proj_len)
                        {
                            for (int j = 0; j < realization_0; j++)
                            {
                                // projectionresidulas stays zero until the last projection, so the
                                // residuals are added once.
                                sum_members[k, j] = sum_members[k, j] + one_member[k,j] + projectionresidulas[k - proj_len, j];
                            }             
                        }
                        else
                        {
                            for (int j = 0; j < realization_0; j++)
                            {
                                sum_members[k, j] = sum_members[k, j] + one_member[k, j]; 
                            }                    
                        }
                    }
                        
                }

                // Both sum tables are created fresh; only the sum table is filled here.
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum);
                get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_residuals);


                try
                {
                    // A copy failure returns before any button or progress update.
                    copy2DArrayIntoDataTable(sum_members, selecteddataseriesname_projection_AR_projections_sum);
                }
                catch
                {
                    MessageBox.Show("Something went wrong");
                    return;
                }



                // The sum table's presence enables the sum plot and summed-table controls along
                // with the projection controls.
                AR_projection_sum_exists = change_viewdatatable(selecteddataseriesname_projection_AR_projections_sum);
                if (AR_projection_sum_exists)
                {
                    button_plot_AR_projection.Enabled = true;
                    button_projection_plot_envelope.Enabled = true;
                    dataGridView_projections.Enabled = true;
                    button_projection_plot_sum_projections.Enabled = true;
                    button_projection_summed_viewdatatable.Enabled = true;
                    update_progress_textbox("AR projection is complete.");
                }
                else
                {
                    button_plot_AR_projection.Enabled = false;
                    button_projection_plot_envelope.Enabled = false;
                    dataGridView_projections.Enabled = false;
                    button_projection_plot_sum_projections.Enabled = false;
                    button_projection_summed_viewdatatable.Enabled = false;
                    update_progress_textbox("Something went wrong. The AR projection is not complete.");
                }

                // Passes the summed projection names and the original series name, which is null
                // when no source series was found.
                get_projection_sum_plot(projectionlist, originalprojectionseries);

            }
            catch
            {
                MessageBox.Show("Something went wrong. The sum of the projections is not complete.");
                Cursor.Current = Cursors.Default;
            }
        }

        private void button_projection_plot_sum_projections_Click(object sender, EventArgs e)
        {
            // Opens a six-curve plot from the names stored in the ProjectionSum row for the
            // current sum table; only the first matching row is used, and with no match nothing is
            // shown.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string selecteddataseriesname_projection_mean;
                string selecteddataseriesname_projection_upper90;
                string selecteddataseriesname_projection_lower90;
                string selecteddataseriesname_projection_rand1;
                string selecteddataseriesname_projection_rand2;
                string selecteddataseriesname_projection_rand3;

                foreach (DataRow dataRow in datamaster.Tables["ProjectionSum"].Rows)
                {
                    string seriesnameout = dataRow["Seriesnameout"].ToString();
                    if (seriesnameout == selecteddataseriesname_projection_AR_projections_sum)
                    {
                        // The mean, 90% band and three sampled series names are read from that
                        // row, not derived from the sum table's name.
                        selecteddataseriesname_projection_mean = dataRow["Seriesnameoutmean"].ToString();
                        selecteddataseriesname_projection_lower90 = dataRow["Seriesnameoutlower"].ToString();
                        selecteddataseriesname_projection_upper90 = dataRow["Seriesnameoutupper"].ToString();
                        selecteddataseriesname_projection_rand1 = dataRow["Seriesnameoutrand1"].ToString();
                        selecteddataseriesname_projection_rand2 = dataRow["Seriesnameoutrand2"].ToString();
                        selecteddataseriesname_projection_rand3 = dataRow["Seriesnameoutrand3"].ToString();

                        Form_multi_plot fmp = new Form_multi_plot(datamaster, selecteddataseriesname_projection_mean,
                            selecteddataseriesname_projection_lower90, selecteddataseriesname_projection_upper90,
                            selecteddataseriesname_projection_rand1, selecteddataseriesname_projection_rand2, selecteddataseriesname_projection_rand3, this);
                        fmp.Show();

                        break;
                    }
                }
            }
            catch
            {
                update_progress_textbox("Something went wrong. The projection sum didn't plot");
                Cursor.Current = Cursors.Default;
            }

        }
    }
}
