/*
 * Dialog that saves one table of the shared dataset to a text or CSV file the user picks. The
 * constructor fills the first combo box with site IDs. It then fills the second with the table
 * names that start with the current series name, leaving out a fixed set of analysis tables.
 * Picking a site refills that list. Picking an entry sets selectedseries, the table the save
 * button converts and writes through the toolkit form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class Form_export_csv_vector : Form
    {
        Cdatamaster datamaster;
        FormToolkit formtoolkit;
        /// <summary>
        /// Prefix used to filter table names; it is also the site ID shown in the first box.
        /// </summary>
        string dataseriesname;
        /// <summary>
        /// Name of the table to export; it starts equal to the series name passed in.
        /// </summary>
        string selectedseries;

        public Form_export_csv_vector(Cdatamaster datamasterToUse, string dataseriesnameToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            // Must be set before the filling call below, which reads this field as its prefix.
            dataseriesname = dataseriesnameToUse;
            formtoolkit = formtoolkitToUse;
            fill_combobox_with_datatablenames_export_csv_vector();
            comboBox_export_csv_vector_dataseriesname.Text = dataseriesname;
            comboBox_export_csv_vector_dataseriesname.SelectedText = dataseriesname.ToString();

            fill_combobox_with_datatablenames_export_csv_vector_seriesnames();
            comboBox_export_csv_vector_selectseries.SelectedText = dataseriesname.ToString();
            selectedseries = dataseriesname;
            // The output list stays disabled when no site name is shown.
            if (comboBox_export_csv_vector_dataseriesname.Text == "")
            {
                comboBox_export_csv_vector_selectseries.Enabled = false;
            }
            else
            {
                comboBox_export_csv_vector_selectseries.Enabled = true;
            }
        }

        // Fill the data series combo box with the site IDs of the experiment
        public void fill_combobox_with_datatablenames_export_csv_vector()
        {
            comboBox_export_csv_vector_dataseriesname.Items.Clear();
            // Items follow the row order of the sites table.
            foreach (DataRow rowsites in datamaster.Tables["sites"].Rows)
            {
                comboBox_export_csv_vector_dataseriesname.Items.Add(rowsites["SiteID"].ToString());
            }
        }

        public void fill_combobox_with_datatablenames_export_csv_vector_seriesnames()
        {
            comboBox_export_csv_vector_selectseries.Items.Clear();
            foreach (DataTable tablename in datamaster.Tables)
            {
                // Leaves out the named analysis tables, so only series tables remain as
                // candidates.
                if (tablename.TableName != "sites" & tablename.TableName != "preprocess" & tablename.TableName != "stationarity" & tablename.TableName != "Fourier"
                  & tablename.TableName != "SSA" & tablename.TableName != "EOF" & tablename.TableName != "Regression" & tablename.TableName != "AR"
                  & tablename.TableName != "Projection" & tablename.TableName != "ProjectionSum")
                {
                    // Guards Substring, which would throw when the name is shorter than the
                    // prefix; for example, with prefix "S12", the table "S1" is skipped.
                    if (tablename.TableName.Length >= dataseriesname.Length) //only add tables with the correct name
                    {
                        // This is a plain prefix test, so with prefix "S1" both "S1_x" and "S10"
                        // are listed.
                        if (tablename.TableName.Substring(0, dataseriesname.Length) == dataseriesname)
                        {
                            comboBox_export_csv_vector_selectseries.Items.Add(tablename.TableName);
                        }
                    }
                }
            }
        }

        private void comboBox_export_csv_vector_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataseriesname = comboBox_export_csv_vector_dataseriesname.SelectedItem.ToString();
            fill_combobox_with_datatablenames_export_csv_vector_seriesnames();
            // When a table named exactly like the site is listed, this selects it. The output
            // handler then copies it into selectedseries.
            comboBox_export_csv_vector_selectseries.SelectedItem = dataseriesname;
        }

        private void button_export_csv_vector_selectfile_Click(object sender, EventArgs e)
        {
            int nrow;
            int ncol;
            get_selected_output_dimensions(out nrow, out ncol);
            string[,] roworder;
   

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = ("txt");
            saveFileDialog1.Filter = "TXT file (*.txt)|*.txt| CSV file (*.csv)|*.csv";
            saveFileDialog1.Title = "Save File";
            // Cancelling the dialog writes nothing.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any exception from building the array or from writing the file ends in the
                    // single message below.
                    roworder = formtoolkit.get_stringArray_from_datatable(datamaster, selectedseries);
                    formtoolkit.write_2D_array_string_csv(roworder, saveFileDialog1.FileName);
                }
                catch
                {
                    MessageBox.Show("File didn't export correctly");
                }
            }
        }

        private void comboBox_export_csv_vector_selectseries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set when a list item is picked; until then it is the series the window opened with.
            selectedseries = comboBox_export_csv_vector_selectseries.Text;
        }

        private void button_export_csv_vector_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both counts stay 0 when no table matches selectedseries.
        /// </summary>
        private void get_selected_output_dimensions(out int nrow, out int ncol)
        {
            nrow = 0;
            ncol = 0;
            foreach (DataTable tablename in datamaster.Tables)
            {
                if (tablename.TableName == selectedseries)
                {
                    nrow = tablename.Rows.Count;
                    ncol = tablename.Columns.Count;
                }
            }
        }
    }
}
