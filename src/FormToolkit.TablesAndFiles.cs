/*
 * Keeps one shared DataSet, datamaster, as the project's store: each analysis run is logged as a
 * row in a table for its operation, result arrays are copied into and out of named DataTables, and
 * the whole DataSet is saved and loaded as GZip-compressed XML with its schema. Every save_row_*
 * method follows one pattern: remove the first row whose output-name column equals the new output
 * name, then add a row keyed by get_next_primarykey, leaving that key in the shared primarykey
 * field. Most array helpers add their columns first, tolerating columns already present, and then
 * add one row per array index. Save and Save As write the same compressed format. Open removes
 * every table before reading, so only the file's tables remain, and then refreshes the form from
 * them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters;



namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {
        /// <summary>
        /// One past the largest key in the table, so a new row's key is unique there; 1 for an
        /// empty table.
        /// </summary>
        private int get_next_primarykey(DataTable table)
        {
            // Starting at 0 makes an empty table give 1. Column 0 is read as the key whatever its
            // name, so each table passed here must keep its key in its first column.
            int key = 0;
            foreach (DataRow dr in table.Rows)
            {
                // Gaps are not filled: keys 1, 2 and 5 give 6. A key removed from the top is given
                // out again, though: with keys 1, 2 and 3, replacing the row with key 3 removes it
                // first, so the new row gets 3.
                key = Math.Max(key, Convert.ToInt32(dr[0]));
            }
            return key + 1;
        }

        /// <summary>
        /// Records a curve-fitting run in the CurveFitting table, replacing any earlier row with
        /// the same residuals output name. The key rule and the replace-by-output-name rule are
        /// the same in every save_row_* method below.
        /// </summary>
        public void save_row_curvefitting_table(string dataseriesname, string seriesnamein, string curvenameout, string residualsnameout, string method)
        {
            // The new key is one past the largest key left in this table (get_next_primarykey).
            foreach (DataRow dr in datamaster.Tables["CurveFitting"].Rows)
            {
                if (dr["Residualsnameout"].ToString() == residualsnameout)
                {
                    datamaster.Tables["CurveFitting"].Rows.Remove(dr);
                    // This leaves the loop right after Remove, so enumeration does not go on over
                    // the changed row collection.
                    break;
                }
            }
            {
                // NewRow gives a row with this table's columns that is not yet in Rows, so the key
                // scan on the next line does not count it.
                DataRow dr = datamaster.Tables["CurveFitting"].NewRow();
                // primarykey is a field shared by every save_row_* method, so after any of them it
                // holds the key of the row that method just added.
                primarykey = get_next_primarykey(datamaster.Tables["CurveFitting"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["Curvenameout"] = curvenameout;
                dr["Residualsnameout"] = residualsnameout;
                dr["Method"] = method;
                // Each operation table stores its own fixed tag in Operation, so a row read on its
                // own still shows which kind of run produced it.
                dr["Operation"] = "curv";
                datamaster.Tables["CurveFitting"].Rows.Add(dr);
            }

        }



        /// <summary>
        /// Keys on the Spectrumnameout column: a second run with the same spectrum name replaces
        /// the first run's row, and the new row holds the sampling, test, window, smoothing and
        /// realization settings, tagged "four".
        /// </summary>
        public void save_row_fourier_table(string dataseriesname, string seriesnamein, string seriesnameout, double sampleinterval, string sigtest, string window, int SmoothingWidth, int numberrealizations)
        {
            foreach (DataRow dr in datamaster.Tables["Fourier"].Rows)
            {
                // The == comparison is ordinal and case-sensitive, so "Spec" and "spec" count as
                // different outputs and both rows are kept.
                if (dr["Spectrumnameout"].ToString() == seriesnameout)
                {
                    datamaster.Tables["Fourier"].Rows.Remove(dr);
                    break;
                }
            }
            {
                DataRow dr = datamaster.Tables["Fourier"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["Fourier"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["Spectrumnameout"] = seriesnameout;
                dr["SampleInterval"] = sampleinterval;
                dr["SigTest"] = sigtest;
                dr["Window"] = window;
                dr["SmoothingWidth"] = SmoothingWidth;
                dr["NumberRealizations"] = numberrealizations;
                dr["Operation"] = "four";
                datamaster.Tables["Fourier"].Rows.Add(dr);
            }

        }
        /// <summary>
        /// Keys on Spectrumnameout like the Fourier table. The interval argument is stored in the
        /// SampleInterval column and order is stored in MEMOrder.
        /// </summary>
        public void save_row_MEM_table(string dataseriesname, string seriesnamein, string seriesnameout, double interval, int order)
        {
            foreach (DataRow dr in datamaster.Tables["MEM"].Rows)
            {
                if (dr["Spectrumnameout"].ToString() == seriesnameout)
                {
                    datamaster.Tables["MEM"].Rows.Remove(dr);
                    break;
                }
            }
            {
                DataRow dr = datamaster.Tables["MEM"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["MEM"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["Spectrumnameout"] = seriesnameout;
                dr["SampleInterval"] = interval;
                dr["MEMOrder"] = order;
                dr["Operation"] = "MEM";
                datamaster.Tables["MEM"].Rows.Add(dr);
            }

        }
        /// <summary>
        /// Keys on Spectrumnameout. The row also records the names given to the three output
        /// matrices, so they can be looked up from the spectrum's name.
        /// </summary>
        public void save_row_SSA_table(string dataseriesname, string seriesnamein, string seriesnameout, string TEOFnameoutMatrix, string TPCnameoutMatrix, string RCnameoutMatrix, double interval, int window)
        {
            foreach (DataRow dr in datamaster.Tables["SSA"].Rows)
            {
                if (dr["Spectrumnameout"].ToString() == seriesnameout)
                {
                    datamaster.Tables["SSA"].Rows.Remove(dr);
                    break;
                }
            }

            {
                DataRow dr = datamaster.Tables["SSA"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["SSA"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["Spectrumnameout"] = seriesnameout;
                dr["TEOFnameoutMatrix"] = TEOFnameoutMatrix;
                dr["TPCnameoutMatrix"] = TPCnameoutMatrix;
                dr["RCnameoutMatrix"] = RCnameoutMatrix;
                dr["Interval"] = interval;
                dr["Window"] = window;
                dr["Operation"] = "SSA";
                datamaster.Tables["SSA"].Rows.Add(dr);
            }

        }

        /// <summary>
        /// Keys on RCnameoutVector, not on the residual name, so two runs that share a residual
        /// name but have different RC names both stay. This table gets no Operation value.
        /// </summary>
        public void save_row_SSA_vectors_table(string dataseriesname, string seriesnamein, string RCnameoutVector, string ResidualnameoutVector, int inlength, int outlength)
        {
            foreach (DataRow dr in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (dr["RCnameoutVector"].ToString() == RCnameoutVector)
                {
                    datamaster.Tables["SSA_vectors"].Rows.Remove(dr);
                    break;
                }
            }

            {
                DataRow dr = datamaster.Tables["SSA_vectors"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["SSA_vectors"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["RCnameoutVector"] = RCnameoutVector;
                dr["ResidualnameoutVector"] = ResidualnameoutVector;
                dr["Inlength"] = inlength;
                dr["Outlength"] = outlength;
                datamaster.Tables["SSA_vectors"].Rows.Add(dr);
            }

        }

        /// <summary>
        /// seriesnameout is written to Eigennameout, which is also the column matched for
        /// replacement. The latitude bounds are stored as given, with no order check between them.
        /// </summary>
        public void save_row_EOF_table(string dataseriesname, string seriesnamein, string seriesnameout, string SEOFnameoutMatrix, string SPCnameoutMatrix, string SEOFScalednameoutMatrix, double LatitudeMin, double LatitudeMax)
        {
            foreach (DataRow dr in datamaster.Tables["EOF"].Rows)
            {
                if (dr["Eigennameout"].ToString() == seriesnameout)
                {
                    datamaster.Tables["EOF"].Rows.Remove(dr);
                    break;
                }
            }

            {
                DataRow dr = datamaster.Tables["EOF"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["EOF"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["Eigennameout"] = seriesnameout;
                dr["SEOFnameoutMatrix"] = SEOFnameoutMatrix;
                dr["SPCnameoutMatrix"] = SPCnameoutMatrix;
                dr["SEOFScalednameoutMatrix"] = SEOFScalednameoutMatrix;
                dr["LatitudeMin"] = LatitudeMin;
                dr["LatitudeMax"] = LatitudeMax;
                dr["Operation"] = "EOF";
                datamaster.Tables["EOF"].Rows.Add(dr);
            }

        }
        /// <summary>
        /// Keys on SPCnameoutVector, which is the only name this row records besides the input
        /// series.
        /// </summary>
        public void save_row_EOF_SPC_vectors_table(string dataseriesname, string seriesnamein, string SPCnameoutVector)
        {
            foreach (DataRow dr in datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (dr["SPCnameoutVector"].ToString() == SPCnameoutVector)
                {
                    datamaster.Tables["EOF_SPC_vectors"].Rows.Remove(dr);
                    break;
                }
            }

            {
                DataRow dr = datamaster.Tables["EOF_SPC_vectors"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["EOF_SPC_vectors"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["SPCnameoutVector"] = SPCnameoutVector;
                datamaster.Tables["EOF_SPC_vectors"].Rows.Add(dr);
            }

        }

        /// <summary>
        /// The parameter EOFScalednameoutVectorColumn is both matched against and written to the
        /// column SEOFScalednameoutVector.
        /// </summary>
        public void save_row_EOF_ScaledEOF_vectors_table(string dataseriesname, string seriesnamein, string EOFScalednameoutVectorColumn)
        {
            foreach (DataRow dr in datamaster.Tables["EOF_ScaledEOF_vectors"].Rows)
            {
                if (dr["SEOFScalednameoutVector"].ToString() == EOFScalednameoutVectorColumn)
                {
                    datamaster.Tables["EOF_ScaledEOF_vectors"].Rows.Remove(dr);
                    break;
                }
            }

            {
                DataRow dr = datamaster.Tables["EOF_ScaledEOF_vectors"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["EOF_ScaledEOF_vectors"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["SEOFScalednameoutVector"] = EOFScalednameoutVectorColumn;
                datamaster.Tables["EOF_ScaledEOF_vectors"].Rows.Add(dr);
            }

        }

        /// <summary>
        /// Keys on Seriesnameout. Predictor and predictand names go to separate columns, and the
        /// statistics are stored as one string.
        /// </summary>
        public void save_row_regression_table(string dataseriesname, string predictorseriesnamein, string predictandseriesnamein, string seriesnameout, string regressionstatistics)
        {
            foreach (DataRow dr in datamaster.Tables["Regression"].Rows)
            {
                if (dr["Seriesnameout"].ToString() == seriesnameout)
                {
                    datamaster.Tables["Regression"].Rows.Remove(dr);
                    break;
                }
            }
            {
                DataRow dr = datamaster.Tables["Regression"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["Regression"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["PredictorSeriesnamein"] = predictorseriesnamein;
                dr["PredictandSeriesnamein"] = predictandseriesnamein;
                dr["Seriesnameout"] = seriesnameout;
                dr["RegressionStatistics"] = regressionstatistics;
                dr["Operation"] = "regr";
                datamaster.Tables["Regression"].Rows.Add(dr);
            }

        }

        /// <summary>
        /// Keys on Seriesnameout and records only the input and output names, tagged "CCF".
        /// </summary>
        public void save_row_CCF_table(string dataseriesname, string seriesnamein, string seriesnameout)
        {
            foreach (DataRow dr in datamaster.Tables["CCF"].Rows)
            {
                if (dr["Seriesnameout"].ToString() == seriesnameout)
                {
                    datamaster.Tables["CCF"].Rows.Remove(dr);
                    break;
                }
            }


            {
                DataRow dr = datamaster.Tables["CCF"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["CCF"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["Seriesnameout"] = seriesnameout;
                dr["Operation"] = "CCF";
                datamaster.Tables["CCF"].Rows.Add(dr);
            }

        }

        /// <summary>
        /// Keys on SeriesnameSimout, the simulated-series name. The residual, residual-ACF,
        /// fit-statistics and coefficient names are stored but never matched, so a new run that
        /// changes only those names still replaces the earlier row.
        /// </summary>
        public void save_row_AR_table(string dataseriesname, string seriesnamein, string seriesnamesimout, string seriesnameresidualsout, string seriesnameresidualsACFout, string ARfitstatistics, string ARcoefficients, int ARorder)
        {
            foreach (DataRow dr in datamaster.Tables["AR"].Rows)
            {
                if (dr["SeriesnameSimout"].ToString() == seriesnamesimout)
                {
                    datamaster.Tables["AR"].Rows.Remove(dr);
                    break;
                }
            }


            {
                DataRow dr = datamaster.Tables["AR"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["AR"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["SeriesnameSimout"] = seriesnamesimout;
                dr["SeriesnameResidualsout"] = seriesnameresidualsout;
                dr["SeriesnameResidualsACFout"] = seriesnameresidualsACFout;
                dr["SeriesnameARFitStatisticsout"] = ARfitstatistics;
                dr["SeriesnameARCoeffout"] = ARcoefficients;
                // ARorder is stored as an int in Order. No range is checked here.
                dr["Order"] = ARorder;
                dr["Operation"] = "AR";
                datamaster.Tables["AR"].Rows.Add(dr);
            }

        }

        /// <summary>
        /// Keys on Seriesnameout, with the same shape as the CCF table.
        /// </summary>
        public void save_row_ACF_table(string dataseriesname, string seriesnamein, string seriesnameout)
        {
            foreach (DataRow dr in datamaster.Tables["ACF"].Rows)
            {
                if (dr["Seriesnameout"].ToString() == seriesnameout)
                {
                    datamaster.Tables["ACF"].Rows.Remove(dr);
                    break;
                }
            }


            {
                DataRow dr = datamaster.Tables["ACF"].NewRow();
                primarykey = get_next_primarykey(datamaster.Tables["ACF"]);
                dr["PrimaryKey"] = primarykey;
                dr["ID"] = dataseriesname;
                dr["Seriesnamein"] = seriesnamein;
                dr["Seriesnameout"] = seriesnameout;
                dr["Operation"] = "ACF";
                datamaster.Tables["ACF"].Rows.Add(dr);
            }

        }
        public void add_to_row_string(string tablename, DataRow dr, int colnum, string stringtoadd)
        {

            // Writes by column position, replacing the earlier value. A colnum outside the row's
            // columns throws IndexOutOfRangeException.
            dr[colnum] = stringtoadd;

        }
        public void add_value_sites_row(string value)
        {
            // Rows.Add with no values adds a row in which every column holds its default.
            datamaster.Tables["sites"].Rows.Add();
        }
        private void label2_Click_2(object sender, EventArgs e)
        {
        }
        private void textBox_seriesname_spectrum_output_TextChanged(object sender, EventArgs e)
        {

        }

        private void label_spectral_realizations_integer_Click(object sender, EventArgs e)
        {

        }

        private void tabPage7_EOF_Click(object sender, EventArgs e)
        {

        }
        private void mnu_import_2D_text_Click(object sender, EventArgs e)
        {
            // Show returns at once, so the import window runs alongside this form. It receives the
            // shared DataSet and this form.
            Form_import_2D_csv form_import_2D_csv = new Form_import_2D_csv(datamaster, this);
            form_import_2D_csv.Show();
        }


        private void importGriddedTimeSeriesAsAMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void textBox_comments_TextChanged(object sender, EventArgs e)
        {

        }

        public void setcombobox_dataseriesname(string series)
        {
            // Clearing Text first means the SelectedText assignment, which replaces the selected
            // part of the edit box, leaves exactly series there rather than adding it to old text.
            Combobox_selecteddataseries.Text = "";
            // A null series throws NullReferenceException at ToString.
            Combobox_selecteddataseries.SelectedText = series.ToString();
        }

        public void setcombobox_predictand_dataseriesname(string series)
        {
            // Same clearing step as setcombobox_dataseriesname, applied to the predictand box of
            // the regression tab.
            comboBox_regression_predictand_selecteddataseries.Text = "";
            comboBox_regression_predictand_selecteddataseries.SelectedText = series.ToString();

        }
        public List<string> get_oneColListString_from_datatable(DataSet ds, string tablename, int colnum)
        {


            // One entry per row in row order, so index i of the list matches row i of the table.
            List<string> datacol = new List<string>();



            string stringrow;
            foreach (DataRow myRow in ds.Tables[tablename].Rows)
            {
                // ToString gives each cell's text form: numbers use the current culture's format.
                stringrow = myRow[colnum].ToString();
                datacol.Add(stringrow);
            }
            return datacol;


        }

        public double[] get_oneColArray_from_datatable(DataSet ds, string tablename, int colnum)
        {


            // Each row adds exactly one value through either branch, so the array length always
            // equals the table's row count.
            List<double> datacol = new List<double>();

            Double doublerow;
            foreach (DataRow myRow in ds.Tables[tablename].Rows)
            {
                // double.TryParse uses the current culture, the same culture ToString used. A cell
                // holding 3.5 gives 3.5 directly, and only cells that fail to parse go to the row
                // converter.
                if (double.TryParse(myRow[colnum].ToString(), out doublerow))
                {
                    datacol.Add(doublerow);
                }
                else
                {
                    // The fallback converts the whole row with DataRowToDoubleCol0 instead of the
                    // cell at colnum.
                    doublerow = DataRowToDoubleCol0(myRow);
                    datacol.Add(doublerow);
                }
            }
            return datacol.ToArray();


        }


        public string[,] get_stringArray_from_datatable(DataSet ds, string tablename)
        {
            // Counts are read once, so the result is a rows by cols grid of every cell as text,
            // with the row first: [i, j] is row i, column j.
            Int32 rows = ds.Tables[tablename].Rows.Count;
            Int32 cols = ds.Tables[tablename].Columns.Count;

            string[,] stringResult = new string[rows, cols];
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    stringResult[i, j] = ds.Tables[tablename].Rows[i][j].ToString();
                }
            }
            return stringResult;


        }



        public double[,] get_twoColArray_from_datatable(DataSet ds, string tablename)
        {

            DataRow[] myrows = new DataRow[ds.Tables[tablename].Rows.Count];
            // Rows are copied into a plain array so that Array.ConvertAll can apply the per-column
            // converters to each row.
            ds.Tables[tablename].Rows.CopyTo(myrows, 0);

            double[] datacol0 = new double[ds.Tables[tablename].Rows.Count];
            double[] datacol1 = new double[ds.Tables[tablename].Rows.Count];
            double[,] resultdatacol = new double[ds.Tables[tablename].Rows.Count, 2];

            // The two converters each produce one double per row, so both arrays end up as long as
            // the table.
            datacol0 = Array.ConvertAll(myrows, DataRowToDoubleCol0);
            datacol1 = Array.ConvertAll(myrows, DataRowToDoubleCol1);

            // Interleaves the two arrays into an n by 2 result: [i,0] from the first converter and
            // [i,1] from the second, for each row i.
            for (int i = 0; i < ds.Tables[tablename].Rows.Count; i++)
            {
                resultdatacol[i, 0] = datacol0[i];
                resultdatacol[i, 1] = datacol1[i];
            }

            return resultdatacol;
        }


        private void get_datatable_from_twoColArray(double[] arraycol0, double[] arraycol1, string tablename)
        {

            // The row count comes from arraycol0 alone. If arraycol1 is shorter, the loop throws
            // IndexOutOfRangeException partway, after some rows have been added.
            int dim1 = arraycol0.GetLength(0);


            try
            {
                // If the table already has a Date column, the exception is caught and nothing else
                // in this block runs. Rows are then added to whatever columns exist, so repeated
                // calls append to the same table.
                datamaster.Tables[tablename].Columns.Add("Date", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("Value", typeof (Double));

            }
            catch (DuplicateNameException)
            {

            }
            ;


            for (int i = 0; i < dim1; i++)
            {
                // Rows.Add with two values fills the table's first two columns by position, so the
                // values land in Date and Value only when those are its first columns.
                datamaster.Tables[tablename].Rows.Add(arraycol0[i], arraycol1[i]);
            }



        }

        private void get_datatable_from_oneColArray(double[] arraycol0, string tablename)
        {

            int dim1 = arraycol0.GetLength(0);


            try
            {
                // A Value column already present is kept and the new values are appended under it,
                // so two calls with 3 and 4 values leave 7 rows.
                datamaster.Tables[tablename].Columns.Add("Value", typeof (Double));

            }
            catch (DuplicateNameException)
            {

            }
            ;


            for (int i = 0; i < dim1; i++)
            {
                // Each value fills only the first column of its row by position.
                datamaster.Tables[tablename].Rows.Add(arraycol0[i]);
            }



        }
        private void get_SSA_spectrum_datatable(double[] arraycol0, double[] arraycol1, double[] arraycol2, double[] arraycol3, string tablename, string yaxisname)
        {

            int dim1 = arraycol0.GetLength(0);


            try
            {
                // Unlike the plain helpers, a duplicate column here shows a message and then rows
                // are still appended to the existing columns.
                datamaster.Tables[tablename].Columns.Add("Component", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("Frequency", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("Period", typeof (Double));
                // yaxisname is the caller's name for the fourth column. If it equals one of the
                // first three names, Add throws at this line.
                datamaster.Tables[tablename].Columns.Add(yaxisname, typeof (Double));

            }
            catch (DuplicateNameException ex)
            {
                MessageBox.Show(string.Format("Exception of type {0} occurred.", ex.GetType().ToString()));
            }
            ;


            for (int i = 0; i < dim1; i++)
            {
                // The four arrays give Component, Frequency, Period and the y-axis value for row
                // i. All of them must be at least as long as arraycol0.
                datamaster.Tables[tablename].Rows.Add(arraycol0[i], arraycol1[i], arraycol2[i], arraycol3[i]);
            }



        }

        private void get_EOF_spectrum_datatable(double[] arraycol0, double[] arraycol1, string tablename, string yaxisname)
        {

            int dim1 = arraycol0.GetLength(0);


            try
            {
                // Two columns: a component index and the caller-named y-axis value. A duplicate
                // shows a message and then rows are still added.
                datamaster.Tables[tablename].Columns.Add("Component", typeof (Double));
                datamaster.Tables[tablename].Columns.Add(yaxisname, typeof (Double));

            }
            catch (DuplicateNameException ex)
            {
                MessageBox.Show(string.Format("Exception of type {0} occurred.", ex.GetType().ToString()));
            }
            ;


            for (int i = 0; i < dim1; i++)
            {
                datamaster.Tables[tablename].Rows.Add(arraycol0[i], arraycol1[i]);
            }



        }

        private void get_datatable_from_string_and_double(string[] arraycol0, string arraycol0name, double[] arraycol1, string arraycol1name, string tablename)
        {

            // The row count comes from the string array. The double array must be at least as
            // long.
            int dim1 = arraycol0.GetLength(0);
            try
            {
                // Column names come from the caller. The first is text and the second numeric, so
                // rows pair a label with a value.
                datamaster.Tables[tablename].Columns.Add(arraycol0name, typeof (String));
                datamaster.Tables[tablename].Columns.Add(arraycol1name, typeof (Double));

            }
            catch (DuplicateNameException)
            {

            }
            ;
            for (int i = 0; i < dim1; i++)
            {
                datamaster.Tables[tablename].Rows.Add(arraycol0[i], arraycol1[i]);
            }



        }

        private void get_spectrum_datatable_from_fourColArray(double[] arraycol0, double[] arraycol1, double[] arraycol2, double[] arraycol3, string tablename)
        {

            int dim1 = arraycol0.GetLength(0);

            try
            {
                // Lowercase names for the four spectrum columns, filled in this order from
                // arraycol0 to arraycol3.
                datamaster.Tables[tablename].Columns.Add("wavenumber", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("period", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("frequency", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("power", typeof (Double));


            }
            catch (DuplicateNameException)
            {

            }
            ;

            for (int i = 0; i < dim1; i++)
            {
                datamaster.Tables[tablename].Rows.Add(arraycol0[i], arraycol1[i], arraycol2[i], arraycol3[i]);
            }



        }
        private void get_projection_datatable_from_sevenColArray(double[] arraycol0, double[] arraycol1, double[] arraycol2, double[] arraycol3, double[] arraycol4, double[] arraycol5, double[] arraycol6, string tablename)
        {

            int dim1 = arraycol0.GetLength(0);
            try
            {
                // Seven columns: date, mean, the two columns named "05" and "95", and three
                // random-realization columns, filled by position from the seven arrays in that
                // order.
                datamaster.Tables[tablename].Columns.Add("Date", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("mean", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("05", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("95", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("Random 1", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("Random 2", typeof (Double));
                datamaster.Tables[tablename].Columns.Add("Random 3", typeof (Double));



            }
            catch (DuplicateNameException)
            {

            }
            ;

            for (int i = 0; i < dim1; i++)
            {
                // Every array must be at least as long as arraycol0, or the loop throws after
                // adding earlier rows.
                datamaster.Tables[tablename].Rows.Add(arraycol0[i], arraycol1[i], arraycol2[i], arraycol3[i], arraycol4[i], arraycol5[i], arraycol6[i]);
            }



        }

       

        private void get_datatable_from_array(double[,] array, string tablename)
        {

            // GetLength(1) is the column count and GetLength(0) the row count, so array[i, j]
            // becomes row i, column j.
            int cols = array.GetLength(1);
            int rows = array.GetLength(0);

            string[] colnames = new string[cols];
            for (int i = 0; i < cols; i++)
            {
                // Column names are the table name plus an index: a table "T" with 3 columns gets
                // T0, T1 and T2.
                colnames[i] = tablename + Convert.ToString(i);
            }



            for (int i = 0; i < cols; i++)
            {
                try
                {
                    // Each column is tried on its own, so a duplicate shows one message for that
                    // column and the others are still added.
                    datamaster.Tables[tablename].Columns.Add(colnames[i], typeof (Double));

                }
                catch (DuplicateNameException ex)
                {
                    MessageBox.Show(string.Format("Exception of type {0} occurred.", ex.GetType().ToString()));
                }
                ;
            }
            for (int i = 0; i < rows; i++)
            {
                // A fresh object[] for each row, filled with that row's doubles, is passed to
                // Rows.Add, which fills the columns by position.
                object[] rowvalues = new object[cols];
                for (int j = 0; j < cols; j++)
                {
                    rowvalues[j] = array[i, j];
                }
                datamaster.Tables[tablename].Rows.Add(rowvalues);
            }
        }

        public double[,] get_2Darray_from_datatable(string tablename, int nrow, int ncol)
        {



            // nrow and ncol come from the caller and are not checked against the table. An nrow
            // above the table's row count throws at onecol[i], and extra rows or columns are
            // ignored.
            double[,] twoDarray = new double[nrow, ncol];
            double[] onecol = new double[nrow];

            for (int j = 0; j < ncol; j++)
            {
                // Each column is parsed in full through get_oneColArray_from_datatable, so cell
                // text that does not parse goes through that method's row fallback.
                onecol = get_oneColArray_from_datatable(datamaster, tablename, j);
                for (int i = 0; i < nrow; i++)
                {
                    twoDarray[i, j] = onecol[i];
                }
            }


            return (twoDarray);
        }









        private void copy2DArrayIntoDataTable(double[,] array, string tablename)
        {
            DataRow dr;
            DataColumn dc;
            // Same naming as get_datatable_from_array, tablename plus index, but the columns here
            // are created with no DataType.
            int cols = array.GetLength(1);

            int rows = array.GetLength(0);
            string[] colnames = new string[cols];



            for (int i = 0; i < cols; i++)
            {
                colnames[i] = tablename + Convert.ToString(i);
                // A DataColumn made without a type is a string column, so the doubles written
                // below are stored as text. get_oneColArray_from_datatable can parse them back.
                dc = new DataColumn();
                dc.ColumnName = colnames[i];
                // A column name that already exists is not caught here: Add throws
                // DuplicateNameException and no rows are copied.
                datamaster.Tables[tablename].Columns.Add(dc);
            }

            for (int i = 0; i < array.GetLength(0); i++)
            {
                dr = datamaster.Tables[tablename].NewRow();


                for (int j = 0; j < array.GetLength(1); j++)
                {
                    // dr[j] writes by position, so column j of the array goes to the j-th column
                    // of the table, which is colnames[j] only when the table had no columns
                    // before.
                    dr[j] = array[i, j];
                }
                datamaster.Tables[tablename].Rows.Add(dr);
            }
        }



        /// <summary>
        /// Takes a long 1d array and reshapes it into a 3d array
        /// </summary>
        /// <param name="array"></param>
        /// <param name="dim1"></param>
        /// <param name="dim2"></param>
        /// <param name="dim3"></param>
        public static double[,,] get_3loop_array_data(double[] array, int dim1, int dim2, int dim3)
        {
            // array must hold at least dim1*dim2*dim3 values. Extra values are ignored and too few
            // throw IndexOutOfRangeException.
            double[,,] resultarray = new double[dim1, dim2, dim3];



            int counter = 0;
            // i runs fastest, then j, then k. With dims 2,2,1: array[0] goes to [0,0,0], array[1]
            // to [1,0,0], array[2] to [0,1,0] and array[3] to [1,1,0].
            for (int k = 0; k < dim3; k++)
            {
                for (int j = 0; j < dim2; j++)
                {
                    for (int i = 0; i < dim1; i++)
                    {
                        resultarray[i, j, k] = array[counter];
                        counter++;
                    }
                }
            }

            return resultarray;
        }

        private void copy2Darray_into_Datatable_vector(double[,] array, int dim1, int dim2, string tablename)
        {

            // Flattens with i fastest, then j, the same order get_3loop_array_data reads: [0,0],
            // [1,0], then [0,1] for dim1 = 2. The result lands in one Value column.
            double[] tempdouble = new double[dim1 * dim2];
            int counter = 0;
            // dim1 and dim2 are taken from the caller. If they exceed the array's lengths,
            // array[i, j] throws.
            for (int j = 0; j < dim2; j++)
            {
                for (int i = 0; i < dim1; i++)
                {
                    tempdouble[counter] = array[i, j];
                    counter++;
                }
            }

            get_datatable_from_oneColArray(tempdouble, tablename);

        }

        private void copy3Darray_into_Datatable_vector(double[,,] array, int dim1, int dim2, int dim3, string tablename)
        {

            // Same i-fastest order as get_3loop_array_data, so reshaping this column with the same
            // dim1, dim2 and dim3 gives back the original array.
            double[] tempdouble = new double[dim1 * dim2 * dim3];
            int counter = 0;
            for (int k = 0; k < dim3; k++)
            {
                for (int j = 0; j < dim2; j++)
                {
                    for (int i = 0; i < dim1; i++)
                    {
                        tempdouble[counter] = array[i, j, k];
                        counter++;
                    }
                }
            }

            get_datatable_from_oneColArray(tempdouble, tablename);

        }
    


        /// <summary>
        /// When a file is already known, saving goes through WriteXmlToFile. Otherwise it asks for
        /// a name first. Either way the file is written as Save As writes it, so Open reads it.
        /// </summary>
        private void mnuSave_Click(object sender, EventArgs e)
        {

            // savefileexists is set by a successful Save, Save As or Open, so once a project has a
            // file, later saves overwrite it without a dialog.
            if (savefileexists)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                WriteXmlToFile(datamaster);
                MessageBox.Show("Project " + projectname + " Saved");
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            else
            {
                // With no file yet, this branch does what Save As does, but through
                // WriteXmlToFile.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = "xml";
                saveFileDialog.Filter = "Toolkit Save File (*.xml)| *.xml";
                saveFileDialog.Title = "Save Toolkit File";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    FileInfo fileinfo = new FileInfo(saveFileDialog.FileName);
                    savefilename = saveFileDialog.FileName;
                    projectname = fileinfo.Name;
                    // The project name is the file name without its extension: "run1.xml" gives
                    // "run1". A name with no extension is kept whole.
                    projectname = projectname.Substring(0, projectname.Length - fileinfo.Extension.Length);

                    WriteXmlToFile(datamaster);
                    // The flag is set only after the write returns, so a dialog closed with Cancel
                    // leaves the project without a file.
                    savefileexists = true;
                    update_text();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

            }
        }
        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "xml";
            saveFileDialog.Filter = "Toolkit Save File (*.xml)| *.xml";
            saveFileDialog.Title = "Save Toolkit File";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                FileInfo fileinfo = new FileInfo(saveFileDialog.FileName);
                savefilename = saveFileDialog.FileName;
                projectname = fileinfo.Name;
                projectname = projectname.Substring(0, projectname.Length - fileinfo.Extension.Length);

                // FileMode.Create replaces any file of that name. Output is XML with the schema,
                // through GZip, the same as WriteXmlToFile.
                FileStream fileStream = new FileStream(savefilename, FileMode.Create);
                Stream compressedStream = new GZipStream(fileStream, CompressionMode.Compress);
                this.datamaster.WriteXml(compressedStream, XmlWriteMode.WriteSchema);

                // Closing the GZip stream writes the last compressed block and also closes
                // fileStream beneath it. Without it the file would be cut short.
                compressedStream.Close();

                savefileexists = true;
                update_text();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }


        private void mnuOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Application.ExecutablePath;
            openFileDialog.DefaultExt = "xml";
            openFileDialog.Filter = "HydroClimAT Save File (*.xml)| *.xml";
            openFileDialog.Title = "Open HydroClimAT File";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Each table is removed before ReadXml, because ReadXml into a DataSet that
                // already has tables merges with them. After the loop, only tables defined in the
                // file will exist.
                while ((datamaster.Tables.Count > 0))
                {
                    DataTable thisTable = datamaster.Tables[0];
                    if (datamaster.Tables.CanRemove(thisTable))
                    {
                        datamaster.Tables.Remove(thisTable);
                    }
                }
                FileInfo fileinfo = new FileInfo(openFileDialog.FileName);
                savefilename = openFileDialog.FileName;
                projectname = fileinfo.Name;
                // Project name and file path are set from the chosen file before it is read.
                projectname = projectname.Substring(0, projectname.Length - fileinfo.Extension.Length);


                // The file is read through GZip decompression, matching how Save and Save As write
                // it.
                FileStream fileStream = new FileStream(savefilename, FileMode.Open);
                Stream decompressedStream = new GZipStream(fileStream, CompressionMode.Decompress);
                try
                {
                    // With no XmlReadMode given, ReadXml uses the schema written inline by
                    // WriteSchema, so column types are restored from the file.
                    this.datamaster.ReadXml(decompressedStream);
                }
                catch
                {
                    // Not a saved project: the old tables are already removed, so a new, empty
                    // project takes their place.
                    toolStripMenuItem2_Click(sender, e);
                    // The method returns here, so none of the refresh calls below run and
                    // savefileexists is left as it was.
                    MessageBox.Show("The file could not be opened as a project.");
                    return;
                }
                finally
                {
                    // Runs on both the normal path and the return in catch, so the file is closed
                    // either way.
                    decompressedStream.Close();
                }
                


                // The refresh calls run only after ReadXml, since they work from the newly loaded
                // tables.
                get_first_in_sites_table();
                // selecteddataseriesname is passed as it stands at this point, after
                // get_first_in_sites_table has run on the new tables.
                setcombobox_dataseriesname(selecteddataseriesname);
                get_dataseries_datatables();
                fill_combobox_with_datatablenames_selecteddataseries();
                update_comboboxes();
                fill_projection_datagridview_with_datatablenames();
                update_defaults();
                update_describedata_tab();
                // Marks the opened file as the save target, so a later Save overwrites it without
                // a dialog.
                savefileexists = true;
                update_text();
                update_plot_buttons();

                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }




        /// <summary>
        /// Writes XML with schema to savefilename through GZip compression, as Save As does and
        /// Open reads. A null DataSet writes nothing.
        /// </summary>
        private void WriteXmlToFile(DataSet thisDataSet)
        {

            if (thisDataSet == null)
            {
                return;
            }

            // FileMode.Create truncates an existing file at savefilename, so a failed write can
            // leave that file shorter than before.
            FileStream myFileStream = new FileStream(savefilename,
            FileMode.Create);
            Stream compressedStream = new GZipStream(myFileStream, CompressionMode.Compress);
            thisDataSet.WriteXml(compressedStream,
            XmlWriteMode.WriteSchema);
            // Closing the GZip stream completes the compressed data and closes the file stream
            // too.
            compressedStream.Close();
        }

        private void WriteDatasetasBinary(System.Data.DataSet thisDataSet)
        {
            // Writes plain, uncompressed XML with its schema to savefilename, unlike the GZip
            // format Save and Open use.
            thisDataSet.RemotingFormat = System.Data.SerializationFormat.Binary;

            System.IO.FileStream myFileStream = new
            System.IO.FileStream(savefilename,
            System.IO.FileMode.Create);
            // WriteXmlToFile and Save As pass the stream through GZip, but here the FileStream is
            // written to directly.
            thisDataSet.WriteXml(myFileStream, XmlWriteMode.WriteSchema);
            myFileStream.Close();
        }





        private void ReadDatasetfromBinary(DataSet thisDataSet)
        {
            // Reads savefilename as plain, uncompressed XML into a new DataSet that this method
            // creates.
            System.IO.FileStream myFileStream = new
            System.IO.FileStream(savefilename,
            System.IO.FileMode.Open);
            DataSet readDataSet = new DataSet();
            readDataSet.ReadXml(myFileStream);
            thisDataSet = readDataSet;
            myFileStream.Close();
        }






        private void Combobox_selecteddataseries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The field is set before the refresh calls so they run after the new selection is
            // stored. A null SelectedItem throws NullReferenceException here.
            selecteddataseriesname = Combobox_selecteddataseries.SelectedItem.ToString();
            update_comboboxes();
            update_defaults();
            update_describedata_tab();
        }


       


        private void comboBox_regression_predictand_selecteddataseries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the regression predictand separate from the main series choice and refreshes
            // only the predictand comboboxes.
            selecteddataseriesname_predictand = comboBox_regression_predictand_selecteddataseries.SelectedItem.ToString();
            update_comboboxes_predictand();
        }


    }


}
