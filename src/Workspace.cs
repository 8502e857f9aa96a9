using System;
using System.Data;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class Workspace : Form
    {
        Cdatamaster datamaster;
        string selectedseries;

        /// <summary>
        /// Lists every table of the project (the "sites" table names the registered series) and
        /// shows the chosen one in the grid. The selected series is named at the top and chosen
        /// first; with none, the "sites" table is.
        /// </summary>
        public Workspace(Cdatamaster datamasterToUse, string selectedseriesToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            selectedseries = selectedseriesToUse;
            label_workspace_selectedseries.Text = "Selected series: " + (string.IsNullOrEmpty(selectedseries) ? "(none)" : selectedseries);
            foreach (DataTable table in datamaster.Tables)
            {
                listBox_workspace_tables.Items.Add(table.TableName);
            }
            // The series is named by its ID; its sites row gives the table holding its data.
            string selectedtable = selectedseries;
            foreach (DataRow row in datamaster.Tables["sites"].Rows)
            {
                if (row["ID"].ToString() == selectedseries)
                {
                    selectedtable = row["DataTablename"].ToString();
                }
            }
            if (selectedtable != null && listBox_workspace_tables.Items.Contains(selectedtable))
            {
                listBox_workspace_tables.SelectedItem = selectedtable;
            }
            else if (listBox_workspace_tables.Items.Contains("sites"))
            {
                listBox_workspace_tables.SelectedItem = "sites";
            }
        }

        private void listBox_workspace_tables_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tablename = (string)listBox_workspace_tables.SelectedItem;
            if (tablename != null && datamaster.Tables.Contains(tablename))
            {
                dataGridView_workspace.DataSource = datamaster.Tables[tablename];
            }
        }

        private void button_workspace_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
