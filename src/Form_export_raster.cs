 /*
  * Exports one data series as an ASCII raster. The user picks a data series name from the SiteID
  * column, then a table whose name starts with that name, and types the four header values. Each
  * header box's Validating handler parses its text into a field, so xll, yll, cellsize and nodata
  * stay 0 until that box has been validated. Clicking the save button reads the matrix dimensions
  * from the sites table and asks for a .asc path. It then fills a two-dimensional array from the
  * first column of the chosen series and passes it with the header values to the toolkit's raster
  * writer.
  */
 using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;



namespace Climate_toolkit
{
    public partial class Form_export_raster : Form
    {
        //
        //********************************  VARIABLES  ***************************************************
        //
        public Form_export_raster(Cdatamaster datamasterToUse, string dataseriesnameToUse, FormToolkit formtoolkitToUse)
        {
            //
            //drawing form
            //
            InitializeComponent();

            //
            //loading input objects
            //
            datamaster = datamasterToUse;
            // dataseriesname sets the prefix filter for the series list and selects the sites row
            // that later supplies the raster dimensions.
            dataseriesname = dataseriesnameToUse;
            formtoolkit = formtoolkitToUse;
            //
            //initial drawing based on input
            //
            //
            //Data series name combobox
            //
            fill_combobox_with_datatablenames_export_raster();
            // The name is applied as combobox text, not by index, so it is shown even before the
            // user picks an item.
            comboBox_export_raster_dataseriesname.Text = dataseriesname;
            comboBox_export_raster_dataseriesname.SelectedText = dataseriesname.ToString();
            //
            //series to export combobox
            //
            fill_combobox_with_datatablenames_export_raster_seriesnames();
            // selectedseries starts as the data series name itself, so exporting without touching
            // the second combobox reads the table of that exact name.
            comboBox_export_raster_select_series.SelectedText = dataseriesname.ToString();
            selectedseries = dataseriesname;
            // The series list stays disabled while no name is set; once a name is shown, the user
            // can choose a derived table.
            if (comboBox_export_raster_dataseriesname.Text == "")
            {
                comboBox_export_raster_select_series.Enabled = false;
            }
            else
            {
                comboBox_export_raster_select_series.Enabled = true;
            }


        }
        //
        //********************************  METHODS  ***************************************************
        //

        public void fill_combobox_with_datatablenames_export_raster()
        {
            // Clearing first keeps repeated calls from duplicating entries.
            comboBox_export_raster_dataseriesname.Items.Clear();
            foreach (DataRow dr in datamaster.Tables["sites"].Rows)
            {
                comboBox_export_raster_dataseriesname.Items.Add(dr["SiteID"].ToString());
            }

        }

        /// <summary>
        /// Lists every table whose name begins with the current dataseriesname, skipping the fixed
        /// set of analysis tables. With dataseriesname "S1", the tables "S1" and "S1_std" are
        /// listed, and so is "S10", because only the prefix is compared.
        /// </summary>
        public void fill_combobox_with_datatablenames_export_raster_seriesnames()
        {
            comboBox_export_raster_select_series.Items.Clear();
            foreach (DataTable dt in datamaster.Tables)
            {
                if (dt.TableName != "sites"
                    & dt.TableName != "preprocess"
                    & dt.TableName != "stationarity"
                    & dt.TableName != "Fourier"
                    & dt.TableName != "SSA"
                    & dt.TableName != "EOF"
                    & dt.TableName != "Regression"
                    & dt.TableName != "AR"
                    & dt.TableName != "Projection"
                    & dt.TableName != "ProjectionSum"
                    )

                    if (dt.TableName.Length >= dataseriesname.Length)
                    {
                        // The length check above keeps Substring from throwing on table names
                        // shorter than the prefix.
                        if (dt.TableName.Substring(0, dataseriesname.Length) == dataseriesname)
                        {
                            comboBox_export_raster_select_series.Items.Add(dt.TableName);

                        }
                    }

            }
        }



        //**************************************   COMBOBOXES    *************************************************

        private void comboBox_export_raster_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the name rebuilds the series list for the new prefix. It then selects the
            // table named exactly like the name; when that table is present, the other combobox's
            // handler updates selectedseries.
            dataseriesname = comboBox_export_raster_dataseriesname.SelectedItem.ToString();
            fill_combobox_with_datatablenames_export_raster_seriesnames();
            comboBox_export_raster_select_series.SelectedItem = dataseriesname;
        }

