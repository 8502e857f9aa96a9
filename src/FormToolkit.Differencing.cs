/*
 * The differencing tab lists every series derived from the current site and runs differencing on
 * the one the user picks. The picked name sets the input and derives the output names, and the
 * order combo box sets the differencing order. The calculate button then runs the differencing,
 * records the run, writes the residuals into a new table in datamaster and refreshes the series
 * lists on every tab. The plot and table buttons are enabled only while the residuals table
 * exists.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {
        /// <summary>
        /// Builds the list in table order: the site ID itself, then the outputs of each earlier
        /// step whose ID matches the current site. Because Items is cleared first, repeated calls
        /// do not pile up entries.
        /// </summary>
        public void fill_combobox_with_datatablenames_differencing()
        {
            this.comboBox_detrend_differencing_dataseriesname.Items.Clear();
            foreach (DataRow dr in this.datamaster.Tables["Sites"].Rows)
            {
                if (dr["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["ID"].ToString());
                }
            }
            foreach (DataRow dr in this.datamaster.Tables["Interpolation"].Rows)
            {
                if (dr["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow dr in this.datamaster.Tables["Standardize"].Rows)
            {
                if (dr["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow dr in this.datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (dr["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow dr in this.datamaster.Tables["Differencing"].Rows)
            {
                if (dr["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow dr in this.datamaster.Tables["CurveFitting"].Rows)
            {
                if (dr["ID"].ToString() == this.selecteddataseriesname)
                {
                    // Each curve-fitting row supplies two series, the residuals and the fitted
                    // curve, so both are listed.
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["Residualsnameout"].ToString());
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["Curvenameout"].ToString());
                }
            }
            foreach (DataRow dr in this.datamaster.Tables["SSA_vectors"].Rows)
            {
                if (dr["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["RCnameoutVector"].ToString());
                }
            }
            foreach (DataRow dr in this.datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (dr["ID"].ToString() == this.selecteddataseriesname)
                {
                    this.comboBox_detrend_differencing_dataseriesname.Items.Add(dr["SPCnameoutVector"].ToString());
                }
            }
        }

        private void comboBox_detrend_differencing_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three names come from the same selection. If the selection is empty, the cast
            // gives null and the outputs become just "_diff_trd" and "_diff_res".
            this.selecteddataseriesname_detrend_differencing_input = (string)this.comboBox_detrend_differencing_dataseriesname.SelectedItem;
            this.selecteddataseriesname_detrend_differencing_trend_output = (string)this.comboBox_detrend_differencing_dataseriesname.SelectedItem;
            this.selecteddataseriesname_detrend_differencing_residuals_output = (string)this.comboBox_detrend_differencing_dataseriesname.SelectedItem;
            this.selecteddataseriesname_detrend_differencing_trend_output += "_diff_trd";
            this.selecteddataseriesname_detrend_differencing_residuals_output += "_diff_res";
            // For example, "abc" gives "abc_diff_res". The buttons are enabled only if
            // change_viewdatatable reports that this name already exists, meaning this series was
            // differenced earlier.
            this.differencing_exists = this.change_viewdatatable(this.selecteddataseriesname_detrend_differencing_residuals_output);
            if (this.differencing_exists)
            {
                this.button_detrend_differencing_plot_residuals.Enabled = true;
                this.button_detrend_differencing_show_datatable.Enabled = true;
            }
            else
            {
                this.button_detrend_differencing_plot_residuals.Enabled = false;
                this.button_detrend_differencing_show_datatable.Enabled = false;
            }
            this.textBox_detrend_differencing_residuals_output.Text = this.selecteddataseriesname_detrend_differencing_residuals_output;
            this.textBox_detrend_differencing_trend_output.Text = this.selecteddataseriesname_detrend_differencing_trend_output;
        }

        private void comboBox_detrend_differencing_order_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns a null selection into 0. A selection that cannot be parsed
                // is ignored by the empty catch, which leaves the previous order in place.
                this.differencing_order = Convert.ToInt32(this.comboBox_detrend_differencing_order.SelectedItem);
            }
            catch
            {
            }
        }

        private void button_calculate_detrend_differencing_Click(object sender, EventArgs e)
        {
            // Column 0 is used as the x values and column 1 as the y values of the chosen input
            // table.
            double[] array_x = this.get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_detrend_differencing_input, 0);
            double[] array_y = this.get_oneColArray_from_datatable(this.datamaster, this.selecteddataseriesname_detrend_differencing_input, 1);
            double[] outputarray_x, outputarray_y;
            // The out arguments come in y-then-x order, so swapping them would store time as data.
            CPreprocessDataFactory.CDetrendFactory.get_differencing(array_x, array_y, this.differencing_order, out outputarray_y, out outputarray_x);

            // The record saved here, keyed by the site ID, lets
            // fill_combobox_with_datatablenames_differencing and the other tabs' lists find the
            // new series afterwards.
            this.save_row_differencing_table(this.selecteddataseriesname, this.selecteddataseriesname_detrend_differencing_input, this.selecteddataseriesname_detrend_differencing_residuals_output, this.differencing_order);

            // The target table is created first, and then the two arrays are written into it.
            this.get_new_datatable_in_datamaster(this.selecteddataseriesname_detrend_differencing_residuals_output);
            // Only the residuals are written, under the residuals output name. The trend name is
            // shown in its text box but gets no table here.
            this.get_datatable_from_twoColArray(outputarray_x, outputarray_y, this.selecteddataseriesname_detrend_differencing_residuals_output);

            this.selectedseries_mostrecent = this.selecteddataseriesname_detrend_differencing_residuals_output;
            // Every tab's series list is rebuilt so the new residuals series can be chosen
            // anywhere, including as input to another round of differencing on this tab.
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
            // The plot opens on its own only when the automatic-plots menu item is checked.
            if (this.automaticallyGeneratePlotsToolStripMenuItem.Checked == true)
            {
                Form_series_plot plotarray = new Form_series_plot(this.datamaster, this.selecteddataseriesname_detrend_differencing_residuals_output, this);
                plotarray.Show();
            }

            // The existence check is repeated after the write, and its result decides both the
            // button states and the progress message.
            this.differencing_exists = this.change_viewdatatable(this.selecteddataseriesname_detrend_differencing_residuals_output);
            if (this.differencing_exists)
            {
                this.button_detrend_differencing_plot_residuals.Enabled = true;
                this.button_detrend_differencing_show_datatable.Enabled = true;
                this.update_progress_textbox("Differencing complete");
            }
            else
            {
                this.button_detrend_differencing_plot_residuals.Enabled = false;
                this.button_detrend_differencing_show_datatable.Enabled = false;
                this.update_progress_textbox("Something went wrong. The differencing is not complete");
            }
        }

        /// <summary>
        /// Plots the residuals series named by the current selection. This button is enabled only
        /// after that table has been found.
        /// </summary>
        private void button_detrend_differencing_plot_residuals_Click(object sender, EventArgs e)
        {
            Form_series_plot plotarray = new Form_series_plot(this.datamaster, this.selecteddataseriesname_detrend_differencing_residuals_output, this);
            plotarray.Show();
        }

        /// <summary>
        /// Opens the residuals table in a grid window, under the same enablement rule as the plot
        /// button.
        /// </summary>
        private void button_detrend_differencing_show_datatable_Click(object sender, EventArgs e)
        {
            Form_datagrid formview = new Form_datagrid(this.datamaster, this.selecteddataseriesname_detrend_differencing_residuals_output);
            formview.Show();
        }
    }
}
