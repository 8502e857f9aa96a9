/*
 * Runs an empirical orthogonal function (EOF) analysis on a gridded matrix series held in the
 * shared datamaster DataSet, then lets the user save or plot single results from it. Name text
 * boxes copy their text into form fields when validated. The calculate button uses those fields to
 * name every result table it writes, and the save, plot and view buttons later look those tables
 * up by the same names, so the calculation has to run first. The calculation removes each cell's
 * temporal mean, can weight cells by latitude, flattens the grid into a time-by-space matrix and
 * eigen-decomposes its time-by-time covariance. Standardized PCs and scaled EOF maps are then
 * derived from the eigenvectors. The file also refills three preprocessing combo boxes with the
 * names derived from the selected series, and adds write-only properties for plot and
 * interpolation settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.ComponentModel;

namespace Climate_toolkit
{
    public partial class FormToolkit : System.Windows.Forms.Form
    {
        #region eof events


        /// <summary>
        /// Does nothing; the scaled EOF series name is stored by the Validating handler for the
        /// same box below.
        /// </summary>
        private void textBox_seriesname_EOF_scaledEOFs_output_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validating runs when focus leaves the box, so a typed name reaches its field only once
        /// the user moves off the box; the calculate button reads the field, never the box.
        /// </summary>
        private void textBox_seriesname_EOF_spectrum_output_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_EOF_output_spectrum = textBox_seriesname_EOF_spectrum_output.Text;
        }

        private void textBox_seriesname_EOF_EOFs_output_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_EOF_output_EOFs = textBox_seriesname_EOF_EOFs_output.Text;
        }

        private void textBox_seriesname_EOF_PCs_output_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_EOF_output_PCs = textBox_seriesname_EOF_PCs_output.Text;
        }

        private void textBox_seriesname_EOF_scaledEOFs_output_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_EOF_output_scaled_EOFs = textBox_seriesname_EOF_scaledEOFs_output.Text;
        }

        /// <summary>
        /// Reads the scaled EOF series name box, not a box of its own name, and fills the same
        /// field as the handler above, so either event stores the same text.
        /// </summary>
        private void textBox_EOF_output_scaledEOF_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_EOF_output_scaled_EOFs = textBox_seriesname_EOF_scaledEOFs_output.Text;
        }

        /// <summary>
        /// The selected-PC and selected-scaled-EOF name fields are also written by the number
        /// handlers below, so each field holds whichever value was set most recently.
        /// </summary>
        private void textBox_seriesname_output_EOF_selectedPC_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_EOF_output_selected_PC = textBox_seriesname_output_EOF_selectedPC.Text;
        }

        private void textBox_seriesname_output_EOF_selectedscaledEOF_Validating(object sender, CancelEventArgs e)
        {
            selecteddataseriesname_EOF_output_selected_scaled_EOF = textBox_seriesname_output_EOF_selectedscaledEOF.Text;
        }

        /// <summary>
        /// Parses the scaled EOF number as a whole number and builds the selected scaled EOF name
        /// from the scaled EOFs base name, an underscore and the typed text, then shows that name
        /// in its box. For base name "grid_sEOF" and text "3" the name is "grid_sEOF_3"; text "03"
        /// gives "grid_sEOF_03" while the number is still 3.
        /// </summary>
        private void textBox_EOF_output_select_scaledEOF_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                selectedscaledEOF = Convert.ToInt32(textBox_EOF_output_select_scaledEOF.Text);
                selecteddataseriesname_EOF_output_selected_scaled_EOF = selecteddataseriesname_EOF_output_scaled_EOFs + "_" + textBox_EOF_output_select_scaledEOF.Text;
                textBox_seriesname_output_EOF_selectedscaledEOF.Text = selecteddataseriesname_EOF_output_selected_scaled_EOF;
            }
            catch
            {
                // Empty text also fails the conversion, but it passes silently and leaves
                // selectedscaledEOF and the name at their last values. Other text, such as "2.5",
                // fails the whole-number conversion and is cleared after the message.
                if (textBox_EOF_output_select_scaledEOF.Text != "")
                {
                    System.Windows.Forms.MessageBox.Show("Please enter a real number");
                    textBox_EOF_output_select_scaledEOF.Clear();
                }
            }
        }

        /// <summary>
        /// Works like the scaled EOF handler above, for the PC number and the PCs base name; "4"
        /// with base "grid_PC" gives "grid_PC_4".
        /// </summary>
        private void textBox_EOF_output_select_PC_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                selected_PC = Convert.ToInt32(textBox_EOF_output_select_PC.Text);
                selecteddataseriesname_EOF_output_selected_PC = selecteddataseriesname_EOF_output_PCs + "_" + textBox_EOF_output_select_PC.Text;
                textBox_seriesname_output_EOF_selectedPC.Text = selecteddataseriesname_EOF_output_selected_PC;
            }
            catch
            {
                // Empty text keeps the previous selected_PC and name. Any other text that is not a
                // whole number is cleared after the message.
                if (textBox_EOF_output_select_PC.Text != "")
                {
                    System.Windows.Forms.MessageBox.Show("Please enter a real number");
                    textBox_EOF_output_select_PC.Clear();
                }
            }
        }

        /// <summary>
        /// Runs the whole analysis on the selected series and writes seven named result tables into
        /// datamaster. Any exception inside the try shows a single message and stops the run, and
        /// tables written before the failure are left in place.
        /// </summary>
        private void button_calculate_EOF_Click(object sender, EventArgs e)
        {
            // The wait cursor is set back to default on every exit: the vector return, the catch
            // and the normal end.
            Cursor.Current = Cursors.WaitCursor;
            // The analysis needs a matrix series, so a selected series whose DataForm is "vector"
            // stops here before any data is read.
            foreach (System.Data.DataRow thisrow in this.datamaster.Tables["sites"].Rows)// these are the rows we need to copy into another table
            {
                    if (thisrow["ID"].ToString() == selecteddataseriesname && thisrow["DataForm"].ToString() == "vector")
                    {

                        System.Windows.Forms.MessageBox.Show("EOF analysis requires a matrix time series. The program thinks it's a vector time series");
                        Cursor.Current = Cursors.Default;
                        return;
                    }
            }

            try
            {
                // The dimensions stay at 1 when no matrix row in the sites table has the selected
                // ID. Dim3 is the number of time steps, because the helpers below treat the third
                // array index as time.
                int nrow = 1;
                int mcol = 1;
                int ndep = 1;
                double dummy1, dummy2;
                foreach (System.Data.DataRow thisrow in this.datamaster.Tables["sites"].Rows)// these are the rows we need to copy into another table
                {
                    if (thisrow["ID"].ToString() == selecteddataseriesname & thisrow["DataForm"].ToString() == "matrix")
                    {
                        nrow = Convert.ToInt32(thisrow["Dim1"]);
                        mcol = Convert.ToInt32(thisrow["Dim2"]);
                        ndep = Convert.ToInt32(thisrow["Dim3"]);
                        break;
                    }
                }

                // The values come from the EOF input series name, while the shape comes from the
                // selected site's row, so the two are expected to share one grid shape.
                double[] data1D = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_EOF_input, 0);
                double[, ,] datain = get_3loop_array_data(data1D, nrow, mcol, ndep);

                // Holds one mean per grid cell, taken over all ndep time steps.
                double[,] meantimer = get_grid_temporal_mean(datain);

                //remove temporal mean:
                update_progress_textbox("Removing climotological mean...");
                // The anomaly is a new array, so datain keeps the raw values.
                double[,,] anomaly = remove_temporal_mean(datain, meantimer);

                // scale by latitude:
                if (EOF_scalebylatitude)
                {
                    // Weighting follows mean removal and uses the latitudes stored by the
                    // validators below. Scaling a cell by a constant keeps its temporal mean at
                    // zero.
                    update_progress_textbox("Weighting the data based on latitude...");
                    anomaly = scale_by_latitude(anomaly, minlatitude, maxlatitude);
                }
                //get space by time matrix:
                double[,] x = prepare_EOF_spacebytime_matrix(anomaly);
                // x and xTransp are both the same time-by-space matrix, ndep rows by nrow*mcol
                // columns; neither is transposed.
                double[,] xTransp = prepare_EOF_spacebytime_matrix(anomaly);

                //get matrix dimensions:
                int m = xTransp.GetLength(0);
                // m is the number of time steps and n the number of grid cells. For a 10 by 20
                // grid with 120 steps, m is 120, n is 200 and Cov is 120 by 120.
                int n = xTransp.GetLength(1);

                update_progress_textbox("Getting covariance matrix...");
                // Covariance is built on the time-by-time side, so Cov is m by m and its
                // eigenvectors have one entry per time step, not per grid cell. X X^T is divided by
                // the m time steps, as the anomaly covariance X^T X / m is, so the eigenvalues are
                // that covariance's.
                double[,] Cov = new double[m, m];
                alglib.ablas.rmatrixgemm(m, m, n, 1.0 / m, xTransp, 0, 0, 0, xTransp, 0, 0, 1, 0.0, ref Cov, 0, 0);

                //Eigenvalues and Eigenvectors:
                double[] lamda = new double[m];
                double[] Frac_Var = new double[m];
                double[,] Eofs = new double[m, m];
                double[,] pcs = new double[m, m];

                double[,,] scaledEofs = new double[nrow, mcol, ndep];
                // Eigenvalue / EOF Analysis

                // Derive matrix eigenvector decomposition and associated matrices:

                double[,] p;
                update_progress_textbox("Performing eigenanalysis of the covariance matrix...");
                lamda = new double[m];
                p = new double[m, m];
                // get_EVD assigns lamda and p through its out parameters, replacing the arrays
                // allocated just above.
                CEOFFactory.get_EVD(Cov, out lamda, out p);

                // Put eigenvector (EOF) matrix into appropriate portion of matrix structure

                for (int i = 0; i < m; i++)
                {
                    for (int j = 0; j < m; j++)
                    {
                        Eofs[i, j] = p[i, j];
                    }
                }
                update_progress_textbox("Getting SEOF and SPC matrices");
                // The EOFs result table is filled from this projection of the data through p, not
                // from Eofs.
                double[,] projectedEOFs = CEOFFactory.get_EOFS_by_projection(xTransp, p);
                // Frac_Var feeds the normalized spectrum table and, through the error bars below,
                // its error table.
                Frac_Var = CFourierAnalysisFactory.get_spectrum_scale_to_one(lamda);

                double[] eofmatrix = new double[m];
                double[] standardizedEOF = new double[m];

                // Each eigenvector column is z-scored, and its mean and standard deviation are
                // dropped into the dummies. The result is a PC series with one value per time
                // step, and column eig of pcs holds eigenvector eig.
                for (int eig = 0; eig < m; eig++)
                {
                    for (int i = 0; i < m; i++)
                    {

                        eofmatrix[i] = Eofs[i, eig];
                    }
                    standardizedEOF = CStatsFactory.CStandardizeFactory.get_standardize_z(eofmatrix, out dummy1, out dummy2);

                    for (int i = 0; i < m; i++)
                    {
                        pcs[i, eig] = standardizedEOF[i];
                    }
                }
                double[] eigenvalue_fraction_variance = get_eigenvalue_fraction_variance(lamda);
                // Each error bar is the value times sqrt(2/ndep). With ndep = 50 the factor is
                // 0.2, so an eigenvalue of 10 gets a bar of 2.
                double[] eigenvalue_error_bars = get_eigenvalue_error_bars(lamda, ndep);

                double[] eigenvalue_error_bars_FracVar = get_eigenvalue_error_bars(Frac_Var, ndep);

                //estimate scaled EOFs:
                double[,] EOFmap = new double[nrow, mcol];
                // Builds one scaled EOF map per eigenvector, as slice eig of scaledEofs.
                for (int eig = 0; eig < m; eig++)
                {
                    //standardized eignvector into 1D array:
                    for (int i = 0; i < m; i++)
                    {
                        standardizedEOF[i] = pcs[i, eig];
                    }

                    //post multiple standardized eigenvectors with X (time by space) matrix:
                    double[] scaledEOF = new double[n];
                    // With op type 1 this multiplies the transpose of x by the standardized PC,
                    // giving one value per grid cell: the sum over time of that cell's anomaly
                    // times the PC.
                    alglib.ablas.rmatrixmv(n, m, x, 0, 0, 1, standardizedEOF, 0, ref scaledEOF, 0);

                    for (int i = 0; i < n; i++)
                    {
                        // Dividing by the m time steps turns the sum into a time mean. Anomalies
                        // and a z-scored PC both have zero mean, so each value is the cell's
                        // covariance with the standardized PC (latitude-weighted if weighting is
                        // on).
                        scaledEOF[i] = scaledEOF[i] / Convert.ToDouble(m);
                    }
                    //save standardized EOF series into 3D array:
                    EOFmap = get_EOF_map(scaledEOF, nrow, mcol);
                    // scaledEofs has ndep slices and m equals ndep, so each of the m maps has a
                    // slice.
                    for (int j = 0; j < mcol; j++)
                    {
                        for (int i = 0; i < nrow; i++)
                        {
                            scaledEofs[i, j, eig] = EOFmap[i, j];
                        }
                    }
                }

                // Records this run's input and output names together with the latitude bounds,
                // before the result tables are filled.
                save_row_EOF_table(selecteddataseriesname, selecteddataseriesname_EOF_input, selecteddataseriesname_EOF_output_spectrum, selecteddataseriesname_EOF_output_EOFs, selecteddataseriesname_EOF_output_PCs, selecteddataseriesname_EOF_output_scaled_EOFs, minlatitude, maxlatitude);


                update_datagridview_progress();

                // Test if the datatable exists:
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_spectrum);
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_spectrum_normalized);
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_spectrum_error);
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_spectrum_error_normalized);
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_EOFs);
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_PCs);
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_scaled_EOFs);

                //generate the frequency series:
                double[] ic = new double[lamda.Length];
                // The spectrum x values are ranks starting at 1; for m = 3 they are 1, 2, 3.
                for (int index = 0; index < lamda.Length; index++) ic[index] = index + 1;


                // The four tables form two pairs, each a spectrum with its error table: Frac_Var
                // under the normalized names and lamda under the plain names. The plot and view
                // buttons pick a pair with EOF_plot_percent_variance.
                get_EOF_spectrum_datatable(ic, Frac_Var, selecteddataseriesname_EOF_output_spectrum_normalized, "Percent Variance");
                get_EOF_spectrum_datatable(ic, eigenvalue_error_bars_FracVar, selecteddataseriesname_EOF_output_spectrum_error_normalized, "Percent Variance");
                get_EOF_spectrum_datatable(ic, lamda, selecteddataseriesname_EOF_output_spectrum, "Eigenvalue");
                get_EOF_spectrum_datatable(ic, eigenvalue_error_bars, selecteddataseriesname_EOF_output_spectrum_error, "Percent Variance");

                //fill the EOFs datatable:
                copy2DArrayIntoDataTable(projectedEOFs, selecteddataseriesname_EOF_output_EOFs);
                //fill the PCs datatable:
                copy2DArrayIntoDataTable(pcs, selecteddataseriesname_EOF_output_PCs);
                //put the standardized eofs into a datatable:
                copy3Darray_into_Datatable_vector(scaledEofs, nrow, mcol, ndep, selecteddataseriesname_EOF_output_scaled_EOFs);
                // The plot, view and save controls are enabled only when change_viewdatatable
                // reports that the spectrum table can be shown. The save-PC button later reads the
                // PCs table by column index selectedPC-1, and the save-scaled-EOF button reshapes
                // the scaled EOFs table with the site's dimensions.
                EOF_exists = change_viewdatatable(selecteddataseriesname_EOF_output_spectrum);
                if (EOF_exists == true)
                {
                    button_plot_EOF_spectrum.Enabled = true;
                    button_plot_EOF_SPC.Enabled = true;
                    button_view_EOF_spectrum_datatable.Enabled = true;
                    checkBox_EOF_show_percent_variance.Enabled = true;
                    
                    button_EOF_save_PC.Enabled = true;
                    button_EOF_save_scaledEOF.Enabled = true;
                    

                    update_progress_textbox("EOF analysis complete.");
                }
                else
                {
                    button_plot_EOF_spectrum.Enabled = false;
                    button_plot_EOF_SPC.Enabled = false;
                    button_view_EOF_spectrum_datatable.Enabled = false;
                    checkBox_EOF_show_percent_variance.Enabled = false;

                    button_EOF_save_PC.Enabled = false;
                    button_EOF_save_scaledEOF.Enabled = false;
                    

                    update_progress_textbox("Something went wrong. The EOF analysis is not complete.");
                }

                // Automatic plotting uses the same percent-variance flag and table pairs as the
                // plot button, and it happens only after the tables are written.
                if (automaticallyGeneratePlotsToolStripMenuItem.Checked)
                {
                    if (EOF_plot_percent_variance)
                    {
                        Form_eigen_spectrum_plot_SSA plotspectrum = new Form_eigen_spectrum_plot_SSA(this.datamaster, selecteddataseriesname_EOF_output_spectrum_normalized, 0, 1,
                                                                                                            selecteddataseriesname_EOF_output_spectrum_error_normalized, this);
                        plotspectrum.Show();
                    }
                    else
                    {
                        Form_eigen_spectrum_plot_SSA plotspectrum = new Form_eigen_spectrum_plot_SSA(this.datamaster, selecteddataseriesname_EOF_output_spectrum, 0, 1,
                                                                                                            selecteddataseriesname_EOF_output_spectrum_error, this);
                        plotspectrum.Show();
                    }
                }//end show plot

            }
            catch
            {
                // After an exception the control states are not changed, so controls enabled by an
                // earlier run stay enabled.
                System.Windows.Forms.MessageBox.Show("Something went wrong. The EOF analysis is not complete.");
                Cursor.Current = Cursors.Default;

            }
            Cursor.Current = Cursors.Default;
        }

        private void checkBox_EOF_show_percent_variance_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is flipped rather than read from Checked, so it follows the box only while
            // both start in the same state.
            EOF_plot_percent_variance = !EOF_plot_percent_variance;
        }

        private void button_plot_EOF_spectrum_Click(object sender, EventArgs e)
        {
            // Opens the normalized spectrum with its normalized error table when the flag is set;
            // otherwise it opens the eigenvalue spectrum with its error table.
            if (EOF_plot_percent_variance)
            {
                Form_eigen_spectrum_plot_SSA plotspectrum = new Form_eigen_spectrum_plot_SSA(this.datamaster, selecteddataseriesname_EOF_output_spectrum_normalized, 0, 1,
                                                                                                selecteddataseriesname_EOF_output_spectrum_error_normalized, this);
                plotspectrum.Show();
                return;
            }
            Form_eigen_spectrum_plot_SSA plotspectrum2 = new Form_eigen_spectrum_plot_SSA(this.datamaster, selecteddataseriesname_EOF_output_spectrum
                                                                                                            , 0, 1, selecteddataseriesname_EOF_output_spectrum_error, this);
            plotspectrum2.Show();
        }

        private void button_view_EOF_spectrum_datatable_Click(object sender, EventArgs e)
        {
            // Chooses the table to show by the same flag as the plot button.
            if (EOF_plot_percent_variance)
            {
                Form_datagrid form_datagrid_eof = new Form_datagrid(this.datamaster, selecteddataseriesname_EOF_output_spectrum_normalized);
                form_datagrid_eof.Show();
                return;
            }
            Form_datagrid form_datagrid_eof2 = new Form_datagrid(this.datamaster, selecteddataseriesname_EOF_output_spectrum); //creating instance of a class where the method i want to see resides
            form_datagrid_eof2.Show();
        }

        /// <summary>
        /// Re-reads the scaled EOFs table written by the calculation, reshapes it with the selected
        /// site's dimensions and copies one time slice into its own named table.
        /// </summary>
        private void button_EOF_save_scaledEOF_Click(object sender, EventArgs e)
        {
            // Text that is not a whole number leaves 0, which the range check below refuses.
            int selectedEOF;
            int.TryParse(textBox_EOF_output_select_scaledEOF.Text, out selectedEOF);
            int nrow = 1;
            int mcol = 1;
            int ndep = 1;
            foreach (System.Data.DataRow thisrow in this.datamaster.Tables["sites"].Rows)// these are the rows we need to copy into another table
            {
                if (thisrow["ID"].ToString() == selecteddataseriesname & thisrow["DataForm"].ToString() == "matrix")
                {
                    nrow = Convert.ToInt32(thisrow["Dim1"]);
                    mcol = Convert.ToInt32(thisrow["Dim2"]);
                    ndep = Convert.ToInt32(thisrow["Dim3"]);
                    break;
                }
            }

            // Only 1 to ndep passes. With ndep = 120, entries 0 and 121 are refused; if no matrix
            // row matches, ndep stays 1 and only 1 passes.
            if (selectedEOF > ndep || selectedEOF < 1)
            {
                System.Windows.Forms.MessageBox.Show("The total number of EOFs is " + ndep.ToString() + ". Please select a number between 1 and " + ndep.ToString());
                return;
            }

            try
            {
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_selected_scaled_EOF);
                double[,] datain = new double[nrow, mcol];

                double[] data1 = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_EOF_output_scaled_EOFs, 0);
                double[, ,] myData = get_3loop_array_data(data1, nrow, mcol, ndep);


                for (int j = 0; j < mcol; j++)
                {
                    for (int i = 0; i < nrow; i++)
                    {
                        // The typed number is 1-based, so EOF 3 is slice index 2.
                        datain[i, j] = myData[i, j, selectedEOF-1];
                    }
                }
                save_row_EOF_ScaledEOF_vectors_table(selecteddataseriesname, selecteddataseriesname_EOF_input, selecteddataseriesname_EOF_output_selected_scaled_EOF);

                //save the data into the new datatable that corresponds to the data series data table:
                copy2Darray_into_Datatable_vector(datain, nrow, mcol, selecteddataseriesname_EOF_output_selected_scaled_EOF);

                System.Windows.Forms.MessageBox.Show("The scaled EOF is saved and can be exported");
            }
            catch (Exception ex)
            {
                // Unlike the other handlers here, this one shows the exception's own message.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Reads one PC column from the PCs table written by the calculation and saves it, with
        /// 0-based x values, as its own two-column series.
        /// </summary>
        private void button_EOF_save_PC_Click(object sender, EventArgs e)
        {
            int ndep = 1;
            // Text that is not a whole number leaves 0, which the range check below refuses before
            // any table is touched.
            int selectedPC;
            int.TryParse(textBox_EOF_output_select_PC.Text, out selectedPC);
            foreach (System.Data.DataRow thisrow in this.datamaster.Tables["sites"].Rows)// these are the rows we need to copy into another table
            {
                if (thisrow["ID"].ToString() == selecteddataseriesname & thisrow["DataForm"].ToString() == "matrix")
                {
                    Convert.ToInt32(thisrow["Dim1"]);
                    Convert.ToInt32(thisrow["Dim2"]);
                    ndep = Convert.ToInt32(thisrow["Dim3"]);
                    break;
                }
            }

            // The same 1-to-ndep range rule as the scaled EOF save; it runs before any table is
            // read or created.
            if (selectedPC > ndep || selectedPC < 1)
            {
                System.Windows.Forms.MessageBox.Show("The total number of PCs is " + ndep.ToString() + ". Please select a number between 1 and " + ndep.ToString());
                return;
            }

            try
            {
                //get PC datatable:
                double[] PCseries = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_EOF_output_PCs, selectedPC - 1);

                //auto assign seriesx vector:
                double[] seriesx = new double[PCseries.Length];

                // The x values are the time-step indices; a 120-step PC gets x from 0 to 119.
                for (int l = 0; l < PCseries.Length; l++)
                {
                    seriesx[l] = l;
                }
                // Records the selected-PC name against the site and input series before its table
                // is created and filled.
                save_row_EOF_SPC_vectors_table(selecteddataseriesname, selecteddataseriesname_EOF_input, selecteddataseriesname_EOF_output_selected_PC);

                //add a table to datamaster:
                get_new_datatable_in_datamaster(selecteddataseriesname_EOF_output_selected_PC);
                //save the data into the new datatable that corresponds to the data series data table:
                get_datatable_from_twoColArray(seriesx, PCseries, selecteddataseriesname_EOF_output_selected_PC);

                // Marks the saved PC as the most recent series.
                selectedseries_mostrecent = selecteddataseriesname_EOF_output_selected_PC;

                //update the combox boxes for the new data and the graphing
                fill_combobox_with_datatablenames_Describe_data();
                // The refills rebuild each list from datamaster, so lists that include
                // EOF_SPC_vectors rows can show the newly recorded PC name.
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
                System.Windows.Forms.MessageBox.Show("The PC is saved and can be exported");
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Something went wrong. The PC wasn't saved.");
            }


        }

        private void button_plot_EOF_SPC_Click(object sender, EventArgs e)
        {
            // The PC number is passed to the plot form as typed, 1-based, without being shifted to
            // 0-based. Text that is not a whole number passes 0, which the plot form reports.
            int selectedPC;
            int.TryParse(textBox_EOF_output_select_PC.Text, out selectedPC);
            Form_plot_matrix plotmatrix = new Form_plot_matrix(this.datamaster, selecteddataseriesname_EOF_output_PCs, selectedPC, this);
            plotmatrix.Show();
        }

        private void checkBox_EOF_scalebylatitude_CheckedChanged(object sender, EventArgs e)
        {
            // The flag and both latitude boxes change together, so the bounds can be edited only
            // while weighting is on.
            if (checkBox_EOF_scalebylatitude.Checked)
            {
                EOF_scalebylatitude = true;
                textBox_EOF_latitude_min.Enabled = true;
                textBox_EOF_latitude_max.Enabled = true;
            }
            else
            {
                EOF_scalebylatitude = false;
                textBox_EOF_latitude_min.Enabled = false;
                textBox_EOF_latitude_max.Enabled = false;
            }
        }

        /// <summary>
        /// Empty text fails the conversion silently and keeps the previous minlatitude. Any other
        /// text that is not a number is cleared after the message.
        /// </summary>
        private void textBox_EOF_latitude_min_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                minlatitude = Convert.ToDouble(textBox_EOF_latitude_min.Text);

            }
            catch
            {
                if (textBox_EOF_latitude_min.Text != "")
                {
                    System.Windows.Forms.MessageBox.Show("Please enter a real number");
                    textBox_EOF_latitude_min.Clear();

                }
            }
        }

        private void textBox_EOF_latitude_max_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same rule as the minimum: empty text keeps the previous maxlatitude.
                maxlatitude = Convert.ToDouble(textBox_EOF_latitude_max.Text);
            }
            catch
            {
                if (textBox_EOF_latitude_max.Text != "")
                {
                    System.Windows.Forms.MessageBox.Show("Please enter a real number");
                    textBox_EOF_latitude_max.Clear();

                }
            }
        }

        private void checkBox_EOF_rotate_CheckedChanged(object sender, EventArgs e)
        {
        }

        // methods needed for EOF analysis
        private static double[,] get_grid_temporal_mean(double[, ,] x)
        {
            // A single buffer of length ntimes is reused for every cell; it is fully overwritten
            // each time, so no value carries over between cells.
            int ntimes = x.GetLength(2);
            int nys = x.GetLength(1);
            int nxs = x.GetLength(0);
            double[,] xmean = new double[nxs, nys];
            double[] onedatagrid = new double[ntimes];

            for (int i = 0; i < nxs; i++)
            {
                for (int j = 0; j < nys; j++)
                {
                    for (int z = 0; z < ntimes; z++)
                    {
                        onedatagrid[z] = x[i, j, z];
                    }

                    xmean[i, j] = CStatsFactory.get_mean(onedatagrid);

                }
            }
            return xmean;
        }

        // remove temporal mean
        private static double[, ,] remove_temporal_mean(double[, ,] x, double[,] xmean)
        {
            // Returns a new array and leaves x unchanged. xmean must be at least nxs by nys.
            int ntimes = x.GetLength(2);
            int nys = x.GetLength(1);
            int nxs = x.GetLength(0);
            double[, ,] xanom = new double[nxs, nys, ntimes];

            for (int i = 0; i < nxs; i++)
            {
                for (int j = 0; j < nys; j++)
                {
                    for (int z = 0; z < ntimes; z++)
                    {
                        xanom[i, j, z] = x[i, j, z] - xmean[i, j];
                    }
                }
            }
            return xanom;
        }

        // scale by latitude
        private static double[, ,] scale_by_latitude(double[, ,] x, double start_latitude, double end_latitude)
        {
            // The latitude runs along the second index (Dim2), so each column j gets one weight,
            // applied to every row and time step.
            int ntimes = x.GetLength(2);
            int nys = x.GetLength(1);
            int nxs = x.GetLength(0);
            double c = Convert.ToDouble(nys);

            double[] actual_latitude = new double[nys];
            double[, ,] weighted_grids = new double[nxs, nys, ntimes];

            for (int y = 0; y < nys; y++)
            {
                // Latitudes are evenly spaced from start to end. With start -60, end 60 and 5
                // columns the step is 30, giving -60, -30, 0, 30, 60. A single column takes the
                // start value and never reaches the division by c-1.
                if (y == 0)
                {
                    actual_latitude[y] = start_latitude;
                }
                else
                {
                    actual_latitude[y] = actual_latitude[y - 1] + (end_latitude - start_latitude) / (c - 1);
                }

            }

            for (int i = 0; i < nxs; i++)
            {
                for (int j = 0; j < nys; j++)
                {
                    for (int z = 0; z < ntimes; z++)
                    {
                        // The weight is the square root of the cosine of the latitude in degrees:
                        // 60 degrees gives sqrt(0.5), about 0.707. Latitudes past ±90 have a
                        // negative cosine and give NaN.
                        weighted_grids[i, j, z] = x[i, j, z] * Math.Sqrt(Math.Cos(actual_latitude[j] * Math.PI / 180)); // in Matlab this i using the COSD function
                    }
                }
            }
            return weighted_grids;
        }

        /// <summary>
        /// Flattens a grid over time into a matrix with one row per time step, putting cell (i, j)
        /// in column i*dim2 + j; for a 2 by 3 grid, cell (1, 2) goes to column 5.
        /// </summary>
        public static double[,] prepare_EOF_spacebytime_matrix(double[,,] x)
        {
            int dim1 = x.GetLength(0);
            int dim2 = x.GetLength(1);
            int ntimes = x.GetLength(2);
            double[,] spacebytime_matrix=new double[ntimes,dim1*dim2];

            for (int time = 0; time < ntimes; time++)
            {
                for (int j = 0; j < dim2; j++)
                {
                    for (int i = 0; i < dim1; i++)
                    {
                        spacebytime_matrix[time, i*dim2 + j] = x[i, j, time];
                    }
                }
            }
            return spacebytime_matrix;
        }

        /// <summary>
        /// Divides each eigenvalue by their total. For 3 and 1 the result is 0.75 and 0.25; an
        /// empty array gives an empty result, and a zero total gives NaN or infinities.
        /// </summary>
        public static double[] get_eigenvalue_fraction_variance(double[] lamda)
        {
            int comps = lamda.Length;
            double eigenrank_sum = 0;
            double[] eigenvalue_frac_variance = new double[lamda.Length];

            for (int rep = 0; rep < comps; rep++)
            {
                if (rep == 0)
                {
                    eigenrank_sum = lamda[0];
                }
                else
                {
                    eigenrank_sum = eigenrank_sum + lamda[rep];
                }
            }

            for (int rep = 0; rep < comps; rep++)
            {
                eigenvalue_frac_variance[rep] = lamda[rep] / eigenrank_sum;
            }
            return eigenvalue_frac_variance;
        }

        public static double[] get_eigenvalue_error_bars(double[] eigenvalues, int n)
        {
            double[] eigenvalue_error_bars = new double[eigenvalues.Length];
            double dof = Convert.ToDouble(n);
            for (int i = 0; i < eigenvalues.Length; i++)
            {
                // 2 / dof is floating-point division, so n = 0 gives an infinite factor rather
                // than an exception.
                eigenvalue_error_bars[i] = eigenvalues[i] * Math.Sqrt(2 / dof);
            }

            return eigenvalue_error_bars;
        }
        /// <summary>
        /// Fills a xdim by ydim grid row by row from x, so entry j*ydim + i lands at (j, i); x
        /// needs at least xdim*ydim entries.
        /// </summary>
        public static double[,] get_EOF_map(double[] x, int xdim, int ydim)
        {
            int loop;

            double[,] output_2D = new double[xdim, ydim];

            loop = 0;
            for (int j = 0; j < xdim; j++)
            {
                for (int i = 0; i < ydim; i++)
                {
                    output_2D[j,i] = x[loop];
                    loop++;
                }
            }

            return output_2D;
        }

        #endregion


        /// <summary>
        /// Does nothing when the selection changes.
        /// </summary>
        private void comboBox_preprocess_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists the selected series and every derived name recorded against its ID: Interpolation,
        /// Standardize, CumulativeDeparture, Differencing, CurveFitting, SSA_vectors and
        /// EOF_SPC_vectors.
        /// </summary>
        public void fill_combobox_with_datatablenames_interpolate_data()
        {
            // Clearing first lets the method be called again after each save without repeating
            // entries; names are not deduplicated within a single fill.
            comboBox_preprocessdata_interpolate_dataseriesname.Items.Clear();

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Sites"].Rows)
            {
                // Only the selected series itself is listed from the sites table, not every site.
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["ID"].ToString());
                }
                
            }

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Interpolation"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Standardize"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Differencing"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["CurveFitting"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    // A curve fitting row adds two entries, its residuals and its fitted curve.
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["Residualsnameout"].ToString());
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["Curvenameout"].ToString());
                }
            }

            //SSA:
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["SSA_vectors"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["RCnameoutVector"].ToString());
                }
            }

            //EOF:
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_interpolate_dataseriesname.Items.Add(myrow["SPCnameoutVector"].ToString());
                }
            }

        }

        /// <summary>
        /// Builds the same list as the interpolation combo box, for the standardize combo box.
        /// </summary>
        public void fill_combobox_with_datatablenames_standardize_data()
        {
            comboBox_preprocessdata_standardize_dataseriesname.Items.Clear();
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Sites"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["ID"].ToString());
                }
            }

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Interpolation"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Standardize"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Differencing"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["CurveFitting"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["Residualsnameout"].ToString());
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["Curvenameout"].ToString());
                }
            }

            //SSA:
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["SSA_vectors"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["RCnameoutVector"].ToString());
                }
            }
            //EOF:
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_standardize_dataseriesname.Items.Add(myrow["SPCnameoutVector"].ToString());
                }
            }
        }

        /// <summary>
        /// Builds the same list again, for the cumulative departure combo box.
        /// </summary>
        public void fill_combobox_with_datatablenames_cumulative_departure()
        {
            comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Clear();
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Sites"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["ID"].ToString());
                }
            }

            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Interpolation"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Standardize"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["Differencing"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["Seriesnameout"].ToString());
                }
            }
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["CurveFitting"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["Residualsnameout"].ToString());
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["Curvenameout"].ToString());
                }
            }

            //SSA:
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["SSA_vectors"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["RCnameoutVector"].ToString());
                }
            }
            //EOF:
            foreach (System.Data.DataRow myrow in this.datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (myrow["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_preprocessdata_cumulative_depature_dataseriesname.Items.Add(myrow["SPCnameoutVector"].ToString());
                }
            }
        }

        private void button_interpolate_details_Click(object sender, EventArgs e)
        {
            // Only a null name is refused; an empty string still opens the details form.
            if (selecteddataseriesname_preprocess_interpolate_input != null)
            {
                Form_interpolation_details getinterpinputs = new Form_interpolation_details(this.datamaster, this, selecteddataseriesname_preprocess_interpolate_input, selectedinterpmethod);

                getinterpinputs.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please select a data series first");
            }

        }

        /// <summary>
        /// Write-only: assigning stores the value in showplot, and nothing can read it back through
        /// this property.
        /// </summary>
        public bool get_plot_status
        {
            set { showplot = value; }

        }
        /// <summary>
        /// Write-only like the plot status property; the assigned values go to interp_startdate,
        /// interp_enddate and interp_numpoints.
        /// </summary>
        public double get_interp_startdate
        {
            set { interp_startdate = value; }
        }
        public double get_interp_enddate
        {
            set { interp_enddate = value; }
        }
        public int get_interp_numpoints
        {
            set { interp_numpoints = value; }
        }
    }

}
