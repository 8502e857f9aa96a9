/*
 * Main window of the toolkit. It keeps one shared Cdatamaster whose tables record each imported
 * site series and the outputs derived from it, and it fills its combo boxes, grids and text boxes
 * from those tables. Menu and button handlers either replace the data set or open import, grid,
 * plot and about forms, and they hand each form the same datamaster so every window works on one
 * set of tables. The row-writing helpers follow fixed rules. A sites row is refused if its site
 * already exists, and its key comes from the shared primarykey counter. A row in a processing
 * table first drops an older row with the same output name and then takes a fresh key. The MEM
 * section reads a chosen series, fits Burg AR coefficients, evaluates a spectrum on a fixed
 * frequency grid, records the parameters and stores the spectrum as a new table before enabling
 * its plot and grid buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {

        /*global variables for MEM form*/
        private double MEM_sampling_interval = 1;	//sampling interval for MEM
        /// <summary>
        /// Passed to both the Burg fit and the spectrum evaluation. get_MEM_order and the reset in
        /// the order validator both set it to 10. Any integer that parses is kept, with no range
        /// check in this file.
        /// </summary>
        private int MEM_order = 10;			//Order for determing spectrum, upper bound for looking at spectrum
        /// <summary>
        /// Sizes the freq, year and svr arrays in the MEM calculation and sets the grid step. With
        /// 256 points and a sampling interval of 1, the grid runs from 1/512 up to 0.5.
        /// </summary>
        private int MEM_no_frequencies = 256;		//number of frequency chunks utilized
        /*end global variables for MEM*/

        /*global variables for mainform*/
        private Cdatamaster datamaster = new Cdatamaster();
        private bool showplot = true;
        /// <summary>
        /// Shared key counter for new sites rows. The sites-row methods first reset it from the
        /// last sites row and then increment it. The save_row_* methods overwrite it with the key
        /// they just used. Starting at -1 means one increment on the untouched field gives 0.
        /// </summary>
        private int primarykey = -1;

        private int specifiedorder = 1;	//AR(p) specified order "p"
        private int minorder = 1;	//AR(p) initial order "p"
        private int maxorder = 10;	//AR(p) maximum order "p"

        private int AR_num_projections = 1000;  //29 September 2010 number of projections to be uses for AR projections

        //Array list for figuring out AR_model_by_user_choice
        private System.Collections.ArrayList projectionlist = new System.Collections.ArrayList();    //29 September 2010


        private int selectedscaledEOF = 1;  //29 September 2010
        private int selected_PC = 1;        //29 September 2010

        /*global variables for EOF*/
        private int differencing_order = 1;     //September 2010 
   
        /// <summary>
        /// State for the analysis tabs: names of chosen input and output series, flags for whether
        /// an output has been produced, and site description values. In this file the MEM handlers
        /// set the MEM names and MEM_exists, and the new-project menu item resets savefilename,
        /// projectname and savefileexists.
        /// </summary>
        private string Comments;
        private string LatLongDMS_datum;
        private string RawTablename;
        private string Site_ID;
        private string Station_name;
        private string Time_units;
        private string UTM_datum;
        private string Var_units;
        private string originalprojectionseries;
        private string projectname;
        private string savefilename;
        private string selected_SSA_method;
        private string selecteddataseriesname_EOF_input;
        private string selecteddataseriesname_EOF_output;
        private string selecteddataseriesname_EOF_output_EOFs;
        private string selecteddataseriesname_EOF_output_PCs;
        private string selecteddataseriesname_EOF_output_scaled_EOFs;
        private string selecteddataseriesname_EOF_output_selected_PC;
        private string selecteddataseriesname_EOF_output_selected_scaled_EOF;
        private string selecteddataseriesname_EOF_output_spectrum;
        private string selecteddataseriesname_EOF_output_spectrum_error;
        private string selecteddataseriesname_EOF_output_spectrum_error_normalized;
        private string selecteddataseriesname_EOF_output_spectrum_normalized;
        private string selecteddataseriesname_MEM_input;
        private string selecteddataseriesname_MEM_output;
        private string selecteddataseriesname_MEM_output_spectrum;
        private string selecteddataseriesname_describe_data;
        private string selecteddataseriesname_describe_data_descriptivestatistics_table_output;
        private string selecteddataseriesname_detrend_differencing_input;
        private string selecteddataseriesname_detrend_differencing_residuals_output;
        private string selecteddataseriesname_detrend_differencing_trend_output;
        private string selecteddataseriesname_periodicanalysis_SSA_input;
        private string selecteddataseriesname_periodicanalysis_SSA_output;
        private string selecteddataseriesname_periodicanalysis_SSA_output_RCs;
        private string selecteddataseriesname_periodicanalysis_SSA_output_RCs_vector;
        private string selecteddataseriesname_periodicanalysis_SSA_output_TEOFs;
        private string selecteddataseriesname_periodicanalysis_SSA_output_TPCs;
        private string selecteddataseriesname_periodicanalysis_SSA_output_residuals_vector;
        private string selecteddataseriesname_periodicanalysis_SSA_output_spectrum;
        private string selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error;
        private string selecteddataseriesname_periodicanalysis_SSA_output_spectrum_error_normalized;
        private string selecteddataseriesname_periodicanalysis_SSA_output_spectrum_normalized;
        private string selecteddataseriesname_periodicanalysis_spectralanalysis_input;
        private string selecteddataseriesname_periodicanalysis_spectralanalysis_output;
        private string selecteddataseriesname_periodicanalysis_spectralanalysis_output_rednoise;
        private string selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig90;
        private string selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig95;
        private string selecteddataseriesname_periodicanalysis_spectralanalysis_output_sig99;
        private string selecteddataseriesname_predictand;
        private string selecteddataseriesname_projection_ACF_input;
        private string selecteddataseriesname_projection_ACF_output;
        private string selecteddataseriesname_projection_AR_coefficients_output;
        private string selecteddataseriesname_projection_AR_fitstatistic_output;
        private string selecteddataseriesname_projection_AR_input;
        private string selecteddataseriesname_projection_AR_output;
        private string selecteddataseriesname_projection_AR_projections_output;
        private string selecteddataseriesname_projection_AR_projections_output_lower;
        private string selecteddataseriesname_projection_AR_projections_output_mean;
        private string selecteddataseriesname_projection_AR_projections_output_rand1;
        private string selecteddataseriesname_projection_AR_projections_output_rand2;
        private string selecteddataseriesname_projection_AR_projections_output_rand3;
        private string selecteddataseriesname_projection_AR_projections_output_upper;
        private string selecteddataseriesname_projection_AR_projections_sum;
        private string selecteddataseriesname_projection_AR_projections_sum_lower;
        private string selecteddataseriesname_projection_AR_projections_sum_max;
        private string selecteddataseriesname_projection_AR_projections_sum_mean;
        private string selecteddataseriesname_projection_AR_projections_sum_min;
        private string selecteddataseriesname_projection_AR_projections_sum_rand1;
        private string selecteddataseriesname_projection_AR_projections_sum_rand2;
        private string selecteddataseriesname_projection_AR_projections_sum_rand3;
        private string selecteddataseriesname_projection_AR_projections_sum_residuals;
        private string selecteddataseriesname_projection_AR_projections_sum_upper;
        private string selecteddataseriesname_projection_AR_projections_summary;
        private string selecteddataseriesname_projection_AR_residuals_ACF_output;
        private string selecteddataseriesname_projection_AR_residuals_output;
        private string selecteddataseriesname_projection_AR_simulated_output;
        private string selecteddataseriesname_regression_ccf_output;
        private string selecteddataseriesname_regression_line_output;
        private string selecteddataseriesname_regression_predictand_input;
        private string selecteddataseriesname_regression_predictor_input;
        private string selecteddataseriesname_regression_table_output;
        private string selectedwindow;
        private string sig_test;
        private bool ACF_exists;
        private bool AR_projection_exists;
        private bool AR_projection_sum_exists;
        private bool AR_res_exists;
        private bool EOF_exists;
        private bool EOF_plot_percent_variance;
        private bool EOF_scalebylatitude;
        private bool Fourier_exists;
        private bool MEM_exists;
        private bool RCs_exist;
        private bool SSA_exists;
        private bool SSA_plot_frequency;
        private bool SSA_plot_percent_variance;
        private bool ccf_exists;
        private bool differencing_exists;
        private bool overlap;
        private bool regression_exists;
        private bool savefileexists;
        private float LatitudeDEC;
        private float LatitudeDMS;
        private float LongitudeDEC;
        private float LongitudeDMS;
        private float UTM_E;
        private float UTM_N;
        private short UTM_zone;
        private double maxlatitude;
        private double minlatitude;
        private double r_lag_max_negative;
        private double r_lag_max_positive;
        private double xmax;
        private double xmin;
        private double y_xmax;
        private double y_xmin;
        private int AR_projection_length;
        private int SSA_window_length;
        private int best_lag_max_negative;
        private int best_lag_max_positive;
        private int fitorder;
        private int max_backward_lag;
        private int max_backward_lagToUse;
        private int max_forward_lag;
        private int max_forward_lagToUse;
        private int num_autocorrelation_lags;
        private int Fourier_samping_interval = 1;
        private int SSA_sampling_interval = 1;
        private int SSA_select_TEOF = 1;
        private int SSA_select_TPC = 1;
        private int num_spectral_realizations = 1;
        private int spectral_smoothing_width = 1;
        private double[] fittingstatistic;
        /*end of globabl variables for mainform*/


        public FormToolkit()
        {
            // This must run before the check box and menu item assignments below, because those
            // controls are created inside it.
            InitializeComponent();
            //open a new datamaster
            datamaster = new Cdatamaster();
            //set to no selected data
            selecteddataseriesname = "";
            //reinitialize global variables
            interp_startdate = 0;
            interp_enddate = 0;
            interp_numpoints = 0;

            //29 September 2010
            checkBox_identifymodel_fitmultiple.Checked = true;
            checkBox_identifymodel_fitone.Checked = false;

            // While this is ticked, button_MEM_calculatespectrum_Click opens a spectrum plot as
            // soon as a spectrum has been computed. Unticked, the plot is left to the Plot
            // spectrum button.
            automaticallyGeneratePlotsToolStripMenuItem.Checked = true; //29 September 2010 generate plots of spectrum automatically

        } //end main constructor for FormToolkit class




        //CLEAR ALL combo-bos names. THIS IS DONE WHEN OPEN UP A NEW DATAMASTER IN FILE MENU

        public void clear_combobox_selecteddataseries()
        {
            //combobox for selected data sereis
            Combobox_selecteddataseries.Items.Clear();

        } // end of clear_combobox_selecteddataseries


        //combo-box that has data sereis in it	
        public void fill_combobox_with_datatablenames_selecteddataseries()
        {
            // Clearing first keeps repeated calls from listing a site twice. Afterwards the list
            // holds one SiteID per sites row, in table order.
            Combobox_selecteddataseries.Items.Clear();

            foreach (DataRow row in datamaster.Tables["sites"].Rows)
            {
                Combobox_selecteddataseries.Items.Add((row["SiteID"].ToString()));
            } // end foreach

        } //end of sub-routine	 	

        private void FormToolkit_Load(object sender, EventArgs e)
        {

        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            string timeunits;
            // Each run shows the current text of the time-units box in a message box, so every
            // text change pops one up.
            timeunits = comboBox_describedata_timeunits.Text;
            MessageBox.Show(timeunits);

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {


        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // A brand new, empty Cdatamaster is swapped in first, so the clearing and refresh
            // calls that follow work from the new data set rather than the old tables.
            datamaster = new Cdatamaster();
            selecteddataseriesname = "";
            savefilename = "";
            projectname = "";
            savefileexists = false;
            clear_combobox_selecteddataseries();
            setcombobox_dataseriesname("");
            update_comboboxes();
            fill_projection_datagridview_with_datatablenames();
            update_datagridview_progress();
            update_describedata_tab();
            dataGridView_descriptivestatistics.Rows.Clear();
            update_text();
            update_plot_buttons();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label2_Click_1(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            DialogResult r;
            // With OKCancel, only OK ends the application through Application.Exit. Cancel, or
            // closing the box, leaves everything open.
            r = MessageBox.Show("Really Quit?", "Exit", MessageBoxButtons.OKCancel);
            if (r == DialogResult.OK)
            {
                Application.Exit();

            }
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void mnuCut_Click(object sender, EventArgs e)
        {

        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {

        }

        private void mnuUndo_Click(object sender, EventArgs e)
        {
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        //-------------------Open the form that imports a text file ------------

        public void textFiletoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The import form gets both the shared datamaster and this window. It is opened with
            // Show rather than ShowDialog, so this window stays usable while the import form is
            // open.
            Form_import_csv form1 = new Form_import_csv(datamaster, this);
            form1.Show();
        }


        public void fill_combobox_with_datatablenames_preprocess_data()
        {



        } //end of sub-routine


        private void excelFileToolStripMenuItem_Click(object sender, EventArgs e)
        {


            //Form_open_excel
            Form_openExcel    form3 = new Form_openExcel(datamaster, this);
            form3.Show();

        }

        private void shapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void uSGSNWISToolStripMenuItem_Click(object sender, EventArgs e)
        {
         // Same pattern as the text and Excel imports: the shared datamaster plus this window,
         // opened without blocking.
         Form_import_NWIS form8 = new Form_import_NWIS(datamaster, this);
          form8.Show();

        }


        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }


        private void chart1_Click(object sender, EventArgs e)
        {

        }












        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label9_Click_1(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }







        private void label11_Click(object sender, EventArgs e)
        {

        }





        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            AboutBox1 form5 = new AboutBox1();
            form5.Show();

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }





        // Helper method to convert the Object inside a "DataColumn" to a double

        public static double DataColumnToDouble(System.Data.DataColumn dc)
        {
            double x;

            x = System.Convert.ToDouble(dc.ToString());
            return x;


        } // end Data Column to Double object

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void label25_TextChanged(object sender, EventArgs e)
        {

        }


        private void button_plot_data_Click(object sender, EventArgs e)
        {
            // The guard tests the general selection, but the plot form is handed
            // selecteddataseriesname_describe_data, so that field decides which series is plotted.
            if (selecteddataseriesname != null && selecteddataseriesname != "")
            {
                Form_series_plot form_plot_series = new Form_series_plot(datamaster, selecteddataseriesname_describe_data, this);
                form_plot_series.Show();
            }
            else
            {
                MessageBox.Show("Please select a data series first");
            }//end if


        }//end of button_plotdata click



        private void label24_Click_1(object sender, EventArgs e)
        {

        }

        private void checkBox_interpolate_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label26_Click(object sender, EventArgs e)
        {

        }



        private void button_describedata_datatable_Click(object sender, EventArgs e)
        {
            if (selecteddataseriesname != null && selecteddataseriesname != "")
            {
                // As with the plot button, the grid form shows the describe-data series name
                // rather than the name the guard tested.
                Form_datagrid form12 = new Form_datagrid(datamaster, selecteddataseriesname_describe_data);
                form12.Show();
            }
            else
            {
                MessageBox.Show("Please select a data series first");
            }//end if

        }

        private void button4_Click(object sender, EventArgs e)
        {


            // No selection check guards this button. The grid form simply receives whatever the
            // interpolation output name currently holds.
            Form_datagrid form12 = new Form_datagrid(datamaster, selecteddataseriesname_preprocess_interpolate_output);
            form12.Show();


        }



        /// <summary>
        /// These three are set-only properties: other forms can push a value in, but nothing can
        /// read it back through them.
        /// </summary>
        public String get_ID
        {
            set { ID = value; }
        }

        public string get_selecteddataseriesname
        {
            // Assigning this changes the series that the guards in the button handlers test before
            // opening plots or grids.
            set { selecteddataseriesname = value; }
        }


        public string get_rawdatatable
        {
            set { RawTablename = value; }
        }

        private void get_new_datatable_in_datamaster(string tablename)
        {
         
            // create an empty datatable with the given name, replacing any existing one

            DataTable dt = new DataTable();
            // The name has to be set before Add, because the duplicate check below works by table
            // name.
            dt.TableName = tablename;

            // DataTableCollection.Add throws DuplicateNameException when a table with this name is
            // already in the set.
            try
            {
                datamaster.Tables.Add(dt);
            }
            catch (DuplicateNameException)
            {
                // The old table and all its rows are dropped, and the empty one takes its place.
                // Rerunning an analysis with the same output name therefore starts from a blank
                // table; for example, a second MEM run writing Flow_MEMstm replaces the first.
                datamaster.Tables.Remove(datamaster.Tables[tablename]);
                datamaster.Tables.Add(dt);
            }
            
        }

        //converts a variable of type DateTime to a number of type double, two numbers can be subtracted by one another to find the difference between them


        private double ConvertDate_To_Double(DateTime dt)
        {
            // Returned unchanged, as 0, if the conversion below throws.
            double doub = 0;
            try
            {
                // ToOADate gives a day count from the OLE Automation base, and 1900 is added to
                // that count directly, with no division by 365.25 as in DataRowToDoubleCol0. A day
                // count of 100.5 gives 2000.5.
                doub = 1900 + dt.ToOADate();

            }
            catch (Exception e)
            {
                // Any exception is shown with its full text in a message box, and the method then
                // returns the default.
                MessageBox.Show(e.ToString());
            }

            return doub;

        }

        //read column zero from data row and convert it to a double, datarow passed is a row from a dataset

        public static double DataRowToDoubleCol0(System.Data.DataRow dr)
        {

            if (dr[0] is DateTime)
            {
                DateTime DT = (DateTime)dr[0];
                double MyDouble = System.Convert.ToSingle(DT.ToOADate());
                // Days are divided by 365.25 and then shifted by 1900. A day count of 730.5 gives
                // 2.0 + 1900 = 1902.0, and 36525 days give 100 + 1900 = 2000.0.
                MyDouble = (MyDouble) / 365.25 + 1900;

                return MyDouble;
            }
            else
                return System.Convert.ToDouble(dr[0]);

        } // end DataRowToDouble

        public static double DataRowToDoubleCol1(System.Data.DataRow dr)
        {
            return System.Convert.ToDouble(dr[1].ToString());
        } // end DataRowToDouble

        public static double DataRowToDoubleCol2(System.Data.DataRow dr)
        {
            return System.Convert.ToDouble(dr[2].ToString());

        } // end DataRowToDouble

        public static double DataRowToDoubleCol3(System.Data.DataRow dr)
        {

            return System.Convert.ToDouble(dr[3].ToString());

        } // end DataRowToDouble

        public static double DataRowToDoubleCol4(System.Data.DataRow dr)
        {

            return System.Convert.ToDouble(dr[4].ToString());

        } // end DataRowToDouble

        public static double DataRowToDoubleCol5(System.Data.DataRow dr)
        {

            return System.Convert.ToDouble(dr[5].ToString());

        } // end DataRowToDouble

        public static double DataRowToDoubleCol6(System.Data.DataRow dr)
        {

            return System.Convert.ToDouble(dr[6].ToString());

        } // end DataRowToDouble

        public static double DataRowToDoubleCol7(System.Data.DataRow dr)
        {

            return System.Convert.ToDouble(dr[7].ToString());

        } // end DataRowToDouble

        public static double DataRowToDoubleCol8(System.Data.DataRow dr)
        {

            return System.Convert.ToDouble(dr[8].ToString());

        } // end DataRowToDouble

        public static double DataRowToDoubleCol9(System.Data.DataRow dr)
        {

            return System.Convert.ToDouble(dr[9].ToString());

        } // end DataRowToDouble






        //*************BUTTON TO PLOT HISTOGRAM STATISTICS 
        private void button_viewhistogram_Click(object sender, EventArgs e)
        {
            if (selecteddataseriesname != null && selecteddataseriesname != "")
            {
                Form_plot_histogram form14 = new Form_plot_histogram(datamaster, selecteddataseriesname_describe_data, this);
                form14.Show();
            }
            else
            {
                MessageBox.Show("Please select a data series first");
            }//end if

        }//***********END OF BUTTON TO PLOT HISTOGRAM STATISTICS 




        private void button_savedatadescription_Click(object sender, EventArgs e)
        {
            if (selecteddataseriesname != null && selecteddataseriesname != "")
            {
                // Copies the describe-data fields into the selected site's row, then confirms to
                // the user.
                save_row_sites_table(selecteddataseriesname);
                MessageBox.Show("Data description is saved");


            }
            else
            {
                MessageBox.Show("Please select a data series first");
            }//end if



        }//end of post save_row_sites

        //********** NEW CODES FOR PRIMARY KEYS **********
        public void add_row_sites_table()
        {

            
            
                // Takes a fresh row with the sites schema and stamps it with the shared primarykey
                // counter, which is incremented before use.
                DataRow dr = datamaster.Tables["sites"].NewRow();	// Create a new DataRow with the same schema (columns) as the Sites DataTable
                    //set the values to write
                    primarykey++;
                     //put the data to be added to the Sites table into the new row
                    dr["PrimaryKey"] = primarykey;

        } // end add_row_sites_table


        //This subroutine fills values from NWIS database
        public void fill_data_descriptions_from_NWIS(string siteID, string sitename, string lat_dms, string long_dms, string latlong_dms_datum, string lat_dec, string long_dec, string latlong_dec_datum, string sitetype, string altitude)
        {
            // Stays true only if no sites row carries this siteID. The loop keeps going after a
            // match because it also tracks the last row's key.
            bool sitename_found = true;
            // DataForm is set before the row is built and is written into it below, so sites
            // imported this way are recorded with the form vector.
            DataForm = "vector";
            
            foreach (DataRow dr in datamaster.Tables["sites"].Rows)
            {
                string dfsite = dr["siteID"].ToString();
                if (dfsite == siteID)
                {
                    sitename_found = false;
                }

                // Column 0 of each row overwrites primarykey, so after the loop it holds the key
                // of the last row in table order. With rows keyed 0, 1 and 2 it ends at 2, and the
                // new row gets 3. On an empty sites table it keeps whatever value the field
                // already had.
                primarykey = Convert.ToInt32(dr[0]);

            }// end for each

        
            // A row is created even when the site already exists, but it is only added to the
            // table inside the branch below.
            DataRow dr1 = datamaster.Tables["sites"].NewRow();	// Create a new DataRow with the same schema (columns) as the Sites DataTable

            if (sitename_found)
            
            {

                primarykey++;

                dr1["PrimaryKey"] = primarykey;

                // ID and siteID both get the site number. save_row_sites_table and the MEM list
                // match rows on ID, while the duplicate checks match on siteID.
                dr1["ID"] = siteID;
                dr1["siteID"] = siteID;
                dr1["StationName"] = sitename;
                dr1["LatitudeDMS"] = lat_dms;
                dr1["longitudeDMS"] = long_dms;
                dr1["LatlongDMSDatum"] = latlong_dms_datum;
                dr1["LatitudeDEC"] = lat_dec;
                dr1["LongitudeDEC"] = long_dec;
                dr1["LatlongDECDatum"] = latlong_dec_datum;
                dr1["DataType"] = sitetype;

                dr1["DataForm"] = DataForm;

                // A single-site series is recorded with all three dimensions set to 1.
                dr1["Dim1"] = 1;
                dr1["Dim2"] = 1;
                dr1["Dim3"] = 1;
                
                // The statistics table is named after the site: site Flow gives Flow_StatsTable.
                dr1["DescriptiveStatisticsTablename"] = siteID  + "_StatsTable";
                
                datamaster.Tables["sites"].Rows.Add(dr1);

                // The describe-data boxes are filled only after the row is in the table, so the
                // screen matches what was stored.
                this.textBox_describedata_USGS_siteId.Text = siteID;
                this.textBox_describedata_StationName.Text = sitename;
                this.textBox_describedata_latitudeDMS.Text = lat_dms;
                this.textBox_describedata_longitudeDMS.Text = long_dms;
                this.comboBox_describedata_latlongDMS_datum.Text = latlong_dms_datum;
                this.textBox_describedata_latitudeDEC.Text = lat_dec;
                this.textBox_describedata_longitudeDEC.Text = long_dec;
                this.comboBox_describedata_latlongDEC_datum.Text = latlong_dec_datum;
                this.comboBox_describedata_dataType.Text = sitetype;
            }
            else
            {
                // A repeat import leaves both the sites table and the describe-data boxes
                // untouched.
                MessageBox.Show("A record for this site already exists");
            }

        } // end fill_data_descriptions_from_NWIS()

        //This subroutine fills values for the sites table when importing both .txt and .xls files

        public void fill_row_sites_table(string site, string RawTablename, string DataForm, int dim1, int dim2, int dim3)
        {
        
            // Same duplicate test and last-key tracking as in fill_data_descriptions_from_NWIS,
            // applied here to the site name passed in.
            bool sitename_found = true;

            foreach (DataRow dr in datamaster.Tables["sites"].Rows)
            {
                string dfsite = dr["siteID"].ToString();
                if (dfsite == site)
                {

                    sitename_found = false;
                }
                primarykey = Convert.ToInt32(dr[0]);

            }// end for each

            DataRow dr1 = datamaster.Tables["sites"].NewRow();	
            if (sitename_found)
            {

                // The new key is one past the last row's key. On an empty table it follows the
                // same rule as the import method above.
                primarykey++;

                dr1["PrimaryKey"] = primarykey;
                dr1["ID"] = site;
                // Unlike the site-number import, this records the raw data table name, which links
                // the site row to its imported table. Station and location fields are left for the
                // describe-data tab to fill.
                dr1["DataTablename"] = RawTablename;
                dr1["siteID"] = site;
                dr1["DataForm"] = DataForm;
                // Dimensions come from the caller here rather than being fixed at 1.
                dr1["Dim1"] = dim1;
                dr1["Dim2"] = dim2;
                dr1["Dim3"] = dim3;
                
                dr1["DescriptiveStatisticsTablename"] = site + "_StatsTable";

                datamaster.Tables["sites"].Rows.Add(dr1);
            }
            else
            {
                MessageBox.Show("A record for this site already exists");
                //the data series is already written into the sites table and so we have nothing to do.
            } // end if sitename found


        }// end fill_data_descriptions()


         public void fill_row_preprocess_table(string site, string outputtablename, string operation)
        {
            // These locals hide the field of the same name, so this method leaves the shared
            // primarykey counter alone.
            int primarykey = 0;
            int primarykey1 = 0;
            string parstablename = "";
                        
            //Save parameters to DataTable "preprocess"		
            foreach (DataRow dr in datamaster.Tables["preprocess"].Rows)
            {
                // Counts the rows, so the new key equals the row count before adding: 0 for an
                // empty table, 3 when three rows exist.
                primarykey1++;
                primarykey = primarykey1;
            }

            // The parameter table name is the output name with intp_pars appended directly: Flow_i
            // gives Flow_iintp_pars.
            parstablename = outputtablename + "intp_pars";

            // Add a new DataRow to the Preprocess table, populate it then add it to the table with
            // the Add function
            DataRow dr1 = datamaster.Tables["preprocess"].NewRow();



            // The row is always appended. An earlier row with the same output name is not removed
            // here, unlike in the save_row_* methods.
            dr1["PrimaryKey"] = primarykey;
            dr1["ID"] = site;
            dr1["DataTablename"] = outputtablename;
            dr1["Operation"] = operation;
            dr1["ParsTablename"] = parstablename;

            // 
            // Add a new row to the Preprocess table with the new values
            //

            datamaster.Tables["preprocess"].Rows.Add(dr1);

        }



        //*************************************
        public void fill_describedata_with_site_info()
        {



        } //fill_describedata_with_site_info -------------- end























        /// <summary>
        /// Writes the current field values into the site's existing "sites" row, the row
        /// update_describedata_tab reads them back from, so saving again replaces them.
        /// </summary>
        public void save_row_sites_table(string site)
        {

            // The loop does not stop at a match, so if several rows share this ID, the last one in
            // table order is the row updated.
            DataRow dr = null;
            foreach (DataRow row in datamaster.Tables["sites"].Rows)
            {
                if (row["ID"].ToString() == site)
                {
                    dr = row;
                }
            }

            // Text boxes are stored as their text. Combo boxes store SelectedItem, the chosen list
            // entry, rather than any text typed into the box.
            dr["StationName"] = this.textBox_describedata_StationName.Text;
            dr["Comments"] = this.textBox_describedata_comments.Text;
            dr["LatitudeDMS"] = this.textBox_describedata_latitudeDMS.Text;
            dr["LongitudeDMS"] = this.textBox_describedata_longitudeDMS.Text;
            dr["LatlongDMSDatum"] = this.comboBox_describedata_latlongDMS_datum.SelectedItem;
            dr["LatitudeDEC"] = this.textBox_describedata_latitudeDEC.Text;
            dr["LongitudeDEC"] = this.textBox_describedata_longitudeDEC.Text;
            dr["LatlongDECDatum"]  =this.comboBox_describedata_latlongDEC_datum.SelectedItem;

            dr["UTMN"] = this.textBox_describedata_utmnorthing.Text;
            dr["UTME"] = this.textBox_describedata_utmeasting.Text;


            dr["Zone"] = this.comboBox_describedata_utmzone.SelectedItem;
            dr["UTMDatum"] = this.comboBox_describedata_utmdatum.SelectedItem;

            dr["DataType"] = this.comboBox_describedata_dataType.SelectedItem;
            dr["TimeUnits"] = this.comboBox_describedata_timeunits.SelectedItem;
            dr["VarUnits"] = this.comboBox_describedata_varUnits.SelectedItem;
          
        }// end save_row_sites_table



		public void save_row_projection_table(string dataseriesname, string seriesnamein, string seriesnameout, int seriesnameinlength, int projectionlength, int numrealizations)
		{
			//Save parameters to DataTable "projection"		
			// When the same output name matches, that row is removed and the loop stops. The new
			// key is one past the largest key left in the table.
			foreach (DataRow dr in datamaster.Tables ["Projection"].Rows)
			{
				// The break is needed. Removing a row from the collection being enumerated would
				// make the next step of the foreach throw InvalidOperationException. It also means
				// at most one older row is removed per call.
				if (dr["Seriesnameout"].ToString ()== seriesnameout)
				{
					datamaster.Tables ["Projection"].Rows.Remove (dr);
					break;
				}//end if
			}
			// save the parameters to a new row
			//
			DataRow dr1 = datamaster.Tables ["Projection"].NewRow ();
			// With no rows at all, the first row gets key 1.
			primarykey = get_next_primarykey(datamaster.Tables ["Projection"]);
			// The key is taken after the removal, so a replaced row's key can come back. With keys
			// 1, 2 and 3, replacing the row keyed 3 gives key 3 again, while replacing the row
			// keyed 1 gives 4. The shared primarykey field keeps this value afterwards.
			dr1["PrimaryKey"] = primarykey;
			dr1["ID"] = dataseriesname;
			dr1["Seriesnamein"] = seriesnamein;
			dr1["Seriesnameout"] = seriesnameout;
			dr1["SeriesnameinLength"] = seriesnameinlength;
			dr1["Length"] = projectionlength;
			dr1["NumRealizations"] = numrealizations;
			// The operation code marks the row's kind. The other tables written here use projsum,
			// intp, stan, cdep and diff.
			dr1["Operation"] = "proj";
		
			// 
			// Add a new row to the table with the new values
			//

			datamaster.Tables ["Projection"].Rows.Add(dr1);
			
        }// end of save_row_projection_table   
		
			/// <summary>
			/// Records a projection summary and the names of all its derived series in one row,
			/// replacing any earlier row with the same main output name.
			/// </summary>
			public void save_row_projectionsum_table(string dataseriesname, string seriesnamein,string seriesnameout,
				string seriesnameoutmean, string seriesnameoutlower, string seriesnameoutupper,
				string seriesnameoutmin, string seriesnameoutmax,
				string seriesnameoutrand1, string seriesnameoutrand2, string seriesnameoutrand3,			
				int seriesnameinlength, int projectionlength, int numrealizations)
		{
			
			//Save parameters to DataTable "ProjectionSum"		
			// This follows the same rule as the projection table: an older row with the same
			// output name is removed and then replaced by a new row.
			foreach (DataRow dr in datamaster.Tables ["ProjectionSum"].Rows)
			{
				if (dr["Seriesnameout"].ToString ()== seriesnameout)
				{
					datamaster.Tables ["ProjectionSum"].Rows.Remove (dr);
					break;
				}//end if
			}
			//save the parameters to a new row
			
			DataRow dr1 = datamaster.Tables ["ProjectionSum"].NewRow ();
			primarykey = get_next_primarykey(datamaster.Tables ["ProjectionSum"]);
			dr1["PrimaryKey"] = primarykey;
			dr1["ID"] = dataseriesname;
			dr1["Seriesnamein"] = seriesnamein;
			dr1["Seriesnameout"] = seriesnameout;
			// Each summary output has its own name column, so one lookup by Seriesnameout finds
			// the mean, bounds, extremes and the three random realizations together.
			dr1["Seriesnameoutmean"] = seriesnameoutmean;
			dr1["Seriesnameoutlower"] = seriesnameoutlower;
			dr1["Seriesnameoutupper"] = seriesnameoutupper;
			dr1["Seriesnameoutmin"] = seriesnameoutmin;
			dr1["Seriesnameoutmax"] = seriesnameoutmax;
			dr1["Seriesnameoutrand1"] = seriesnameoutrand1;
			dr1["Seriesnameoutrand2"] = seriesnameoutrand2;
			dr1["Seriesnameoutrand3"] = seriesnameoutrand3;
			dr1["SeriesnameinLength"] = seriesnameinlength;
			dr1["Length"] = projectionlength;
			dr1["NumRealizations"] = numrealizations;
			dr1["Operation"] = "projsum";
		
			// 
			// Add a new row to the table with the new values
			//

			datamaster.Tables ["ProjectionSum"].Rows.Add(dr1);
			
        }// end of save_row_projectionsum_table    

        /// <summary>
        /// Stores the method, the start and end of the range and the point count, so an
        /// interpolated series can be traced back to how it was made.
        /// </summary>
        public void save_row_interpolation_table(string dataseriesname, string seriesnamein, string seriesnameout, string interpmethod,double start,double end,int numpoints)
		{
			
			//Save parameters to DataTable "Interpolation"		
			foreach (DataRow dr in datamaster.Tables ["Interpolation"].Rows)
			{	
				// The interpolation, standardize, cumulative departure and differencing tables all
				// follow this remove-then-add rule. Rerunning an operation under the same output
				// name replaces its earlier row instead of adding a second one.
				if (dr["Seriesnameout"].ToString ()== seriesnameout)
				{
					datamaster.Tables ["Interpolation"].Rows.Remove (dr);
					break;
				}//end if
			}
			
			DataRow dr1 = datamaster.Tables ["Interpolation"].NewRow ();
			primarykey = get_next_primarykey(datamaster.Tables ["Interpolation"]);
			dr1["PrimaryKey"] = primarykey;
			dr1["ID"] = dataseriesname;
			dr1["Seriesnamein"] = seriesnamein;
			dr1["Seriesnameout"] = seriesnameout;
			dr1["InterpMethod"] = interpmethod;
			dr1["InterpStart"] = start;
			dr1["InterpEnd"] = end;
            dr1["InterpNumpoints"] = numpoints;
			dr1["Operation"] = "intp";
		
			// 
			// Add a new row to the table with the new values
			//

			datamaster.Tables ["Interpolation"].Rows.Add(dr1);
			
        }// end of interpolation
		/// <summary>
		/// Stores the method name with the mean, variance, alpha and beta passed in, under the
		/// output name, using the same remove-then-add rule.
		/// </summary>
		public void save_row_standardize_table(string dataseriesname, string seriesnamein, string seriesnameout, string stanmethod,double mean,double variance,double alpha,double beta)
		{
			
			//Save parameters to DataTable "Standardize"		
			foreach (DataRow dr in datamaster.Tables ["Standardize"].Rows)
			{	
				if (dr["Seriesnameout"].ToString ()== seriesnameout)
				{
					datamaster.Tables ["Standardize"].Rows.Remove (dr);
					break;
				}//end if
			}
			
			DataRow dr1 = datamaster.Tables ["Standardize"].NewRow ();
			primarykey = get_next_primarykey(datamaster.Tables ["Standardize"]);
			dr1["PrimaryKey"] = primarykey;
			dr1["ID"] = dataseriesname;
			dr1["Seriesnamein"] = seriesnamein;
			dr1["Seriesnameout"] = seriesnameout;
			dr1["StandardizeMethod"] = stanmethod;
			dr1["Mean"] = mean;
			dr1["Variance"] = variance;
            dr1["Alpha"] = alpha;
			dr1["Beta"] = beta;
			dr1["Operation"] = "stan";
		
			// 
			// Add a new row to the table with the new values
			//

			datamaster.Tables ["Standardize"].Rows.Add(dr1);
			
        }// end of Standardize
		public void save_row_cumulative_departure_table(string dataseriesname, string seriesnamein, string seriesnameout,double mean)
		{
			//Save parameters to DataTable "CumulativeDeparture"		
			foreach (DataRow dr in datamaster.Tables ["CumulativeDeparture"].Rows)
			{	
				// This uses the same replace-by-output-name rule and key rule as the other
				// preprocessing tables.
				if (dr["Seriesnameout"].ToString ()== seriesnameout)
				{
					datamaster.Tables ["CumulativeDeparture"].Rows.Remove (dr);
					break;
				}//end if
			}
			
			DataRow dr1 = datamaster.Tables ["CumulativeDeparture"].NewRow ();
			primarykey = get_next_primarykey(datamaster.Tables ["CumulativeDeparture"]);
			dr1["PrimaryKey"] = primarykey;
			dr1["ID"] = dataseriesname;
			dr1["Seriesnamein"] = seriesnamein;
			dr1["Seriesnameout"] = seriesnameout;
			dr1["Mean"] = mean;
			dr1["Operation"] = "cdep";
		
			// 
			// Add a new row to the table with the new values
			//

			datamaster.Tables ["CumulativeDeparture"].Rows.Add(dr1);
			
        }// end of CumulativeDeparture

		public void save_row_differencing_table(string dataseriesname, string seriesnamein, string seriesnameout,int order)
		{
			//Save parameters to DataTable "Differencing"		
			foreach (DataRow dr in datamaster.Tables ["Differencing"].Rows)
			{	
				if (dr["Seriesnameout"].ToString ()== seriesnameout)
				{
					datamaster.Tables ["Differencing"].Rows.Remove (dr);
					break;
				}//end if
			}
			
			DataRow dr1 = datamaster.Tables ["Differencing"].NewRow ();
			primarykey = get_next_primarykey(datamaster.Tables ["Differencing"]);
			dr1["PrimaryKey"] = primarykey;
			dr1["ID"] = dataseriesname;
			dr1["Seriesnamein"] = seriesnamein;
			dr1["Seriesnameout"] = seriesnameout;
			dr1["Order"] = order;
			dr1["Operation"] = "diff";
		
			// 
			// Add a new row to the table with the new values
			//

			datamaster.Tables ["Differencing"].Rows.Add(dr1);
			
        }// end of Differencing
        //************************   MEM subroutines   ******
        public void fill_combobox_with_datatablenames_MEM()
        {
			// Rebuilt from scratch on each call, so the list reflects only the current selection.
			comboBox_MEM_dataseriesname.Items.Clear();
			// The raw site series comes first. After it come the outputs from each processing
			// table whose ID matches selecteddataseriesname, in this order: interpolation,
			// standardize, cumulative departure, differencing, curve fitting, SSA vectors and EOF
			// SPC vectors. Duplicate names are not filtered out.
			foreach(DataRow dr in datamaster.Tables["Sites"].Rows){
				if(dr["ID"].ToString() == selecteddataseriesname){
					comboBox_MEM_dataseriesname.Items.Add((dr["ID"].ToString()));
				}
			}
			
			foreach(DataRow dr in datamaster.Tables["Interpolation"].Rows){
				if(dr["ID"].ToString() == selecteddataseriesname){
					comboBox_MEM_dataseriesname.Items.Add((dr["Seriesnameout"].ToString()));
				}
			}
			
			foreach(DataRow dr in datamaster.Tables["Standardize"].Rows){
				if(dr["ID"].ToString() == selecteddataseriesname){
					comboBox_MEM_dataseriesname.Items.Add((dr["Seriesnameout"].ToString()));
				}
			}
	
			foreach(DataRow dr in datamaster.Tables["CumulativeDeparture"].Rows){
				if(dr["ID"].ToString() == selecteddataseriesname){
					comboBox_MEM_dataseriesname.Items.Add((dr["Seriesnameout"].ToString()));
				}
			}
	
			foreach(DataRow dr in datamaster.Tables["Differencing"].Rows){
				if(dr["ID"].ToString() == selecteddataseriesname){
					comboBox_MEM_dataseriesname.Items.Add((dr["Seriesnameout"].ToString()));
				}
			}
	
			foreach(DataRow dr in datamaster.Tables["CurveFitting"].Rows){
				if(dr["ID"].ToString() == selecteddataseriesname){
					// Curve fitting adds two entries per row: the residuals first, then the fitted
					// curve.
					comboBox_MEM_dataseriesname.Items.Add((dr["Residualsnameout"].ToString()));
					comboBox_MEM_dataseriesname.Items.Add((dr["Curvenameout"].ToString()));
				}
			}
            
			foreach(DataRow dr in datamaster.Tables["SSA_vectors"].Rows){
				if(dr["ID"].ToString() == selecteddataseriesname){
					comboBox_MEM_dataseriesname.Items.Add((dr["RCnameoutVector"].ToString()));
				}
			}
            
			foreach(DataRow dr in datamaster.Tables["EOF_SPC_vectors"].Rows){
				if(dr["ID"].ToString() == selecteddataseriesname){
					comboBox_MEM_dataseriesname.Items.Add((dr["SPCnameoutVector"].ToString()));
				}
			}
			
			
        }// end of fill_combobox_with_datatablenames_MEM

        private void comboBox_MEM_selectseriesname_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Input and output names are both the chosen entry, and the spectrum name gets _MEMstm
			// appended, so choosing Flow puts Flow_MEMstm in the output box. With nothing
			// selected, the cast yields null and the name becomes just _MEMstm.
			selecteddataseriesname_MEM_input = (string) comboBox_MEM_dataseriesname.SelectedItem;
			selecteddataseriesname_MEM_output = (string) comboBox_MEM_dataseriesname.SelectedItem;
			selecteddataseriesname_MEM_output_spectrum = selecteddataseriesname_MEM_output + "_MEMstm";
			textBox_seriesname_MEM_spectrum_output.Text = selecteddataseriesname_MEM_output_spectrum;
		}
		
		private void textBox_seriesname_MEM_spectrum_output_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Whatever is typed here, including an empty string, replaces the suggested name. It
			// becomes the table name that the next calculation writes to and that the plot and
			// grid buttons read.
			selecteddataseriesname_MEM_output_spectrum = textBox_seriesname_MEM_spectrum_output.Text;
			
		}


		private void textBox_MEM_samplinginterval_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
	            // An empty box is left as it is and keeps the previous value.
	            MEM_sampling_interval = System.Convert.ToDouble(textBox_MEM_samplinginterval.Text);
	        }
	        catch {
	        	// Non-numeric text is rejected: the box is reset to 1 and the field set to match.
	        	// Zero and negative numbers parse and are kept as typed.
	        	if(textBox_MEM_samplinginterval.Text != ""){
		            MessageBox.Show("Please enter a real number");
		            textBox_MEM_samplinginterval.Clear();
		            textBox_MEM_samplinginterval.Text = "1";
		            MEM_sampling_interval = System.Convert.ToDouble(textBox_MEM_samplinginterval.Text);
	        	}
	        }//end try validate sampling interval
		}
		
		private void textBox_MEM_MEMorder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            try {
                // Convert.ToInt32 rejects fractions such as 3.5 as well as text, and both fall to
                // the reset to 10 below. An empty box keeps the previous order. Zero and negative
                // integers are accepted here.
                MEM_order = System.Convert.ToInt32(textBox_MEM_MEMorder.Text);
            }
            catch {
            	if(textBox_MEM_MEMorder.Text != ""){
	                MessageBox.Show("Please enter an integer");
	                textBox_MEM_MEMorder.Clear();
	                textBox_MEM_MEMorder.Text = "10";
	                MEM_order = System.Convert.ToInt32(textBox_MEM_MEMorder.Text);
            	}//end if
            }//end try validate MEM_order
			        	
		}
		
		private void textBox_MEM_nosamplingfreq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		
		
		private void button_MEM_getdefault_Click(object sender, System.EventArgs e)
		{
			// Restores all three MEM settings to their defaults: order 10, 256 frequencies and a
			// sampling interval of 1.
			get_MEM_order();
			get_MEM_nofreqencies();
			get_MEM_samplinginterval();
		}
		
		///***---*** BACKEND SUBROUTINES for MEM ***----***
		public void get_MEM_order()
		{
			int order = 10;
			double[] vector;     
			vector = this.get_oneColArray_from_datatable(datamaster,this.selecteddataseriesname_MEM_input,0);
            int numpoints = vector.Length;
            order = 10;
            if (order < 10)
            {
                order = 10; // giving a minimum AR Order in case they are accidentally small
            }//end
			// The text box and MEM_order are set together, so the validator and the calculation
			// see the same order.
			this.textBox_MEM_MEMorder.Text = Convert.ToString(order);
			MEM_order = order;
		}//end of MEM_order
		
		public void get_MEM_nofreqencies()
		{
            // Only the field is reset; no box on this form displays the number of frequencies.
            MEM_no_frequencies = 256;

        }//end get_MEM_nofreqencies
        public void get_MEM_samplinginterval()
        {
			MEM_sampling_interval = 1.0;

            textBox_MEM_samplinginterval.Text = Convert.ToString(MEM_sampling_interval);
        }
        //--------


        private void button_MEM_calculatespectrum_Click(object sender, EventArgs e)
		{
			// The wait cursor is reset to the default on each exit path below: after a finished
			// run and in both catch blocks.
			Cursor.Current = Cursors.WaitCursor;
			try
            {
			    double[] vectorin;// for generating spectrum - size of original data
			    double[] vectorout1;
			    double[] outdata;//output data from Burg_AR_Coeff
			    // All three arrays are sized from MEM_no_frequencies before any work starts, one
			    // entry per point of the frequency grid.
			    double[] freq = new double[MEM_no_frequencies];// vector that containes frequencies
			    double[] year = new double[MEM_no_frequencies];// simulates years of the spectrum
			    double[] svr = new double[MEM_no_frequencies];// periods of the spectrum output data
				

                // Column 1 of the chosen table holds the values fed to the Burg fit. An error
                // while reading it is outside the inner try and goes to the outer catch.
                vectorin = this.get_oneColArray_from_datatable(datamaster, selecteddataseriesname_MEM_input, 1);

                try{
					double variancewn;

						   // fc is twice the grid step, because the loop below adds fc * 0.5 each
						   // time, giving freq[i] = (i + 1) * fc / 2. With 256 frequencies and an
						   // interval of 1, fc = 1/256, freq[0] = 1/512 and freq[255] = 0.5, the
						   // Nyquist frequency for unit spacing.
						   double fc = ((1 / (Convert.ToDouble(MEM_no_frequencies))) / MEM_sampling_interval);// calculated the frequency vector
						   for (int i = 0; i < MEM_no_frequencies; i++)
						   {

							   if (i == 0)
							   {
								   freq[i] = fc * 0.5;
							   }
							   else
							   {
								   freq[i] = freq[i - 1] + (fc * 0.5);
							   }// end if
						   }// end for

						   // year is a 1-based index running from 1 up to the number of
						   // frequencies, one value per grid point.
						   for (int i = 0; i < MEM_no_frequencies; i++)
						   {
							   if (i == 0)
							   {
								   year[i] = 1;

							   }
							   else
							   {
								   year[i] = year[i - 1] + 1;

							   }// end second if
						   }// end second for

						   for (int i = 0; i < MEM_no_frequencies; i++)
						   {
							   // svr is the period matching each frequency: 512 for the first grid
							   // point and 2 for the last in the example above. No division by
							   // zero occurs because the grid starts at half a step.
							   svr[i] = 1 / (freq[i]);
						   }// end for

						   //this calls the Burg_AR_coeff from the MEM factory class

						   outdata = CMEM_factory.get_Burg_AR_coeff(vectorin, MEM_order, out variancewn); // output data



						   // The Burg coefficients and the white-noise variance returned through
						   // the out parameter are evaluated on the freq grid. Any exception from
						   // the fit or from this call goes to the inner catch, whose message
						   // points at the order.
						   vectorout1 = CMEM_factory.get_MEM_spectrum(outdata, freq, variancewn, MEM_sampling_interval, MEM_order, MEM_no_frequencies);



						   //save the MEM parameters

						   save_row_MEM_table(selecteddataseriesname, selecteddataseriesname_MEM_input, selecteddataseriesname_MEM_output_spectrum, MEM_sampling_interval, MEM_order);

						   // The parameter row is saved before the spectrum table is built, so it
						   // stays in place even if a later step throws.
						   update_datagridview_progress();

						   //create a new Datatable
						   //call the function get_new_datatable_in_datamaster(tablename);

						   get_new_datatable_in_datamaster(selecteddataseriesname_MEM_output_spectrum);


						   // The new empty table is filled from four arrays passed in this order:
						   // index, periods, frequencies and spectrum values.
						   get_spectrum_datatable_from_fourColArray(year, svr, freq, vectorout1, selecteddataseriesname_MEM_output_spectrum);






						   //By default we automatically open the plot window
                            if(automaticallyGeneratePlotsToolStripMenuItem.Checked == true){
							   Form_spectrum_plot form_spectrum_plot = new Form_spectrum_plot(datamaster, selecteddataseriesname_MEM_output_spectrum, this);
						       form_spectrum_plot.Show();
                            }


						   // change_viewdatatable's result sets both MEM_exists and whether the
						   // plot and grid buttons are enabled, so those buttons only become
						   // usable once the spectrum table is reported present.
						   MEM_exists = change_viewdatatable(selecteddataseriesname_MEM_output_spectrum);

						   if (MEM_exists)
						   {
							   button_MEM_plotspectrum.Enabled = true;
							   button_MEM_viewdatatable.Enabled = true;
							   this.update_progress_textbox("MEM complete");

						   }
						   else
						   {
							   button_MEM_plotspectrum.Enabled = false;
							   button_MEM_viewdatatable.Enabled = false;
							   this.update_progress_textbox("Something went wrong. The MEM is not complete");

						   }//end if
						Cursor.Current = Cursors.Default;



					}
	                catch
	                {
	                    // Returns without touching the buttons, so they keep their state from the
	                    // last run.
	                    MessageBox.Show("Something went wrong. Try selecting an order less than the length of the time series");
	                    Cursor.Current = Cursors.Default;
	                    return;
					}
				
				
			}
	        catch{
	        			// Reached when a step outside the inner try throws, such as reading the
	        			// input series. The user sees this only in the progress text box.
	        			this.update_progress_textbox("Something went wrong. The MEM is not complete");
	        			Cursor.Current = Cursors.Default;
						return;
            }
		}//end button_MEM_calculatespectrum_Click
		
		
		private void button_MEM_plotspectrum_Click(object sender, EventArgs e)
		{
			// Uses the current spectrum name, which a later combo box or text box change may
			// already have altered since the calculation ran.
			Form_spectrum_plot form_spectrum_plot = new Form_spectrum_plot(datamaster, selecteddataseriesname_MEM_output_spectrum, this);
			form_spectrum_plot.Show();	
		}
		private void button_MEM_viewdatatable_Click(object sender, EventArgs e)
		{
			// Opens the grid on the same current spectrum name as the plot button, so it is
			// subject to the same later renaming.
			Form_datagrid form_datagrid = new Form_datagrid(datamaster, selecteddataseriesname_MEM_output_spectrum);
			form_datagrid.Show();
		}



    }//end of class FormToolkit
}//end of namespace Climate_toolkit
