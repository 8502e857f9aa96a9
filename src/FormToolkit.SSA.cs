/*
 * Handles the SSA and EOF controls of the toolkit form, with results kept as named DataTables in
 * the shared datamaster DataSet. Picking a series in the SSA combo box derives every output table
 * name from it by fixed suffixes, resets the SSA options and enables or disables controls by
 * whether those tables already exist. The calculate handler builds a lagged trajectory matrix from
 * column index 1 of the input table, eigen-decomposes its covariance, derives TEOFs, TPCs, RCs, a
 * dominant frequency per RC and error bars, and writes them to new tables. The save and plot
 * handlers read those tables back by name, so a series must be selected before calculating, and
 * calculated before RCs are saved or plotted. The EOF part fills its series list and derives its
 * output names the same way.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;

namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {

        #region SSA
        /// <summary>
        /// Runs when a series is picked for SSA: input and output names both become the picked
        /// item, and every result table name is that name plus a suffix, so "rain" gives
        /// "rain_SSAstm", "rain_TEOFs", "rain_TPCs" and "rain_RCs". Calculate, save and plot all
        /// find their tables through these names, so changing a suffix here means tables saved
        /// under the old one are no longer found.
        /// </summary>
        private void comboBox_SSA_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            selecteddataseriesname_periodicanalysis_SSA_input = (string)comboBox_SSA_dataseriesname.SelectedItem;
            selecteddataseriesname_periodicanalysis_SSA_output = (string)comboBox_SSA_dataseriesname.SelectedItem;

            selecteddataseriesname_periodicanalysis_SSA_output_spectrum = selecteddataseriesname_periodicanalysis_SSA_output + "_SSAstm";
            selecteddataseriesname_periodicanalysis_SSA_output_spectrum_normalized = selecteddataseriesname_periodicanalysis_SSA_output + "_SSAstm_var";
            selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error = selecteddataseriesname_periodicanalysis_SSA_output + "_SSAstm_er";
            selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error_normalized = selecteddataseriesname_periodicanalysis_SSA_output + "_SSAstm_er_var";

            selecteddataseriesname_periodicanalysis_SSA_output_TEOFs = selecteddataseriesname_periodicanalysis_SSA_output + "_TEOFs";
            selecteddataseriesname_periodicanalysis_SSA_output_TPCs = selecteddataseriesname_periodicanalysis_SSA_output + "_TPCs";
            selecteddataseriesname_periodicanalysis_SSA_output_RCs = selecteddataseriesname_periodicanalysis_SSA_output + "_RCs";

            // The RC vector name joins the listed RC numbers with "_", as the Validating handler
            // does, so "1, 2" gives "_RCs_1_2" here too.
            string rcnumbers = string.Join("_", textBox_selectRCs.Text.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
            // With "1, 2" in the RC box and the series "rain", these become "rain_RCs_1_2" and
            // "rain_RCs_1_2_res"; an empty box gives "rain_RCs_" and "rain_RCs__res".
            selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector = selecteddataseriesname_periodicanalysis_SSA_output_RCs + "_" + rcnumbers;
            selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector = selecteddataseriesname_periodicanalysis_SSA_output_RCs + "_" + rcnumbers + "_res";

            // The two vector boxes can be edited afterwards and feed back into these names through
            // their Validating handlers.
            textBox_seriesname_SSA_spectrum_output.Text = selecteddataseriesname_periodicanalysis_SSA_output_spectrum;
            textBox_seriesname_SSA_TEOFs_output.Text = selecteddataseriesname_periodicanalysis_SSA_output_TEOFs;
            textBox_seriesname_SSA_TPCs_output.Text = selecteddataseriesname_periodicanalysis_SSA_output_TPCs;
            textBox_seriesname_SSA_RCs_output.Text = selecteddataseriesname_periodicanalysis_SSA_output_RCs;
            textBox_seriesname_SSA_RCs_vector_output.Text = selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector;
            textBox_seriesname_SSA_residuals_vector_output.Text = selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector;


            // Each new selection resets the options to their defaults; unchecking the
            // percent-variance box also clears SSA_plot_percent_variance through its
            // CheckedChanged handler when the box had been checked.
            SSA_sampling_interval = 1;
            checkBox_SSA_plot_percent_variance.Checked = false;
            radioButton_SSA_plot_components.Checked = true;
            // The window length comes from the series named by selecteddataseriesname, not from
            // the picked item, and is written to the window-length box that the RC range checks
            // later parse.
            get_SSA_window_length();
            comboBox_SSA_errorbars.SelectedItem = "Ghil and Mo";
            // Whether the spectrum table exists decides the SSA result controls: if it does, the
            // plot, view, selection and save controls are enabled, otherwise all of them are
            // disabled.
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
            // The RC and residual plot buttons depend only on the RC vector table for the current
            // RC list, which exists once that vector has been saved.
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
        }

        /// <summary>
        /// Returns true as soon as a table in datamaster has exactly this name, compared
        /// case-sensitively; with no tables or no match it returns false. It only checks and
        /// changes no view.
        /// </summary>
        private bool change_viewdatatable(string tablename)
        {
            bool exists = false;
            foreach (DataTable datalist in datamaster.Tables)
            {
                if (datalist.TableName == tablename)
                {
                    exists = true;
                    return exists;
                }
                else
                {
                    exists = false;
                }
            }
            return exists;
        }

        /// <summary>
        /// Sets the default window length to a tenth of the row count. Convert.ToInt32 rounds half
        /// to even, so 125 rows give 12.5 and then 12, 135 rows give 13.5 and then 14, and 5 or
        /// fewer rows give 0.
        /// </summary>
        private void get_SSA_window_length()
        {
            // Only the length of column 0 is used here.
            double[] rowdata = get_oneColArray_from_datatable(datamaster, selecteddataseriesname, 0);
            int _length = rowdata.Length;
            float floatlength = Convert.ToSingle(_length);
            float result = floatlength / 10;

            SSA_window_length = Convert.ToInt32(result);
            textBox_SSA_windowlength.Text = SSA_window_length.ToString();
        }

        private void get_default_significance_tests()
        {
            comboBox_regression_significance_level.SelectedItem = "95";
        }

        /// <summary>
        /// Keeps SSA_select_TEOF in step with the box. Text that is not a whole number in Int32
        /// range shows a message and clears the box; the clear raises this handler again with empty
        /// text, which the check below lets through silently, so SSA_select_TEOF keeps its last
        /// valid value.
        /// </summary>
        private void textBox_selectTEOF_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SSA_select_TEOF = Convert.ToInt32(textBox_selectTEOF.Text);
            }
            catch
            {
                if (textBox_selectTEOF.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    textBox_selectTEOF.Clear();
                }
            }
        }

        /// <summary>
        /// Same rule as the TEOF box, applied to SSA_select_TPC.
        /// </summary>
        private void textBox_selectTPC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SSA_select_TPC = Convert.ToInt32(textBox_selectTPC.Text);
            }
            catch
            {
                if (textBox_selectTPC.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    textBox_selectTPC.Clear();
                }
            }
        }

        /// <summary>
        /// Runs when the RC list box loses focus: parses the comma- or space-separated numbers,
        /// checks them against 1 to the window length and only then renames the RC vector and
        /// residual tables. e.Cancel is never set, so focus moves on even after an error, and on
        /// any error the previous names stay.
        /// </summary>
        private void textBox_selectRCs_Validating(object sender, CancelEventArgs e)
        {
            char[] delimiters = new char[] { ',', ' ' };
            string input = textBox_selectRCs.Text;

            string outputstring = null;

            // RemoveEmptyEntries drops repeated separators, so "1, 3" and "1,,3" both give {1, 3}.
            string[] rclist = input.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            int[] rcnum = new int[rclist.Length];
            try
            {
                for (int i = 0; i < rclist.Length; i++)
                {
                    rcnum[i] = Convert.ToInt32(rclist[i]);
                    // Numbers are joined with "_", so {1, 12} gives "1_12" and {11, 2} "11_2".
                    outputstring = outputstring + (i > 0 ? "_" : "") + rcnum[i].ToString();
                }
                // An empty list reaches Max() with no elements, which throws and lands in the
                // catch below as "Please enter integers"; a non-numeric window-length box ends the
                // same way.
                int maxrc = rcnum.Max();
                int minrc = rcnum.Min();
                int nRCs = Convert.ToInt32(textBox_SSA_windowlength.Text);
                // With window length 12, {3, 12} passes while {0, 4} and {5, 13} are refused.
                if (maxrc > nRCs || minrc < 1)
                {
                    MessageBox.Show("The range of RC numbers is 1 to " + nRCs.ToString() + ". Please select different RC number(s)");
                    return;
                }
                // Duplicates stay in the name, so "2, 2" gives a name ending in "_RCs_2_2".
                selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector = selecteddataseriesname_periodicanalysis_SSA_output_RCs + "_" + outputstring;
                selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector = selecteddataseriesname_periodicanalysis_SSA_output_RCs + "_" + outputstring + "_res";

                textBox_seriesname_SSA_RCs_vector_output.Text = selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector;
                textBox_seriesname_SSA_residuals_vector_output.Text = selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector;
            }
            catch
            {
                MessageBox.Show("Please enter integers");
                return;
            }                                    
        }

        private void comboBox_SSA_errorbars_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A name typed here replaces the derived one; the next valid RC list or series selection
        /// overwrites it again.
        /// </summary>
        private void textBox_seriesname_SSA_RCs_vector_output_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector = textBox_seriesname_SSA_RCs_vector_output.Text;
        }

        private void textBox_seriesname_SSA_residuals_vector_output_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector = textBox_seriesname_SSA_residuals_vector_output.Text;
        }

        /// <summary>
        /// Sums the listed RC columns into one series, takes the residual as original value minus
        /// that sum at each row, stores both as two-column tables paired with the input's column 0,
        /// then refreshes the dependent combo boxes.
        /// </summary>
        private void button_SSA_save_RCvector_Click(object sender, EventArgs e)
        {
            // Column 0 becomes the first column of both new tables; column 1 holds the values the
            // residuals are taken from.
            double[] rowdata = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_SSA_input, 0);
            double[] orgdata = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_SSA_input, 1);
            int n = rowdata.Length;
            double[] residuals = new double[n];

            char[] delimiters = new char[] { ',', ' ' };
            string input = textBox_selectRCs.Text;
            // Text that is not an integer, or no number at all, counts as 0, which the range check
            // below refuses. The range check is the only check performed.
            string[] rclist = input.Split(delimiters,StringSplitOptions.RemoveEmptyEntries);
            int[] rcnum = new int[rclist.Length];

            for (int i = 0; i < rclist.Length; i++)
            {
                int.TryParse(rclist[i], out rcnum[i]);
            }
            // DefaultIfEmpty turns an empty list into {0}, so no numbers gives max and min 0,
            // which fails the minimum of 1 below instead of throwing.
            int maxrc = rcnum.DefaultIfEmpty().Max();
            int minrc = rcnum.DefaultIfEmpty().Min();
            int nRCs = Convert.ToInt32(textBox_SSA_windowlength.Text);
            if (maxrc > nRCs || minrc < 1)
            {
                MessageBox.Show("The total number of range of RC numbers is 0 to " + nRCs.ToString() + ". Please select different RC numbers");
                return;
            }
            // The RC table must have at least n rows, since the loop below indexes outputrcs up to
            // n - 1.
            double[] outputrcs=get_RCsum(rcnum,selecteddataseriesname_periodicanalysis_SSA_output_RCs);

            // For a row with original value 5.0 and RC sum 4.2 the residual is 0.8.
            for (int i = 0; i < n; i++)
            {
                residuals[i] = orgdata[i] - outputrcs[i];
            }
            // Records the pair in the vector bookkeeping table, with n passed for both trailing
            // counts, before the two tables are created and filled.
            save_row_SSA_vectors_table(selecteddataseriesname, selecteddataseriesname_periodicanalysis_SSA_input, selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector, selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector, n, n);
            get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector);
            get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector);

            get_datatable_from_twoColArray(rowdata, outputrcs, selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector);
            get_datatable_from_twoColArray(rowdata, residuals, selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector);

            // Marks the RC vector as the most recent series before the combo boxes are refilled.
            selectedseries_mostrecent = selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector;
            fill_combobox_with_datatablenames_Describe_data();
            fill_combobox_with_datatablenames_interpolate_data();
            fill_combobox_with_datatablenames_standardize_data();
            fill_combobox_with_datatablenames_cumulative_departure();
            fill_combobox_with_datatablenames_differencing();
            fill_combobox_with_datatablenames_ACF();
            fill_combobox_with_datatablenames_detrend();
            fill_combobox_with_datatablenames_spectralanalysis();
            fill_combobox_with_datatablenames_MEM();
            fill_combobox_with_datatablenames_SSA();
            fill_combobox_with_datatablenames_EOF();
            fill_combobox_with_datatablenames_AR();
            fill_combobox_with_datatablenames_regression_predictor();
            fill_combobox_with_datatablenames_regression_predicand();
            MessageBox.Show("The RC(s) are saved and can be exported");
                       
            // Rechecked so the RC and residual plot buttons become usable as soon as the vector is
            // saved.
            RCs_exist=change_viewdatatable(selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector);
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
        }

        /// <summary>
        /// Runs the full analysis on the current input series. Any exception in the outer try,
        /// including a negative array dimension when the window length is more than one above the
        /// series length, resets the cursor, reports that the analysis is not complete and returns
        /// before the control states are updated.
        /// </summary>
        private void button_calculate_SSA_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;            

            // The window length m is the lag count: the trajectory matrix has m rows and n - m + 1
            // columns, so n = 100 and m = 10 give 10 x 91, its transpose 91 x 10, and covariance,
            // eigenvector and TEOF matrices of 10 x 10.
            int maxLag = SSA_window_length;
            double[] rowdata = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_SSA_input, 0);
            double[] orgdata = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_periodicanalysis_SSA_input, 1);

            int n = rowdata.Length;

            try
            {
            double[,] trajMat = new double[maxLag, (n - maxLag + 1)];
            double[,] trajMatTrans = new double[(n - maxLag + 1), maxLag];
            double[,] covarianceMatrix = new double[maxLag, maxLag];
            double orgstdev, mean;
            double[] eigenvalues = new double[maxLag];
            double[] eigenvalues_scaled = new double[maxLag];
            double[,] eigenvectors = new double[maxLag, maxLag];
            double[,] TPCs = new double[(n - maxLag + 1), maxLag];
            double[,] TEOFs = new double[maxLag, maxLag];
            double[] eigenvalues_error = new double[maxLag];
            double[] eigenvalues_scaled_error = new double[maxLag];

            for (int i = 0; i < maxLag; i++)
            {
                for (int j = 0; j < maxLag; j++)
                {
                    covarianceMatrix[i, j] = 0.0;
                }
            }
                    // The factory's matrix replaces the preallocated one, but the transpose is
                    // written into the preallocated trajMatTrans, so that array must already have
                    // n - m + 1 rows and m columns.
                    trajMat = CSSAFactory.prepare_trajectory_matrix(orgdata, maxLag);
                    update_progress_textbox("Getting trajectory matrix");
                    alglib.ablas.rmatrixtranspose(maxLag, n - maxLag + 1, trajMat, 0, 0, ref trajMatTrans, 0, 0);
                         update_progress_textbox("Performing eigenanalysis of the covariance matrix");
                         // Only this covariance method fills covarianceMatrix, eigenvalues and
                         // eigenvectors; for any other choice they keep the zeros they were
                         // allocated with and the steps below run on those. A null selection
                         // throws into the outer catch.
                         if (comboBox_SSA_covariance_method.SelectedItem.ToString() == "Broomhead and King")
                         {
                            
                             // A failure here is reported and returns at once, leaving the control
                             // states as they were.
                             try
                             {
                                 covarianceMatrix=CSSAFactory.get_BK_covariance_matrix(trajMat);
                                 eigenvalues = new double[maxLag];
                                 eigenvectors = new double[maxLag, maxLag];
                                 CEOFFactory.get_EVD(covarianceMatrix, out eigenvalues, out eigenvectors);
                             }
                             catch
                             {
                                 update_progress_textbox("Something went wrong. The SSA is not complete");
                                 Cursor.Current = Cursors.Default;
                                 return;
                             }
                         }
                         update_progress_textbox("Getting TEOF and TPC matrices");
                         // TEOFs is an element-by-element copy of the eigenvectors; it is what gets
                         // saved as the TEOF table and passed to the reconstruction.
                         for (int i = 0; i < maxLag; i++)
                         {
                             for (int j = 0; j < maxLag; j++)
                             {
                                 TEOFs[i, j] = eigenvectors[i, j];
                             }
                         }

                         
                         // alglib rmatrixgemm computes TPCs = 1.0 * trajMatTrans * eigenvectors +
                         // 0.0 * TPCs with no transposition: each of the n - m + 1 lagged windows
                         // is multiplied by the m x m eigenvector matrix, and beta 0 means the
                         // earlier TPCs contents are ignored.
                         alglib.ablas.rmatrixgemm(n - maxLag + 1, maxLag, maxLag, 1.0, trajMatTrans, 0, 0, 0, eigenvectors, 0, 0, 0, 0.0, ref TPCs, 0, 0);

                         update_progress_textbox("Getting RC matrix");
                         // The RCs come from TEOFs and TPCs only; their row count is what
                         // get_SSA_frequencies divides by.
                         double[,] RCs = CSSAFactory.get_reconstructed_components(TEOFs, TPCs);
                                                 
                    // The scaled eigenvalues feed the percent-variance (_var) tables; the unscaled
                    // ones feed the plain spectrum tables.
                    eigenvalues_scaled = CFourierAnalysisFactory.get_spectrum_scale_to_one(eigenvalues);
                    update_progress_textbox("Getting freqencies from the RCs");
                    // One frequency per RC column, in cycles per sample; each becomes a period of
                    // 1 / frequency, so 0.05 gives 20, while a zero frequency is given the series
                    // length n instead of dividing by zero.
                    double[] rcfreqs = get_SSA_frequencies(RCs);
                    double[] periods = new double[rcfreqs.Length];
                    for (int i = 0; i < rcfreqs.Length; i++)
                    {
                        if (rcfreqs[i] == 0.0)
                        {
                            periods[i] = n;
                        }
                        else
                        {
                            periods[i] = 1 / rcfreqs[i];
                        }
                    }

                    // Records this run, with its sampling interval and window length, in the SSA
                    // bookkeeping table before the result tables are created.
                    save_row_SSA_table(selecteddataseriesname, selecteddataseriesname_periodicanalysis_SSA_input, selecteddataseriesname_periodicanalysis_SSA_output_spectrum, selecteddataseriesname_periodicanalysis_SSA_output_TEOFs, selecteddataseriesname_periodicanalysis_SSA_output_TPCs, selecteddataseriesname_periodicanalysis_SSA_output_RCs,SSA_sampling_interval,SSA_window_length);
                    update_datagridview_progress();
                    get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_spectrum);
                    get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_spectrum_normalized);
                    get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error);
                    get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error_normalized);
                    get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_TEOFs);
                    get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_TPCs);
                    get_new_datatable_in_datamaster(selecteddataseriesname_periodicanalysis_SSA_output_RCs);

                    // Ranks run 1 to m in the order the eigenvalues were returned and form the
                    // first column of each spectrum table.
                    double[] rankarray=new double[eigenvalues.Length];
                    for (int i = 0; i <eigenvalues.Length; i++)
                    {
                        rankarray[i] = i + 1;
                    }

                    // The three options are checked independently; if the selection matches none
                    // of them, both error arrays keep their allocated zeros.
                    if (comboBox_SSA_errorbars.SelectedItem.ToString() == "Ghil and Mo")
                    {
                        get_error_bars_Ghil_Mo(maxLag, eigenvalues, n, out eigenvalues_error);
                        get_error_bars_Ghil_Mo(maxLag, eigenvalues_scaled, n, out eigenvalues_scaled_error);
                    }
                    if (comboBox_SSA_errorbars.SelectedItem.ToString() == "Vautard and Ghil")
                    {
                        get_error_bars_Vautard_Ghil(maxLag, eigenvalues, n, out eigenvalues_error);
                        get_error_bars_Vautard_Ghil(maxLag, eigenvalues_scaled, n, out eigenvalues_scaled_error);
                    }
                    // This option reads cov[1, 0] and the standard deviation of column 1, so it
                    // depends on covarianceMatrix having been filled by the covariance branch
                    // above.
                    if (comboBox_SSA_errorbars.SelectedItem.ToString() == "Unal and Ghil")
                    {
                        mean = CStatsFactory.get_mean(orgdata);
                        orgstdev = CStatsFactory.get_stdev(orgdata, mean);
                        get_error_bars_Unal_Ghil(maxLag, eigenvalues, covarianceMatrix, orgstdev, n, out eigenvalues_error);
                        get_error_bars_Unal_Ghil(maxLag, eigenvalues_scaled, covarianceMatrix, orgstdev, n, out eigenvalues_scaled_error);
                    }

                    // Each spectrum table has four columns: rank, period, frequency and value; the
                    // error tables share the first three with their spectrum tables, so rows line
                    // up by rank.
                    get_spectrum_datatable_from_fourColArray(rankarray, periods, rcfreqs, eigenvalues_scaled, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_normalized);
                    get_spectrum_datatable_from_fourColArray(rankarray, periods, rcfreqs, eigenvalues_scaled_error, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error_normalized);
                    get_spectrum_datatable_from_fourColArray(rankarray, periods, rcfreqs, eigenvalues, selecteddataseriesname_periodicanalysis_SSA_output_spectrum);
                    get_spectrum_datatable_from_fourColArray(rankarray, periods, rcfreqs, eigenvalues_error, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error);
                    // The matrices are copied as they are: TPCs n - m + 1 by m, TEOFs m by m.
                    copy2DArrayIntoDataTable(TPCs, selecteddataseriesname_periodicanalysis_SSA_output_TPCs);
                    copy2DArrayIntoDataTable(TEOFs, selecteddataseriesname_periodicanalysis_SSA_output_TEOFs);
                    copy2DArrayIntoDataTable(RCs, selecteddataseriesname_periodicanalysis_SSA_output_RCs);

                    // Refreshes the series lists on the other tabs so the new tables can be picked
                    // there.
                    fill_combobox_with_datatablenames_Describe_data();
                    fill_combobox_with_datatablenames_interpolate_data();
                    fill_combobox_with_datatablenames_standardize_data();
                    fill_combobox_with_datatablenames_cumulative_departure();
                    fill_combobox_with_datatablenames_ACF();
                    fill_combobox_with_datatablenames_detrend();
                    fill_combobox_with_datatablenames_differencing();
                    fill_combobox_with_datatablenames_spectralanalysis();
                    fill_combobox_with_datatablenames_MEM();
                    fill_combobox_with_datatablenames_SSA();
                    fill_combobox_with_datatablenames_AR();
                    fill_combobox_with_datatablenames_regression_predictor();
                    fill_combobox_with_datatablenames_regression_predicand();

                    // With automatic plots on, the spectrum plot opens right away, showing the
                    // percent-variance pair or the plain pair according to the checkbox flag.
                    if (automaticallyGeneratePlotsToolStripMenuItem.Checked == true)
                    {
                        if (SSA_plot_percent_variance == true)
                        {
                            Form_spectrum_plot form_spectrum = new Form_spectrum_plot(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_normalized, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error_normalized, this);
                            form_spectrum.Show();
                        }
                        else
                        {
                            Form_spectrum_plot form_spectrum = new Form_spectrum_plot(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_spectrum, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error, this);
                            form_spectrum.Show();
                        }
                    }
                
            }
            catch
            {
                Cursor.Current = Cursors.Default;
                update_progress_textbox("Something went wrong. The SSA is not complete");
                return;
            }
            // Reached only when the outer try finished; the spectrum table's presence then decides
            // the controls and the final progress message.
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
                update_progress_textbox("SSA complete");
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
                Cursor.Current = Cursors.Default;
                update_progress_textbox("Something went wrong. The SSA is not complete");
            }
            // The RC vector name was fixed by the last selection or RC list, so the plot buttons
            // only enable if that vector was already saved.
            RCs_exist=change_viewdatatable(selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector);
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
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the spectrum table, or the percent-variance one when that box is checked.
        /// </summary>
        private void button_view_SSA_spectrum_datatable_Click(object sender, EventArgs e)
        {
            if (SSA_plot_percent_variance == true)
            {
                Form_datagrid form_datagrid = new Form_datagrid(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_normalized);
                form_datagrid.Show();
            }
            else
            {
                Form_datagrid form_datagrid = new Form_datagrid(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_spectrum);
                form_datagrid.Show();
            }
        }

        /// <summary>
        /// Mirrors the box into SSA_plot_percent_variance, the flag read by the view, plot and
        /// automatic-plot code.
        /// </summary>
        private void checkBox_SSA_plot_percent_variance_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SSA_plot_percent_variance.Checked==true)
                    {
                        SSA_plot_percent_variance = true;
                    }
                    else
                    {
                        SSA_plot_percent_variance = false;
                    }
        }

        /// <summary>
        /// For each RC column, takes DFT coefficients of that column and keeps the index of the
        /// largest; index k is read as frequency (k + 1) / n, where n is the RC row count. With 100
        /// rows and the peak at index 4 the frequency is 5 / 100 = 0.05. Ties keep the first index.
        /// </summary>
        private static double[] get_SSA_frequencies(double[,] rcs)
        {
            int n = rcs.GetLength(0);
            double ndouble = Convert.ToDouble(n);
            int cols = rcs.GetLength(1);
            double[] freqfromdft = new double[n/2];
            // new_input is reused across columns; every element is overwritten for each column, so
            // no values carry over.
            double[] new_input = new double[n];
            double[] outputfreqs = new double[cols];
            for (int i = 0; i < cols; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    new_input[j] = rcs[j, i];
                }
                freqfromdft = CFourierAnalysisFactory.get_dft_by_coefficients(new_input, 1.0, ndouble);
                int maxIndex = freqfromdft.ToList().IndexOf(freqfromdft.Max());
                outputfreqs[i] = (maxIndex + 1) / ndouble;
            }
            return outputfreqs;
            
        }

        /// <summary>
        /// Error bar for each of the first m eigenvalues is eig * sqrt(m / (2N)). With m = 10 and N
        /// = 100 the factor is sqrt(0.05), about 0.224, so an eigenvalue of 4 gets about 0.89. eig
        /// must hold at least m values.
        /// </summary>
        private static void get_error_bars_Ghil_Mo(int m, double[] eig, int ndat, out double[] err)
        {
            double mdouble=Convert.ToDouble(m);
            double ndouble = Convert.ToDouble(ndat);
            err = new double[eig.Length];
            for (int j = 0; j < m ; j++)
            {
                err[j] = eig[j]*Math.Sqrt(mdouble/(2.0*ndouble));
            }
        }

        /// <summary>
        /// Error bar is eig * sqrt(2 / N), independent of m; N = 200 gives a factor of 0.1, so an
        /// eigenvalue of 4 gets 0.4.
        /// </summary>
        private static void get_error_bars_Vautard_Ghil(int m, double[] eig, int ndat, out double[] err)
        {
            double ndouble = Convert.ToDouble(ndat);
            err = new double[eig.Length];
            for (int j = 0; j < m; j++)
            {
                err[j] = eig[j] * Math.Sqrt(2.0 / ndouble );
            }
        }

        private static void get_error_bars_Unal_Ghil(int m, double[] eig, double[,] cov, double stdev, int ndat, out double[] err)
        {
            // numpar is 1 / (cov[1, 0] / stdev^2), so it does not depend on the data's units.
            double numpar = 1.0 / (cov[1, 0] / stdev / stdev);
            double ndouble = Convert.ToDouble(ndat);
            err = new double[eig.Length];
            for (int j = 0; j < m; j++)
            {
                // The factor is sqrt(4 * numpar / N): with stdev 2 and cov[1, 0] = 2, numpar = 1 /
                // 0.5 = 2, and N = 100 gives sqrt(0.08), about 0.283.
                err[j] = eig[j] * Math.Sqrt(2 * numpar * 2.0/ ndouble);
            }
        }

        /// <summary>
        /// Opens the same plot as the automatic one after calculating; any exception is swallowed,
        /// so nothing appears.
        /// </summary>
        private void button_plot_SSA_spectrum_Click(object sender, EventArgs e)
        {
            try
            {
                if (SSA_plot_percent_variance == true)
                {
                    Form_spectrum_plot form_spectrum = new Form_spectrum_plot(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_normalized, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error_normalized, this);
                    form_spectrum.Show();
                }
                else
                {
                    Form_spectrum_plot form_spectrum = new Form_spectrum_plot(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_spectrum, selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error, this);
                    form_spectrum.Show();
                }
            }
            catch
            {

            }           
        }

        /// <summary>
        /// Plots the TEOF table with the number typed in the TEOF box; text that is not an integer
        /// throws and is swallowed, so no window opens.
        /// </summary>
        private void button_plotTEOFs_Click(object sender, EventArgs e)
        {
            try
            {
                int neof = Convert.ToInt32(textBox_selectTEOF.Text);
                Form_plot_matrix form_plotEOF = new Form_plot_matrix(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_TEOFs, neof, this);
                form_plotEOF.Show();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as the TEOF plot, for the TPC table and the TPC box.
        /// </summary>
        private void button_plotTPC_Click(object sender, EventArgs e)
        {
            try
            {
                int neof = Convert.ToInt32(textBox_selectTPC.Text);
                Form_plot_matrix form_plotPC = new Form_plot_matrix(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_TPCs, neof, this);
                form_plotPC.Show();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sums the listed RCs and opens the RC plot with the input series, the summed values and
        /// the list itself. An empty list has no default here, so Max() throws and the catch shows
        /// the "can't be plotted" message.
        /// </summary>
        private void button_plotRCs_Click(object sender, EventArgs e)
        {
            char[] delimiters = new char[] { ',',' ' };
            string input = textBox_selectRCs.Text;

            string[] rclist = input.Split(delimiters,StringSplitOptions.RemoveEmptyEntries);
            int[] rcnum = new int[rclist.Length];

            // Text that is not an integer counts as 0, which the range check below refuses.
            for (int i = 0; i < rclist.Length; i++)
            {
                int.TryParse(rclist[i], out rcnum[i]);
            }
            try
            {
                int maxrc = rcnum.Max();
                int minrc = rcnum.Min();
                int nRCs =Convert.ToInt32(textBox_SSA_windowlength.Text);
                // Same range rule as saving: every number must lie from 1 to the window length.
                if (maxrc > nRCs || minrc<1)
                {
                    MessageBox.Show("The total number of range of RC numbers is 0 to " + nRCs.ToString() + ". Please select different RC numbers");                    
                }
                else
                {
                    double[] outputrcs = get_RCsum(rcnum, selecteddataseriesname_periodicanalysis_SSA_output_RCs);
                    Form_RCs_plot form_RCs_plot = new Form_RCs_plot(datamaster, selecteddataseriesname_periodicanalysis_SSA_input, outputrcs, rcnum, this);                    
                    form_RCs_plot.Show();
                }
            }
            catch
            {
                MessageBox.Show("Something went wrong. The RCs can't be plotted.");
            }
        }

        /// <summary>
        /// Plots whatever table the residual name points to; the button is enabled only while the
        /// matching RC vector table exists.
        /// </summary>
        private void button_SSA_plot_residuals_Click(object sender, EventArgs e)
        {
            Form_series_plot form_series_plot = new Form_series_plot(datamaster, selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector, this);
            form_series_plot.Show();                        
        }

        /// <summary>
        /// Adds up the listed RC columns row by row. RC numbers are 1-based and columns 0-based, so
        /// {1, 3} reads columns 0 and 2 and gives col0[j] + col2[j] for each row j; a number listed
        /// twice is added twice. The list needs at least one entry, and every column should match
        /// the length of the first one read, which sizes rcarray.
        /// </summary>
        private double[] get_RCsum(int[] rclist, string selectedRCmatrix)
        {
            double[] onerowarray = get_oneColArray_from_datatable(datamaster, selectedRCmatrix, rclist[0] - 1);
            double[,] rcarray = new double[rclist.Length, onerowarray.Length];
            for (int i = 0; i < rclist.Length; i++)
            {
                onerowarray = get_oneColArray_from_datatable(datamaster, selectedRCmatrix, rclist[i] - 1);
                for (int j = 0; j < onerowarray.Length; j++)
                {
                    rcarray[i, j] = onerowarray[j];
                }
            }
            // The output length comes from the last column read; output starts at zeros before
            // summing.
            double[] output = new double[onerowarray.Length];
            for (int j=0; j<onerowarray.Length ; j++)
            {
                for (int i = 0; i < rclist.Length; i++)
                {
                    output[j] =output[j]+ rcarray[i, j];
                }
            }
            return output;
        }

        /// <summary>
        /// Mirrors the frequencies radio button into SSA_plot_frequency.
        /// </summary>
        private void radioButton_SSA_plot_frequencies_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SSA_plot_frequencies.Checked == true)
            {
                SSA_plot_frequency = true;
            }
            else
            {
                SSA_plot_frequency = false;
            }
        }
        #endregion SSA

        #region EOF

        /// <summary>
        /// Lists for EOF only the current series itself, from "Sites" rows whose ID matches it, and
        /// the output names of its "Standardize" rows. Both tables must exist in datamaster; a
        /// missing one makes the indexer return null and the loop throw.
        /// </summary>
        public void fill_combobox_with_datatablenames_EOF()
        {
            comboBox_EOF_dataseriesname.Items.Clear();
            foreach (DataRow filerow in datamaster.Tables["Sites"].Rows)
            {
                
               
                if (filerow["ID"].ToString()==selecteddataseriesname)
                {
                    comboBox_EOF_dataseriesname.Items.Add(filerow["ID"].ToString());                    
                }

            }
            foreach (DataRow filerow in datamaster.Tables["Standardize"].Rows)
            {
                if (filerow["ID"].ToString() == selecteddataseriesname)
                {                    
                    comboBox_EOF_dataseriesname.Items.Add(filerow["Seriesnameout"].ToString());
                }
            }
        }
        /// <summary>
        /// Derives the EOF output names from the picked series the same way SSA does; the selected
        /// PC and scaled-EOF names append whatever the two selection boxes hold, so "rain" with PC
        /// box "3" gives "rain_PCs_3".
        /// </summary>
        private void comboBox_EOF_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            selecteddataseriesname_EOF_input = (string)comboBox_EOF_dataseriesname.SelectedItem;
            selecteddataseriesname_EOF_output = (string)comboBox_EOF_dataseriesname.SelectedItem;
            selecteddataseriesname_EOF_output_spectrum = selecteddataseriesname_EOF_output + "_EOFstm";
            selecteddataseriesname_EOF_output_spectrum_normalized = selecteddataseriesname_EOF_output + "_EOFstm_var";
            selecteddataseriesname_EOF_output_spectrum_error = selecteddataseriesname_EOF_output + "_EOFstm_er";
            selecteddataseriesname_EOF_output_spectrum_error_normalized = selecteddataseriesname_EOF_output + "_EOFstm_er_var";
            selecteddataseriesname_EOF_output_EOFs = selecteddataseriesname_EOF_output + "_EOFs";
            selecteddataseriesname_EOF_output_PCs = selecteddataseriesname_EOF_output + "_PCs";
            selecteddataseriesname_EOF_output_scaled_EOFs = selecteddataseriesname_EOF_output + "_scaled_EOFs";
            selecteddataseriesname_EOF_output_selected_PC = selecteddataseriesname_EOF_output_PCs + "_" + textBox_EOF_output_select_PC.Text;
            selecteddataseriesname_EOF_output_selected_scaled_EOF = selecteddataseriesname_EOF_output_scaled_EOFs + "_" + textBox_EOF_output_select_scaledEOF.Text;

            textBox_seriesname_EOF_spectrum_output.Text = selecteddataseriesname_EOF_output_spectrum;
            textBox_seriesname_EOF_EOFs_output.Text = selecteddataseriesname_EOF_output_EOFs;
            textBox_seriesname_EOF_PCs_output.Text = selecteddataseriesname_EOF_output_PCs;
            textBox_seriesname_EOF_scaledEOFs_output.Text = selecteddataseriesname_EOF_output_scaled_EOFs;
            textBox_seriesname_output_EOF_selectedPC.Text = selecteddataseriesname_EOF_output_selected_PC;
            textBox_seriesname_output_EOF_selectedscaledEOF.Text = selecteddataseriesname_EOF_output_selected_scaled_EOF;
            checkBox_EOF_show_percent_variance.Checked = false;
            
            // Enables the EOF result controls only if the EOF spectrum table already exists.
            EOF_exists=change_viewdatatable(selecteddataseriesname_EOF_output_spectrum);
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
        }

        private void textBox_EOF_output_scaledEOF_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion EOF
    }
}
