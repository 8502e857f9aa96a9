/*
 * Collects the points a later interpolation step will use, working from one data series in the
 * shared data master. Start and end default to the minimum and maximum of the series' first
 * column. Each text box's TextChanged handler parses its text into a private field. The preview
 * button builds evenly spaced points from those fields and lists them in the grid. The done button
 * copies the fields into the FormToolkit and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class Form_interpolation_details : Form
    {

        /// <summary>
        /// The data master and toolkit come from the caller; the toolkit both supplies the series
        /// column and later receives the chosen settings.
        /// </summary>
        private Cdatamaster datamaster;
        private FormToolkit formtoolkit;
        private string selecteddataseries;
        private string interpmethod;


        /// <summary>
        /// Each field holds the last text that parsed; a box that has not parsed yet leaves its
        /// field at the default 0.
        /// </summary>
        private double interp_startdate;
        private double interp_enddate;
        private int interp_numpoints;


        /// <summary>
        /// Values of column 0 of the selected series, with their smallest and largest values kept
        /// as the default start and end.
        /// </summary>
        private double[] x;
        private double start;
        private double end;
        private double fp0;
        private double fpn;

        public Form_interpolation_details(Cdatamaster datamasterToUse, FormToolkit formtoolkitToUse, string selecteddataseriesToUse, string interpmethod)
        {
            InitializeComponent();

            datamaster = datamasterToUse;
            formtoolkit = formtoolkitToUse;
            selecteddataseries = selecteddataseriesToUse;

            x = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 0);
            // Min and Max throw InvalidOperationException if the column comes back empty.
            start = x.Min();
            end = x.Max();
          
            // Setting Text fires the TextChanged handlers, so interp_startdate and interp_enddate
            // are filled here. For example, a column of 1990, 1995, 2000 gives 1990 and 2000.
            textBox_define_points_start_date.Text = start.ToString();
            textBox_define_points_end_date.Text = end.ToString();
        }

        private void dataseriesname_Click(object sender, EventArgs e)
        {

        }

        #region get user input for interpolation
        private void radioButton_load_points_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_load_points.Checked)
            {
                textBox_define_points_start_date.Enabled = false;
                textBox_define_points_end_date.Enabled = false;
                textBox_define_points_number_points.Enabled = false;
           
            }

            // Going back to defined points re-enables the boxes and resets start and end to the
            // data range. Their TextChanged handlers then overwrite the parsed fields, but the
            // number of points keeps its last value.
            if (!radioButton_load_points.Checked)
            {
                textBox_define_points_start_date.Enabled = true;
                textBox_define_points_end_date.Enabled = true;
                textBox_define_points_number_points.Enabled = true;
                textBox_define_points_start_date.Text = start.ToString();
                textBox_define_points_end_date.Text = end.ToString();
            }

        }
        private void radioButton_define_points_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void textBox_define_points_start_date_TextChanged(object sender, EventArgs e)
        {
            string definestartdate = textBox_define_points_start_date.Text;
            // A failed parse is swallowed, so the field keeps its earlier value. Typing "12" then
            // "12x" leaves 12, and clearing the box leaves the last good number.
            try
            {
                interp_startdate = Convert.ToDouble(definestartdate);
            }
            catch { }

        }
        private void textBox_define_points_end_date_TextChanged(object sender, EventArgs e)
        {
            string defineenddate = textBox_define_points_end_date.Text;
            try
            {
                interp_enddate = Convert.ToDouble(defineenddate);
            }
            catch { }
        }
        private void textBox_define_points_number_points_TextChanged(object sender, EventArgs e)
        {
            string definenumberpoints = textBox_define_points_number_points.Text;
            try
            {
                interp_numpoints = Convert.ToInt32(definenumberpoints);
            }
            catch { }
        }
        #endregion


        #region return functions for interpolation by the user
        public double startdate
        {
            get { return interp_startdate; }
        }

        public double enddate
        {
            get { return interp_enddate; }
        }

        public int numpoints
        {
            get { return interp_numpoints; }
        }

        public double fp0_method
        {
            get { return fp0; }
        }

        public double fpn_method
        {
            get { return fpn; }
        }

        #endregion

        private void button_interp_details_ok_Click(object sender, EventArgs e)
        {
            #region pass user input to interpolation method class
            formtoolkit.get_interp_startdate = startdate;
            formtoolkit.get_interp_enddate = enddate;
            formtoolkit.get_interp_numpoints = numpoints;
            formtoolkit.get_fp0 = fp0_method;
            formtoolkit.get_fpn = fpn_method;

            // interp_numpoints stays 0 until a count is typed, so with no count the toolkit still
            // gets the values but change_interp_button is not called.
            if(numpoints > 0)
            {
                formtoolkit.change_interp_button();
            }
            #endregion

            Close();
        }

        private void textBox_interpdetails_fp0_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_interpdetails_fpn_TextChanged(object sender, EventArgs e)
        {

        }

        private void button_browse_Click(object sender, EventArgs e)
        {

        }

        private void button_viewinterpolationpoints_Click(object sender, EventArgs e)
        {

            if (radioButton_define_points.Checked)
            {
                try
                {
                    double[] xinter;
                    // Uses the last parsed start, end and count; any exception from here through
                    // filling the grid ends in the message box.
                    xinter = CPreprocessDataFactory.CInterpolationFactory.get_intervals_for_interpolation(interp_startdate, interp_enddate, interp_numpoints);

                    int xinterlen = xinter.Length;

                    // Clearing first stops repeated previews from appending rows, so row j lines
                    // up with point j in the loop below.
                    dataGridView_inpolationpoints.Rows.Clear();

                    for (int j = 0; j < xinterlen; j++)
                    {
                        dataGridView_inpolationpoints.Rows.Add();
                        {
                            dataGridView_inpolationpoints.Rows[j].Cells[0].Value = xinter[j];
                        }
                    }


                }
                catch
                {
                    MessageBox.Show("Something went wrong. The points can't be shown");
                }
            }


        }

    }
}