        //************************************************************************
        private void button_export_raster_select_save_file_Click(object sender, EventArgs e)
        {       
            // Dimensions come from the sites row for the data series chosen in the window. Without a
            // matching matrix row both stay 0 and the array is empty.
            get_selected_output_dimensions(out firstloop, out secondloop);
            // For example, Dim1 2 and Dim2 3 give a 2 by 3 array, which is filled from six values.
            double[,] rasterArray = new double[firstloop,secondloop]; 
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "asc";
            saveFileDialog1.Filter = "Save File (*.asc)| *.asc";
            saveFileDialog1.Title = "Save File";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only column 0 of the selected series table is read, and it must hold at least
                // firstloop * secondloop values.
                double[] temp_oneColArray = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedseries, 0);
                int kk = 0;
                // The inner loop runs over the first index, so the column fills the array down the
                // first dimension before moving across. With values a,b,c,d,e,f this gives
                // [0,0]=a, [1,0]=b, [0,1]=c, [1,1]=d, [0,2]=e, [1,2]=f.
                for (int jj = 0; jj < secondloop; jj++)
                {
                    for (int ii = 0; ii < firstloop; ii++)
                    {
                        rasterArray[ii, jj] = temp_oneColArray[kk];
                        kk++;
                    }
                }                 
                // Header values come from the fields set by the Validating handlers, not from the
                // textbox text at click time.
                formtoolkit.write_ascii_raster(rasterArray, saveFileDialog1.FileName, xll, yll, cellsize, nodata);
                
            }

        } 



        private string dataseriesname;
        private string selectedseries;
        /// <summary>
        /// Raster header values. Each is written only by its textbox's Validating handler and is 0
        /// until then.
        /// </summary>
        double xll;
        double yll;
        double cellsize;
        double nodata;
        /// <summary>
        /// Raster dimensions, read again from the sites table on each save click.
        /// </summary>
        int firstloop;
        int secondloop;    
        //
        //********************************  INITIALIZE COMPONENTS AND VARIABLES  ***************************************************
        //
        private Cdatamaster datamaster;      
        private FormToolkit formtoolkit;
        //
        //********************************  BUTTONS  ***************************************************
        //
        private void button_export_raster_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboBox_export_raster_select_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The export reads the series chosen here, or the one the window opened with.
            selectedseries = comboBox_export_raster_select_series.Text;
        }

        private void textBox_export_raster_xllcorner_Validating(object sender, CancelEventArgs e)
        {
            // On a failed parse, TryParse has already set xll to 0, so resetting the text to "0"
            // keeps the box and the field in agreement. The event is never cancelled, so focus can
            // always leave the box.
            if (!double.TryParse(textBox_export_raster_xllcorner.Text, out xll))
            {
                textBox_export_raster_xllcorner.Text = "0";
            }
        }

        private void textBox_export_raster_yllcorner_Validating(object sender, CancelEventArgs e)
        {
            // Same pattern as the X box: an unparsable entry becomes 0 in both the field and the
            // text.
            if (!double.TryParse(textBox_export_raster_yllcorner.Text, out yll))
            {
                textBox_export_raster_yllcorner.Text = "0";
            }
        }

        private void textBox_export_raster_cellsize_Validating(object sender, CancelEventArgs e)
        {
            // An unparsable cell size becomes 0 in both the field and the text.
            if (!double.TryParse(textBox_export_raster_cellsize.Text, out cellsize))
            {
                textBox_export_raster_cellsize.Text = "0";
            }
        }

        private void textBox_export_raster_NODATAvalue_Validating(object sender, CancelEventArgs e)
        {
            // An unparsable NODATA value becomes 0 in both the field and the text.
            if (!double.TryParse(textBox_export_raster_nodata.Text, out nodata))
            {
                textBox_export_raster_nodata.Text = "0";
            }
        }


        /// <summary>
        /// Finds the sites row whose ID equals dataseriesname and whose DataForm is "matrix". Dim1
        /// becomes the row count and Dim2 the column count, and the break means any later matching
        /// row is ignored.
        /// </summary>
        private void get_selected_output_dimensions(out int nrow, out int ncol)
        {
            

            nrow = 0;
            ncol = 0;

            foreach (DataRow dr in datamaster.Tables["sites"].Rows)
            {
                if (dr["ID"].ToString() == this.dataseriesname &
                    dr["DataForm"].ToString() == "matrix")
                {
                    nrow = Convert.ToInt32(dr["Dim1"]);
                    ncol = Convert.ToInt32(dr["Dim2"]);
                    break;
                }
            }
        }


    }
}
