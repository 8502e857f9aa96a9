using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class Form_datagrid : Form
    {
        /// <summary>
        /// Shows the datamaster table of the given name in a grid.
        /// </summary>
        public Form_datagrid(Cdatamaster datamaster, string tablename)
        {
            InitializeComponent();
            this.Text = "Data table: " + tablename;
            dataGridView_datagrid.DataSource = datamaster.Tables[tablename];
        }
    }
}
