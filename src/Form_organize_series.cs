/*
 * Fills a grid with one analysis tool name per row in its bold first column, beside the checkbox
 * columns, and keeps the supplied data master.
 */
using System.Windows.Forms;


namespace Climate_toolkit
{
    public partial class Form_organize_series : Form
    {


        public Form_organize_series(Cdatamaster datamasterToUse)
        {
            InitializeComponent();
            datamaster = datamasterToUse;
            string[] toolsavailable = { "Interpolation", "Standardization", "Cumulative Departure", "ACF", "Differencing", "Curve Fitting", "Fourier Analysis", "MEM", "SSA",
                                 "EOF Analysis", "Regression and Correlation", "CCF", "AR modeling", "Project Series" };
            for (int i = 0; i < toolsavailable.Length; i++)
            {
                // The grid starts with no data rows, so the row just added sits at index i.
                dataGridView_organizeseries.Rows.Add();
                dataGridView_organizeseries.Rows[i].Cells[0].Value = toolsavailable[i];
            }


        }

    }
}
