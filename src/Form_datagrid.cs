using System;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class Form_datagrid : Form
    {
        Cdatamaster datamaster;
        string tablename;

        /// <summary>
        /// Shows the datamaster table of the given name in a grid. A name that is not in the data
        /// set is reported in the window instead of the grid.
        /// </summary>
        public Form_datagrid(Cdatamaster datamasterToUse, string tableToShow)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            tablename = tableToShow;
            this.Text = "Data table: " + tablename;
            if (tablename != null && datamaster.Tables.Contains(tablename))
            {
                dataGridView_datagrid.DataSource = datamaster.Tables[tablename];
                label_datagrid_message.Visible = false;
            }
            else
            {
                label_datagrid_message.Text = "There is no data table named \"" + tablename + "\". Run the analysis first.";
                dataGridView_datagrid.Visible = false;
            }
        }

        private void button_datagrid_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
