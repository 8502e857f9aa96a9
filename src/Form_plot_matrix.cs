using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Climate_toolkit
{
    /// <summary>
    /// One column of a matrix table (EOF PCs, SSA T-EOFs or T-PCs, AR projections) against the
    /// row number. The column number is 1-based, as the user types it.
    /// </summary>
    public partial class Form_plot_matrix : Form
    {
        public Form_plot_matrix(Cdatamaster datamaster, string selectedmatrix, int column, FormToolkit formtoolkit)
        {
            InitializeComponent();
            this.Text = selectedmatrix + " - column " + column.ToString();
            try
            {
                string name = datamaster.Tables[selectedmatrix].Columns[column - 1].ColumnName;
                double[] y = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedmatrix, column - 1);
                CChartPlot.add_series(chart_plot_matrix, name, CChartPlot.get_index(y.Length), y, SeriesChartType.Line, Color.Black);
                chart_plot_matrix.ChartAreas[0].AxisX.Title = "Index";
                chart_plot_matrix.ChartAreas[0].AxisY.Title = name;
            }
            catch
            {
                MessageBox.Show("Column " + column.ToString() + " of " + selectedmatrix + " can't be plotted.");
            }
        }
    }
}
