using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class Form_import_csv : Form
    {
        Cdatamaster datamaster;
        FormToolkit formtoolkit;
        CImportDataFactory.CCsvFactory csvfactory = new CImportDataFactory.CCsvFactory();
        DataTable data;

        public Form_import_csv(Cdatamaster datamasterToUse, FormToolkit formtoolkitToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            formtoolkit = formtoolkitToUse;
        }

        /// <summary>
        /// The text file to import; Browse sets it.
        /// </summary>
        public string csvfilename
        {
            get { return textBox_import_csv_filename.Text; }
            set { textBox_import_csv_filename.Text = value; }
        }

        public string dataseriesname
        {
            get { return textBox_import_csv_dataseriesname.Text; }
            set { textBox_import_csv_dataseriesname.Text = value; }
        }

        public bool firstrowisheader
        {
            get { return checkBox_import_csv_header.Checked; }
        }

        private void button_import_csv_browse_Click(object sender, EventArgs e)
        {
            string filename = csvfactory.GetCsvFilename();
            // An empty name means no file was chosen, so the current file and preview stay as they
            // were.
            if (filename != "")
            {
                csvfilename = filename;
                load_file();
            }
        }

        /// <summary>
        /// Names the series after the file (no directory or extension, spaces to underscores) and
        /// shows the file in the preview grid.
        /// </summary>
        public void load_file()
        {
            FileInfo fileInfo = new FileInfo(csvfilename);
            // For example, "Mean temp.csv" gives "Mean_temp"; a file without an extension keeps
            // its whole name.
            dataseriesname = fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length).Replace(" ", "_");
            load_preview();
        }

        public bool load_preview()
        {
            try
            {
                data = csvfactory.csvToDataTable(csvfactory.csvToString(csvfilename), dataseriesname, firstrowisheader);
                dataGridView_import_csv_preview.DataSource = data;
                return true;
            }
            catch (Exception er)
            {
                // Shows the exception type and message, then returns false so callers can stop.
                MessageBox.Show("[" + er.GetType().Name + "] " + er.Message);
                return false;
            }
        }

        private void checkBox_import_csv_header_CheckedChanged(object sender, EventArgs e)
        {
            // Before a file is chosen there is nothing to reload.
            if (csvfilename != "")
            {
                load_preview();
            }
        }

        /// <summary>
        /// Reads the whole file again and registers it as a "vector" series the way the Excel
        /// import does. A name already in the data set leaves everything unchanged.
        /// </summary>
        public void register_series()
        {
            // The table is rebuilt from the file so it matches the current file, header choice and
            // name; if that fails, the error has been shown and nothing is registered.
            if (!load_preview())
            {
                return;
            }
            // The table that gets stored is the same object the preview grid is bound to.
            DataTable dataTable = data;
            dataTable.TableName = dataseriesname;
            // A duplicate name is skipped without a message, and the form still closes.
            if (!datamaster.Tables.Contains(dataTable.TableName))
            {
                datamaster.Tables.Add(dataTable);
                string Rawtablename = dataTable.TableName;

                formtoolkit.fill_row_sites_table(dataseriesname, Rawtablename, "vector", dataTable.Rows.Count, 0, 0);
                formtoolkit.get_rawdatatable = Rawtablename;
                formtoolkit.get_ID = dataseriesname;
                formtoolkit.get_selecteddataseriesname = dataseriesname;
                formtoolkit.setcombobox_dataseriesname(dataseriesname);
                formtoolkit.fill_combobox_with_datatablenames_selecteddataseries();
                formtoolkit.update_comboboxes();
                formtoolkit.update_describedata_tab();
                formtoolkit.update_defaults();
            }
        }

        private void button_import_csv_OK_Click(object sender, EventArgs e)
        {
            register_series();
            // Closes whether or not a series was added.
            Close();
        }

        private void button_import_csv_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
