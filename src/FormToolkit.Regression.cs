/*
 * Handlers on the toolkit form that regress one series on another and compute their
 * cross-correlation over a range of lags. Choosing a predictand sets the output table names, shows
 * them, and enables the plot and view buttons only where those tables are found. The two calculate
 * handlers read the date and value columns from datamaster and stop unless both series have the
 * same length. They then compute through CRegressionFactory and CStatsFactory, log a progress row,
 * write result tables into datamaster, and can open a plot form. The view and plot buttons reuse
 * the name fields and best-lag fields these handlers store, so selection and calculation must run
 * first.
 */
using System;
using System.Windows.Forms;
namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {
        /// <summary>
        /// Derives every regression and CCF output name from the chosen predictand. For example,
        /// choosing "rain" gives "rain_reg_table", "rain_reg_line" and "rain_ccf". It then
        /// refreshes the button states, so switching predictands never leaves buttons pointing at
        /// another series' results.
        /// </summary>
        private void comboBox_regression_predictand_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Regression_predictand
            selecteddataseriesname_regression_predictand_input = (string)comboBox_regression_predictand_dataseriesname.SelectedItem;
            // The table and line names both start as the bare predictand name and get their
            // suffixes just below. The predictand input name itself stays unsuffixed.
            selecteddataseriesname_regression_table_output = (string)comboBox_regression_predictand_dataseriesname.SelectedItem;
            selecteddataseriesname_regression_line_output = (string)comboBox_regression_predictand_dataseriesname.SelectedItem;
            selecteddataseriesname_regression_table_output = selecteddataseriesname_regression_table_output + "_reg_table";
            selecteddataseriesname_regression_line_output = selecteddataseriesname_regression_line_output + "_reg_line";
            selecteddataseriesname_regression_ccf_output = selecteddataseriesname_regression_predictand_input + "_ccf";

            // The regression output box shows the line name, not the table name.
            textBox_seriesname_regression_output.Text = selecteddataseriesname_regression_line_output;
            textBox_seriesname_CCF_output.Text = selecteddataseriesname_regression_ccf_output;

            // The boolean that change_viewdatatable returns is kept in fields. The calculate
            // handlers later overwrite those same fields, and the button toggles below depend on
            // them.
            regression_exists = change_viewdatatable( selecteddataseriesname_regression_table_output);
            ccf_exists = change_viewdatatable(selecteddataseriesname_regression_ccf_output);

            set_max_forward_backward_lags();

            // Plot and view are switched as a pair for each result, so a result is either fully
            // reachable or not at all.
            if (regression_exists == true)
            {
                button_plot_regression.Enabled = true;
                button_regression_viewdatatable.Enabled = true;
            }
            else
            {
                button_plot_regression.Enabled = false;
                button_regression_viewdatatable.Enabled = false;
            };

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
        }

        private void radioButton_regression_onetailed_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fits an ordinary least-squares line of predictand on predictor and tests the correlation
        /// with a t statistic on an effective sample size. It stores eight labelled statistics as a
        /// two-column table named by the table output field. Any exception lands in the catch, so a
        /// partial run writes no success message.
        /// </summary>
        private void button_regression_calculate_Click(object sender, EventArgs e)
        {
            // Every exit path below, including the early return and the catch, sets the cursor
            // back to Default.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                double[] dates_predictor;
                double[] values_predictor;
                double[] dates_predictand;
                double[] values_predictand;

                // Each slot pairs with the label at the same index in statistics_array_names. The
                // output table therefore has one row per statistic, from slope at 0 to t critical
                // upper at 7.
                double[] statistics_array = new double[8];
                String[] statistics_array_names = new String[8];

                double slope = 0;
                double intercept = 0;
                double corr_coef = 0;
                double rsquared = 0;

                double tstatistic = 0;
                double t_critical_upper = 0;
                double t_critical_lower = 0;

                double mean_predictor = 0;
                double mean_predictand = 0;                            

                dates_predictor = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_regression_predictor_input, 0);
                values_predictor = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_regression_predictor_input, 1);
                dates_predictand = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_regression_predictand_input, 0);
                values_predictand = get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_regression_predictand_input, 1);

                // Only the counts of the date arrays are compared, not the dates themselves. A
                // mismatch stops the run before any table or progress row is written.
                if( dates_predictor.Length != dates_predictand.Length)
                {
                    System.Windows.Forms.MessageBox.Show("The predictor and predictand have different number of data points. These must be equal");
                    update_progress_textbox("Regression did not complete");
                    Cursor.Current = Cursors.Default;
                    return;
                }

                mean_predictor = CStatsFactory.get_mean(values_predictor);
                mean_predictand = CStatsFactory.get_mean(values_predictand);

                // The slope comes first because the intercept is computed from the two means and
                // this slope.
                slope = CRegressionFactory.get_a1_onepredictor(values_predictor, values_predictand);
                intercept = CRegressionFactory.get_a0_onepredictor(mean_predictor, mean_predictand, slope);
                corr_coef = CRegressionFactory.get_corr_coeff(values_predictor, values_predictand);
                // R squared is the square of the correlation coefficient, so r = -0.6 gives 0.36,
                // and the sign is lost.
                rsquared = corr_coef * corr_coef;

                // The out targets are form fields, not locals. They hold the end points of the
                // fitted line for use outside this method.
                CRegressionFactory.get_regression_line_onepredictor(values_predictor, intercept, slope, out xmin, out xmax, out y_xmin, out y_xmax);

                // The test uses this effective size, not the raw length. The message below ties a
                // small value to high autocorrelation in the series.
                int sample_size_effective = CRegressionFactory.get_correlation_coefficient_sample_size(values_predictor, values_predictand);

                // With an effective size of 2 or less, the degrees of freedom (size minus 2) are
                // zero or negative, so no t quantile is taken. Slots 5 to 7 are left at 0.
                if (sample_size_effective <= 2 )
                {
                    update_progress_textbox("D.O.F. is less than or equal to 2");
                    System.Windows.Forms.MessageBox.Show("The series have high autocorrelation and the degrees of freedom is less than or equal to 2. Significance test are not performed");
                    statistics_array[5] =  0;
                    statistics_array[6] =  0;
                    statistics_array[7] =  0;
                }
                else
                {
                    tstatistic = CStatsFactory.get_corr_coeff_tstatistic(corr_coef, sample_size_effective);

                    t_critical_lower = 0;
                    t_critical_upper = 0;

                    // One-tailed mode puts the whole significance level in one tail. For example,
                    // "95" takes the 0.95 quantile, which goes into t_critical_lower while the
                    // upper value stays 0. If no listed level matches, both critical values remain
                    // 0.
                    if(this.radioButton_regression_onetailed.Checked == true)
                    {
                        if (this.comboBox_regression_significance_level.SelectedItem == (object)"90")
                        {
                            // The t statistic of a correlation has the effective sample size
                            // less 2 as its degrees of freedom, the first argument here.
                            t_critical_lower = alglib.invstudenttdistribution(sample_size_effective - 2, 0.90);
                            t_critical_upper = 0;
                        };
                        if (this.comboBox_regression_significance_level.SelectedItem == (object)"95")
                        {
                            t_critical_lower = alglib.invstudenttdistribution(sample_size_effective - 2, 0.95);
                            t_critical_upper = 0;
                        };
                        if (this.comboBox_regression_significance_level.SelectedItem == (object)"99")
                        {
                            t_critical_lower = alglib.invstudenttdistribution(sample_size_effective - 2, 0.99);
                            t_critical_upper = 0;
                        };
                    };

                    // Two-tailed mode splits the remaining probability between both tails, so "90"
                    // uses the 0.95 quantile and "95" uses 0.975. The bounds are symmetric: at
                    // "95" with 10 degrees of freedom they are about -2.228 and +2.228.
                    if (this.radioButton_regression_twotailed.Checked == true)
                    {
                        if (this.comboBox_regression_significance_level.SelectedItem == (object)"90")
                        {
                            t_critical_lower = (-1.0) * alglib.invstudenttdistribution(sample_size_effective - 2, 0.95);
                            t_critical_upper = alglib.invstudenttdistribution(sample_size_effective - 2, 0.95);
                        }
                        if (this.comboBox_regression_significance_level.SelectedItem == (object)"95")
                        {
                            t_critical_lower = (-1.0) * alglib.invstudenttdistribution(sample_size_effective - 2, 0.975);
                            t_critical_upper = alglib.invstudenttdistribution(sample_size_effective - 2, 0.975);
                        }
                        if (this.comboBox_regression_significance_level.SelectedItem == (object)"99")
                        {
                            t_critical_lower = (-1.0) * alglib.invstudenttdistribution(sample_size_effective - 2, 0.995);
                            t_critical_upper = alglib.invstudenttdistribution(sample_size_effective - 2, 0.995);
                        }
                    }
                }

                statistics_array_names[0] = "slope";
                statistics_array_names[1] = "intercept";
                statistics_array_names[2] = "corr. coeff.";
                statistics_array_names[3] = "rsquared";
                statistics_array_names[4] = "effective sample size";
                statistics_array_names[5] = "tstatistic";
                statistics_array_names[6] = "t critical lower";
                statistics_array_names[7] = "t critical upper";

                statistics_array[0] = slope;
                statistics_array[1] = intercept; 
                statistics_array[2] =  corr_coef;
                statistics_array[3] = rsquared;
                statistics_array[4] = sample_size_effective;

                // Slots 5 to 7 take the test results only when the test ran. Otherwise they keep
                // the zeros set in the low-size branch.
                if (sample_size_effective > 2)
                {
                    statistics_array[5] = tstatistic;
                    statistics_array[6] = t_critical_lower;
                    statistics_array[7] = t_critical_upper;
                };

                // The progress row records the form's general selected series together with the
                // predictor, the predictand and both output names.
                save_row_regression_table(selecteddataseriesname, selecteddataseriesname_regression_predictor_input, selecteddataseriesname_regression_predictand_input, selecteddataseriesname_regression_line_output, selecteddataseriesname_regression_table_output);
                update_datagridview_progress();
                // Both output tables are created in datamaster first. Only the statistics table is
                // then filled, with a "statistic" label column and a "value" column.
                get_new_datatable_in_datamaster(selecteddataseriesname_regression_table_output);
                get_new_datatable_in_datamaster(selecteddataseriesname_regression_line_output);
                get_datatable_from_string_and_double(statistics_array_names, "statistic", statistics_array, "value", selecteddataseriesname_regression_table_output);

                // The plot form opens straight away only when the menu option for automatic plots
                // is ticked.
                if (this.automaticallyGeneratePlotsToolStripMenuItem.Checked == true)
                {
                    Form_plot_regression temp_form_for_plotting_guage = new Form_plot_regression(this.datamaster, selecteddataseriesname_regression_predictor_input, selecteddataseriesname_regression_predictand_input, selecteddataseriesname_regression_table_output, this);
                    temp_form_for_plotting_guage.Show();
                }

                // The table's presence is checked again after writing. That check, not the absence
                // of an exception, decides the buttons and the message.
                regression_exists = change_viewdatatable(selecteddataseriesname_regression_table_output);

                if (regression_exists == true)
                {
                    button_plot_regression.Enabled = true;
                    button_regression_viewdatatable.Enabled = true;
                    update_progress_textbox("The regression and correlation analysis is complete.");
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    button_plot_regression.Enabled = false;
                    button_regression_viewdatatable.Enabled = false;
                    update_progress_textbox("Something went wrong. The regression and correlation analysis is not complete.");
                    Cursor.Current = Cursors.Default;
                };
            }
            catch
            {
                // Any exception restores the cursor and says so. The buttons keep their earlier
                // state.
                System.Windows.Forms.MessageBox.Show("Something went wrong. The regression and correlation analysis is not complete.");
                Cursor.Current = Cursors.Default;
            };
        }

        /// <summary>
        /// Opens a grid on whatever table name the last predictand selection produced. It may
        /// therefore show nothing until a regression has been calculated for that predictand.
        /// </summary>
        private void button_regression_viewdatatable_Click(object sender, EventArgs e)
        {            
            Form_datagrid temp_form_for_plotting_guage = new Form_datagrid(this.datamaster, this.selecteddataseriesname_regression_table_output);
            temp_form_for_plotting_guage.Show();
        }

        /// <summary>
        /// Plots from the same predictor, predictand and table names the calculation used, passing
        /// this form as the owner reference.
        /// </summary>
        private void button_plot_regression_Click(object sender, EventArgs e)
        {            
            Form_plot_regression temp_form_for_plotting_guage = new Form_plot_regression(this.datamaster, selecteddataseriesname_regression_predictor_input, selecteddataseriesname_regression_predictand_input, selecteddataseriesname_regression_table_output, this);
            temp_form_for_plotting_guage.Show();
        }

        /// <summary>
        /// Computes the cross-correlation between predictor and predictand for every lag in the
        /// entered backward and forward ranges. It stores the strongest positive and strongest
        /// negative correlations with their lags in fields, and writes a lag-versus-correlation
        /// table. Unlike the regression handler it has no try/catch, so an exception here leaves
        /// the wait cursor on.
        /// </summary>
        private void button_calculatelag_Click(object sender, EventArgs e)
        {
            // The columns are read before the wait cursor is set, so a slow read shows the normal
            // pointer.
            double[] dates_predictor = get_oneColArray_from_datatable(this.datamaster, selecteddataseriesname_regression_predictor_input, 0);
            double[] values_predictor = get_oneColArray_from_datatable(this.datamaster, selecteddataseriesname_regression_predictor_input, 1);
            double[] dates_predictand = get_oneColArray_from_datatable(this.datamaster, selecteddataseriesname_regression_predictand_input, 0);
            double[] values_predictand = get_oneColArray_from_datatable(this.datamaster, selecteddataseriesname_regression_predictand_input, 1);

            // Set the cursor icon to the "waiting icon"
            Cursor.Current = Cursors.WaitCursor;

            // The rule is the same as for regression: equal counts are required before any lag
            // work.
            if( dates_predictor.Length != dates_predictand.Length)
            {
                System.Windows.Forms.MessageBox.Show("The predictor and predictand have different number of data points. These must be equal");
                update_progress_textbox("Regression did not complete");
                Cursor.Current = Cursors.Default;
                return;
            }
            // Empty or non-numeric text stops here with a message.
            if (!int.TryParse(this.textBox_CCF_max_forward_lag.Text, out max_forward_lagToUse) || !int.TryParse(this.textBox_CCF_max_backward_lag.Text, out max_backward_lagToUse))
            {
                System.Windows.Forms.MessageBox.Show("Please enter an integer");
                Cursor.Current = Cursors.Default;
                return;
            }

            // Only the magnitude is kept, so entering -5 acts as 5. The direction comes from which
            // box the number is in, not from its sign.
            max_forward_lagToUse = Math.Abs(max_forward_lagToUse);
            max_backward_lagToUse = Math.Abs(max_backward_lagToUse);

            double[] correlations;
            int[] lags;
            // The call returns through out parameters both the two extreme correlations with their
            // lags, stored in fields that the max-correlation plot buttons read, and the full
            // parallel arrays of correlations and lags.
            CRegressionFactory.get_best_lag(values_predictor, values_predictand, max_forward_lagToUse, max_backward_lagToUse, out r_lag_max_positive, out best_lag_max_positive, out r_lag_max_negative, out best_lag_max_negative, out correlations, out lags);
            // The integer lags are copied to doubles because the table builder below takes two
            // double arrays of equal length.
            double[] lags_converted = new double[lags.Length];
            for (int i =0; i < lags.Length; i++)
            {
                lags_converted[i] = Convert.ToDouble(lags[i]);
            }
            
            this.textBox_max_positive_correlation.Text = r_lag_max_positive.ToString();
            this.textBox_max_positive_correlation_lag.Text = best_lag_max_positive.ToString();
            this.textBox_max_negative_correlation.Text = r_lag_max_negative.ToString();
            this.textBox_max_negative_correlation_lag.Text = best_lag_max_negative.ToString();

            // The progress row is logged before the table is built, so it is written even if the
            // table later turns out to be missing.
            save_row_CCF_table(selecteddataseriesname, selecteddataseriesname_regression_predictor_input, selecteddataseriesname_regression_ccf_output);
            update_datagridview_progress();
            get_new_datatable_in_datamaster(selecteddataseriesname_regression_ccf_output);

            // The CCF table has one row per lag, pairing each lag with its correlation.
            get_datatable_from_twoColArray(lags_converted, correlations, selecteddataseriesname_regression_ccf_output);
            if (this.automaticallyGeneratePlotsToolStripMenuItem.Checked == true)
            {
                // The CCF table is plotted with the ACF/PACF plot form.
                Form_plot_ACF_PACF temp_form_for_plotting_guage = new Form_plot_ACF_PACF(this.datamaster, selecteddataseriesname_regression_ccf_output, this);
                temp_form_for_plotting_guage.Show();
            }
            

            // This presence check decides the CCF buttons and the final message, in the same way
            // as the regression path.
            ccf_exists = change_viewdatatable(selecteddataseriesname_regression_ccf_output);

            if (ccf_exists == true)
            {
                button_plot_regression_ccf.Enabled = true;
                button_view_CCF_datatable.Enabled = true;
                update_progress_textbox("Cross correlation function calculation is complete");
            }
            else
            {
                button_plot_regression_ccf.Enabled = false;
                button_view_CCF_datatable.Enabled = false;
                update_progress_textbox("Something went wrong. The cross correlation function calculation is not complete");
            }
            // Set the cursor icon back to the pointer icon 
            Cursor.Current = Cursors.Default;
        }
        
        
        /// <summary>
        /// Replots the CCF table named from the current predictand. It relies on a lag calculation
        /// having written that table.
        /// </summary>
        private void button_plot_regression_ccf_Click(object sender, EventArgs e)
        {
            
            Form_plot_ACF_PACF temp_form_for_plotting_guage = new Form_plot_ACF_PACF(this.datamaster, selecteddataseriesname_regression_ccf_output, this);
            temp_form_for_plotting_guage.Show();
        }

        private void button_view_CCF_datatable_Click(object sender, EventArgs e)
        {
            Form_datagrid temp_form_for_plotting_guage = new Form_datagrid(this.datamaster, this.selecteddataseriesname_regression_ccf_output);
            temp_form_for_plotting_guage.Show();
        }

        /// <summary>
        /// Uses best_lag_max_positive from the most recent lag calculation. If the predictor or
        /// predictand has changed since then, the lag may belong to another pair.
        /// </summary>
        private void button_plot_regression_max_positive_correlation_Click(object sender, EventArgs e)
        {
            Form_plot_lagged_series temp_form_for_plotting_guage = new Form_plot_lagged_series(this.datamaster, selecteddataseriesname_regression_predictor_input, selecteddataseriesname_regression_predictand_input, best_lag_max_positive, this);
            temp_form_for_plotting_guage.Show();
        }

        /// <summary>
        /// This mirrors the positive case, using the lag of the strongest negative correlation.
        /// </summary>
        private void button_plot_regression_max_negative_correlation_Click(object sender, EventArgs e)
        {
            Form_plot_lagged_series temp_form_for_plotting_guage = new Form_plot_lagged_series(this.datamaster, selecteddataseriesname_regression_predictor_input, selecteddataseriesname_regression_predictand_input, best_lag_max_negative, this);
            temp_form_for_plotting_guage.Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the explicit dispose path, and
            // base.Dispose runs whether or not that condition holds.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
