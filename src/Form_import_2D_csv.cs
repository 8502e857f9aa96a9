/*
 * Lets the user pick a text file of values and register it as a new "matrix" data series in the
 * shared datamaster. Browse fills in the file name and proposes a series name. OK calls
 * register_series, which checks the dimensions and the name, reads the file into a one-column
 * table and checks that the value count fits Dim1 x Dim2. It then adds the table and refreshes the
 * toolkit's selection, combo boxes and describe tab. The window closes only when registration
 * succeeds; otherwise the reason stays in the message label.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class Form_import_2D_csv : Form
    {
        Cdatamaster datamaster;
        FormToolkit formtoolkit;
        CImportDataFactory.CCsvFactory csvfactory = new CImportDataFactory.CCsvFactory();

        public Form_import_2D_csv(Cdatamaster datamasterToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            formtoolkit = formtoolkitToUse;
        }

        /// <summary>
        /// The vector file: one value per line, Dim1 (x, west to east) fastest, then Dim2 (y,
        /// south to north), then Dim3 (time). Browse sets it.
        /// </summary>
        public string csvfilename
        {
            get { return textBox_import_2D_csv_filename.Text; }
            set { textBox_import_2D_csv_filename.Text = value; }
        }

        public string dataseriesname
        {
            get { return textBox_import_2D_csv_dataseriesname.Text; }
            set { textBox_import_2D_csv_dataseriesname.Text = value; }
        }

        private void button_import_2D_csv_browse_Click(object sender, EventArgs e)
        {
            string filename = csvfactory.GetCsvFilename();
            // An empty name leaves both text boxes as they were.
            if (filename != "")
            {
                csvfilename = filename;
                FileInfo fileInfo = new FileInfo(filename);
                // The proposed series name is the file name without its extension, with spaces
                // turned into underscores, so "sea ice.csv" gives "sea_ice".
                dataseriesname = fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length).Replace(" ", "_");
            }
        }

        /// <summary>
        /// Reads the file into a one-column table and registers it as a "matrix" series of
        /// Dim1 x Dim2 cells and Dim3 = count / (Dim1 x Dim2) time steps. Returns false, with the
        /// reason shown in the window, when the file or the dimensions do not fit.
        /// </summary>
        public bool register_series()
        {
            int dim1, dim2;
            // This rejects any text that is not a whole number, and any value below 1, so the
            // divisor dim1 * dim2 used further down is never zero.
            if (!int.TryParse(textBox_import_2D_csv_dim1.Text, out dim1) || !int.TryParse(textBox_import_2D_csv_dim2.Text, out dim2) || dim1 < 1 || dim2 < 1)
            {
                label_import_2D_csv_message.Text = "Dim1 and Dim2 must be whole numbers of at least 1.";
                return false;
            }
            // A name already used by a table is refused here, because DataTableCollection.Add
            // would throw on a duplicate.
            if (dataseriesname == "" || datamaster.Tables.Contains(dataseriesname))
            {
                label_import_2D_csv_message.Text = "Give a data series name that is not in use yet.";
                return false;
            }
            DataTable dataTable;
            try
            {
                // Any exception from reading or parsing the file is caught, and the datamaster is
                // left unchanged.
                dataTable = csvfactory.csvToDataTable(csvfactory.csvToString(csvfilename), dataseriesname, false);
            }
            catch (Exception er)
            {
                label_import_2D_csv_message.Text = "The file could not be read: " + er.Message;
                return false;
            }
            int count = dataTable.Rows.Count;
            // For example, Dim1 = 4 and Dim2 = 3 with 120 values gives Dim3 = 10 time steps, while
            // 121 values are rejected.
            if (count % (dim1 * dim2) != 0)
            {
                label_import_2D_csv_message.Text = "The file holds " + count + " values, which is not a multiple of Dim1 x Dim2 = " + (dim1 * dim2) + ".";
                return false;
            }
            int dim3 = count / (dim1 * dim2);
            // The table is added only after every check has passed, so a failed import leaves no
            // table behind.
            datamaster.Tables.Add(dataTable);
            formtoolkit.fill_row_sites_table(dataseriesname, dataseriesname, "matrix", dim1, dim2, dim3);
            // Points the toolkit's raw table, ID and selected series at the new name before the
            // combo boxes and describe tab are refreshed from that state.
            formtoolkit.get_rawdatatable = dataseriesname;
            formtoolkit.get_ID = dataseriesname;
            formtoolkit.get_selecteddataseriesname = dataseriesname;
            formtoolkit.setcombobox_dataseriesname(dataseriesname);
            formtoolkit.fill_combobox_with_datatablenames_selecteddataseries();
            formtoolkit.update_comboboxes();
            formtoolkit.update_describedata_tab();
            return true;
        }

        private void button_import_2D_csv_OK_Click(object sender, EventArgs e)
        {
            if (register_series())
            {
                Close();
            }
        }

        private void button_import_2D_csv_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
