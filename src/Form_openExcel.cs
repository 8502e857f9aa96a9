/*
 * Lets the user pick a spreadsheet file, lists its worksheets over an OLE DB connection, previews
 * a limited number of rows in the grid, and on OK reads the whole sheet into a DataTable that is
 * added to the shared Cdatamaster dataset and announced to the FormToolkit. GetConnectionString
 * reads textBoxFilename.Tag, which only buttonOpen_Click sets to the dialog's filter index, so
 * Browse must succeed before any load. The column-name and row-count text boxes copy their values
 * into private fields in Validating handlers, and load_excel reads those fields when it runs. The
 * data field is replaced on every load, and the table handed to the dataset comes from the final
 * full read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
namespace Climate_toolkit
{
public partial class Form_openExcel :Form
{
    /// <summary>
    /// Names given to the first two columns when the sheet has no header row; the Validating
    /// handlers replace them with the text box contents.
    /// </summary>
    private string col0name = "time";
    private string col1name = "value";
    /// <summary>
    /// Row limit for previews; load_excel treats -1 as no limit.
    /// </summary>
    private int numberOfRows = 100;

    /// <summary>
    /// datamaster receives the loaded table and formtoolkit is refreshed, but only when OK
    /// succeeds.
    /// </summary>
    public Form_openExcel(Cdatamaster datamasterToUse, FormToolkit formtoolkitToUse)
    {
        InitializeComponent();
        dataGridView_openexcel.AutoGenerateColumns = true;
        data = new DataTable();
        datamaster = datamasterToUse;
        formtoolkit = formtoolkitToUse;
    }

    private void label1_Click(object sender, EventArgs e)
    {

    }

    private void label3_Click(object sender, EventArgs e)
    {

    }
    string Rawtablename;
    string excelfilename;
    string dirExcel;
    string fileNevExcel;
    string FileNevExcel;

    Cdatamaster datamaster;
    FormToolkit formtoolkit;

    /// <summary>
    /// Chooses the Extended Properties string from the file-dialog filter index, then the provider
    /// from that string. For example, filter 2 (xlsx) gives "Excel 12.0 Xml" with the ACE provider,
    /// filter 1 (xls) gives "Excel 8.0" with Jet, and filter 3 (all files) gives "Excel 12.0".
    /// </summary>
    private string GetConnectionString()
    {   
        string strfile = textBoxFilename.Text;
        string[] ConnString =new string[] {
            "Excel 8.0",
            "Excel 12.0 Xml",
            "Excel 12.0",
            "Excel 12.0 Macro",
            "Excel 5.0" };
        // Tag holds the 1-based filter index, so 1 maps to element 0; the unboxing cast needs Tag
        // to already hold an int.
        string strline = ConnString[(int)this.textBoxFilename.Tag - 1];
        bool bolHeader = checkBoxHeader.Checked;
        OleDbConnectionStringBuilder obj = new OleDbConnectionStringBuilder();
        obj.DataSource = strfile;
        if (strline == "Excel 5.0" || strline == "Excel 8.0")
        {
            obj.Provider = "Microsoft.Jet.OLEDB.4.0";
        }
        else
        {
            obj.Provider = "Microsoft.ACE.OLEDB.12.0";
        }
        // HDR=Yes makes the driver use the first row as column names; with HDR=No that row is read
        // as data and the driver assigns its own names.
        obj["Extended Properties"] = strline + ";HDR=" + (bolHeader ? "Yes" : "No");
        return obj.ConnectionString; 
    }

    private void buttonOpen_Click(object sender, EventArgs e)
    {
        OpenFileDialog fd = new OpenFileDialog();
        fd.InitialDirectory = Application.ExecutablePath;
        fd.Filter = "XLS files (*.xls)|*.xls|  XLSX files (*.xlsx)|*.xlsx|   All files (*.*)|*.*";
        if (fd.ShowDialog(this) == DialogResult.OK)
        {
            buttonRead.Enabled = false;
            dataGridView_openexcel.DataSource = null;
            textBoxFilename.Text = fd.FileName;
            // Stored for GetConnectionString, which runs below and again on every load.
            this.textBoxFilename.Tag = fd.FilterIndex;
            textBox_dataseriesname.Text = textBoxFilename.Text;
            // get_dataseriesname reads textBox_dataseriesname, so the full path is written there
            // first.
            get_dataseriesname();// remove the path and .xls from filename to be the Data series name                        
            this.comboBoxSheet.Items.Clear();
            try
            {
                // The "Tables" schema lists the workbook's sheets; each TABLE_NAME is what
                // load_excel later queries.
                using (OleDbConnection conn = new OleDbConnection(this.GetConnectionString()))
                {
                    conn.Open();
                    using (DataTable sheets = conn.GetSchema("Tables"))
                    {
                        foreach (DataRow item in sheets.Rows)
                        {                            
                            this.comboBoxSheet.Items.Add((string)item["TABLE_NAME"]);
                        }
                    }
                }
                if (this.comboBoxSheet.Items.Count == 0)
                {
                    // An empty workbook is routed into the same message box as connection errors.
                    throw new Exception("Excel file has no sheets!");
                }
                this.comboBoxSheet.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                MessageBox.Show("[" + er.GetType().Name + "] " + er.Message + er.StackTrace);
            }
            // Reached even after an error; load_excel then reports its own failure.
            buttonRead.Enabled = true;
            buttonRead.Focus();
            textBox_col0name.Enabled = true;
            textBox_col1name.Enabled = true;
            // Each new file resets the preview limit to 100 rows.
            textBox_numrows_preview.Text = "100";
            numberOfRows = 100;
            load_excel(numberOfRows);
        }
    }
    /// <summary>
    /// Turns the full path into a series name by dropping the folder and extension and replacing
    /// spaces, e.g. "C:\data\rain gauge.xls" becomes "rain_gauge".
    /// </summary>
    private void get_dataseriesname()
    {                       
        excelfilename = textBox_dataseriesname.Text;
        FileInfo fileInfo = new FileInfo(excelfilename);
        dirExcel = fileInfo.DirectoryName.ToString();
        FileNevExcel = fileInfo.Name;
        textBox_dataseriesname.Text = fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length).Replace(" ", "_");                
    }

    private void checkBoxHeader_CheckedChanged(object sender, EventArgs e)
    {

    }  

    private void buttonRead_Click(object sender, EventArgs e)
    {
        load_excel(numberOfRows);
    }
    /// <summary>
    /// Replaced and disposed on each load, so the grid and buttonOK_Click always see the latest
    /// read.
    /// </summary>
    DataTable data = new DataTable();
    private bool load_excel(int numberOfRows)
    {
        try
        {
            data.Dispose();
            data = new DataTable();
            // Binding the empty table first clears the grid before the query runs.
            dataGridView_openexcel.DataSource = data;


            string strSQL="";
            using (OleDbConnection con = new OleDbConnection(GetConnectionString()))
            {
                con.Open();

                // Stripping ']' keeps the name inside the bracketed identifier; with nothing
                // selected the name is empty and the query fails into the catch.
                string sheetName = ((string)comboBoxSheet.SelectedItem ?? "").Replace("]", "");

                // Both branches build the same query; the header choice takes effect only through
                // HDR in the connection string.
                if (checkBoxHeader.Checked)
                {
                    if (numberOfRows ==-1)
                    { 
                        strSQL = "select * from [" + sheetName + "]";
                    }
                    else
                    {
                        // With 100 rows and sheet "Sheet1$" this gives "select top 100 * from
                        // [Sheet1$]".
                        strSQL = "select top " + numberOfRows + " * from [" + sheetName + "]";
                    }
                }
                else
                {
                    if (numberOfRows == -1)
                    {
                        strSQL = "select * from [" + sheetName + "]";
                    }
                    else
                    {
                        strSQL = "select top " + numberOfRows + " * from [" + sheetName + "]";
                    }                
                }
                using (OleDbDataAdapter obj = new OleDbDataAdapter(strSQL, con))
                {
                    obj.Fill(data);
                }                
                con.Close();      
                // Only the first two columns are renamed, and only without a header; a sheet with
                // fewer than two columns throws here and the load returns false.
                if(!checkBoxHeader.Checked)
                {
                    data.Columns[0].ColumnName = col0name;
                    data.Columns[1].ColumnName = col1name;
                }             
                // Mono's grid makes its columns only when a table is bound, so bind the filled one again.
                dataGridView_openexcel.DataSource = null;
                dataGridView_openexcel.DataSource = data;
            }
        }
        catch (Exception er)
        {
            MessageBox.Show("[" + er.GetType().Name + "] " + er.Message + er.StackTrace);
            // false stops buttonOK_Click before anything reaches the dataset.
            return false;
        }
        return true;
    }

    private void comboBoxSheet_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void label4_Click(object sender, EventArgs e)
    {

    }

    private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    private void bindingSource1_CurrentChanged(object sender, EventArgs e)
    {

    }

    private void textBoxFilename_TextChanged(object sender, EventArgs e)
    {

    }

    private void label4_Click_1(object sender, EventArgs e)
    {

    }

    private void button3_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Form_openExcel_Load(object sender, EventArgs e)
    {

    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
        // A full reload, so the stored table holds every row and reflects the current sheet,
        // header and column-name settings.
        if (!load_excel(-1))//-1 means all of the data
        {
            return;
        }

        // Select the data table.                                
        DataTable dataTable = data;
        // The series name doubles as the table's key in datamaster.Tables.
        dataTable.TableName = textBox_dataseriesname.Text;
        // check if dataset already contains datatabel with same name
        if (!datamaster.Tables.Contains(dataTable.TableName))
        {
            // Add to dataset.
            datamaster.Tables.Add(dataTable);
            Rawtablename = dataTable.TableName;

            // Registers the series with the row count of the full table, before the toolkit's
            // combo boxes are refilled to include it.
            formtoolkit.fill_row_sites_table(textBox_dataseriesname.Text, Rawtablename, "vector", dataTable.Rows.Count, 0,0);
            formtoolkit.get_rawdatatable = Rawtablename;
            formtoolkit.get_ID = textBox_dataseriesname.Text;
            formtoolkit.get_selecteddataseriesname = textBox_dataseriesname.Text;
            formtoolkit.get_rawdatatable = Rawtablename;
            formtoolkit.setcombobox_dataseriesname(textBox_dataseriesname.Text);
            formtoolkit.fill_combobox_with_datatablenames_selecteddataseries();
            formtoolkit.fill_combobox_with_datatablenames_predictand_selecteddataseries();
            formtoolkit.fill_combobox_with_datatablenames_Describe_data();
            formtoolkit.fill_combobox_with_datatablenames_preprocess_data();
            formtoolkit.fill_combobox_with_datatablenames_interpolate_data();
            formtoolkit.fill_combobox_with_datatablenames_standardize_data();
            formtoolkit.fill_combobox_with_datatablenames_cumulative_departure();
            formtoolkit.fill_combobox_with_datatablenames_spectralanalysis();
            formtoolkit.fill_combobox_with_datatablenames_MEM();
            formtoolkit.fill_combobox_with_datatablenames_SSA();
            formtoolkit.fill_combobox_with_datatablenames_ACF();
            formtoolkit.fill_combobox_with_datatablenames_detrend();
            formtoolkit.fill_combobox_with_datatablenames_differencing();
            formtoolkit.fill_combobox_with_datatablenames_SSA();
            formtoolkit.fill_combobox_with_datatablenames_AR();
            formtoolkit.fill_combobox_with_datatablenames_regression_predictor();
            formtoolkit.set_comboboxes_to_new_series();           
            formtoolkit.update_defaults();
        }
        else
        {
            MessageBox.Show("This data series has already been read");
        }
        // The form closes whether the table was added or already present.
        Close();       
    }
    private void textBox_numrows_TextChanged(object sender, EventArgs e)
    {

    }

    private void buttonRead_Validating(object sender, CancelEventArgs e)
    {


    }

    /// <summary>
    /// On bad input numberOfRows keeps its previous value and validation is not cancelled, so focus
    /// still moves on.
    /// </summary>
    private void textBox_numrows_Preview(object sender, CancelEventArgs e)
    {
        string st = textBox_numrows_preview.Text.Trim();        
        int num;
        bool isnum = int.TryParse(st, out num);
        if (isnum)
        {
            numberOfRows = Convert.ToInt32(st);
        }
        else
        {
            MessageBox.Show("Must be an integer");
        }

    }

    /// <summary>
    /// The name takes effect at the next load_excel, and only when the header box is unchecked.
    /// </summary>
    private void Column_1_name_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            col0name = textBox_col0name.Text;
        }
        catch
        {
        }

    }

    /// <summary>
    /// Same as for the first column; the value is used for column index 1.
    /// </summary>
    private void Column_2_name_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            col1name = textBox_col1name.Text;
        }
        catch
        {
        }

    }
}
}
