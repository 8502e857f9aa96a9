using System;
using System.Data;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class Workspace : Form
    {
        Cdatamaster datamaster;

        /// <summary>
        /// Lists every table of the project (the "sites" table names the registered series) and
        /// shows the chosen one in the grid. The selected series is chosen first.
        /// </summary>
        public Workspace(Cdatamaster datamasterToUse, string selectedseriesToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            foreach (DataTable table in datamaster.Tables)
            {
                listBox_workspace_tables.Items.Add(table.TableName);
            }
            // The series is named by its ID; its sites row gives the table holding its data.
            string selectedtable = selectedseriesToUse;
            foreach (DataRow row in datamaster.Tables["sites"].Rows)
            {
                if (row["ID"].ToString() == selectedseriesToUse)
                {
                    selectedtable = row["DataTablename"].ToString();
                }
            }
            listBox_workspace_tables.SelectedItem = selectedtable;
        }

        private void listBox_workspace_tables_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView_workspace.DataSource = datamaster.Tables[(string)listBox_workspace_tables.SelectedItem];
        }
    }
}
