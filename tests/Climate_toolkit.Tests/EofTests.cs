/*
 * Exercises the gridded import and the EOF tab of the toolkit form through the Toolkit helpers,
 * checking the tables and messages left behind. Grid builds a seeded field of known patterns, and
 * GridWithEofs imports it as a 5 x 4 matrix series and runs the EOF calculation, so most tests
 * start from that computed state. Number sets a text box and runs its Validating handler before a
 * button is clicked. Corr compares results with the known patterns by absolute correlation, since
 * a component's sign is not fixed. Further tests save single components, export them, reject
 * out-of-range component numbers and refuse a plain vector series.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Climate_toolkit.Tests
{
    // Gridded import and the EOF analysis tab on a 5 x 4 grid over 60 steps: a strong pattern
    // (i+1)(j+1) times a 12-step sine, a weaker west-east pattern i-2 times a 5-step sine, a little noise.
    public class EofTests
    {
        /// <summary>
        /// Five columns (i), four rows (j) and sixty steps give 1200 values; 60 steps hold five
        /// whole periods of the 12-step sine and twelve of the 5-step one, so each sine averages to
        /// zero and their product sums to zero.
        /// </summary>
        const int D1 = 5, D2 = 4, T = 60;

        static double P1(int i, int j) { return (i + 1) * (j + 1); }

        /// <summary>
        /// Seeding Random with 1 makes every call return the same 1200 values, which the exact
        /// comparisons against a second call rely on. Index n runs i fastest, then j, then t: n =
        /// 27 gives i = 2, j = 1, t = 1 and about 10 + 0.5 * 6 * sin(pi/6) = 11.5, the weaker term
        /// being zero at i = 2.
        /// </summary>
        static double[] Grid()
        {
            Random noise = new Random(1);
            return Toolkit.Range(D1 * D2 * T, n =>
            {
                int i = n % D1, j = n / D1 % D2, t = n / (D1 * D2);
                return 10 + 0.5 * P1(i, j) * Math.Sin(2 * Math.PI * t / 12) + 0.5 * (i - 2) * Math.Sin(2 * Math.PI * t / 5) + 0.05 * (noise.NextDouble() - 0.5);
            });
        }

        /// <summary>
        /// Imports the field under the name grid with 5 columns and 4 rows, selects it on the EOF
        /// tab and runs the calculation; the tests then read tables such as grid_PCs, grid_EOFs and
        /// grid_scaled_EOFs.
        /// </summary>
        static FormToolkit GridWithEofs()
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.ImportGrid(form, "grid", Grid(), D1, D2);
            Toolkit.Pick(form, "comboBox_EOF_dataseriesname", "grid");
            Toolkit.Click(form, "button_calculate_EOF_Click");
            return form;
        }

        /// <summary>
        /// Setting Text alone does not raise Validating, so the handler is called by name with a
        /// fresh CancelEventArgs, as leaving the box would do.
        /// </summary>
        static void Number(FormToolkit form, string box, string text)
        {
            Toolkit.Type(form, box, text);
            Toolkit.Call(form, box + "_Validating", null, new CancelEventArgs());
        }

        /// <summary>
        /// Pearson correlation: the sum of products of deviations over the root of the product of
        /// the squared-deviation sums. A constant input makes the denominator zero and gives NaN,
        /// which fails every &gt; 0.99 check; [1,2,3] against [6,4,2] gives -1.
        /// </summary>
        static double Corr(double[] a, double[] b)
        {
            double ma = a.Average(), mb = b.Average();
            return a.Zip(b, (x, y) => (x - ma) * (y - mb)).Sum() / Math.Sqrt(a.Sum(x => (x - ma) * (x - ma)) * b.Sum(y => (y - mb) * (y - mb)));
        }

        [Fact]
        public void Import_registers_the_grid_dimensions_and_values_in_order()
        {
            FormToolkit form = Toolkit.Create();
            Form_import_2D_csv import = Toolkit.ImportGrid(form, "grid", Grid(), 7, D2);
            // 1200 values over 7 x 4 = 28 cells would need about 42.9 steps, so the dialog reports
            // the mismatch and registers no table.
            Assert.Contains("not a multiple", Toolkit.Get<Label>(import, "label_import_2D_csv_message").Text);
            Assert.Null(Toolkit.Table(form, "grid"));

            // With 5 x 4 = 20 cells the same 1200 values give exactly 60 steps.
            Toolkit.Get<TextBox>(import, "textBox_import_2D_csv_dim1").Text = D1.ToString();
            Toolkit.Click(import, "button_import_2D_csv_OK_Click");

            Assert.True(import.IsDisposed);

            DataRow site = Toolkit.Table(form, "sites").Rows.Cast<DataRow>().Single();
            Assert.Equal("matrix", site["DataForm"]);
            // Convert.ToInt32 lets the comparison hold whatever numeric type the site table stores
            // for the dimensions.
            Assert.Equal(new[] { D1, D2, T }, new[] { site["Dim1"], site["Dim2"], site["Dim3"] }.Select(Convert.ToInt32));
            // The exact match holds only because Grid() is seeded and the import keeps the values
            // in their original order.
            Assert.Equal(Grid(), Toolkit.Column(form, "grid", 0));
            Assert.Contains("grid", Toolkit.Get<ComboBox>(form, "comboBox_EOF_dataseriesname").Items.Cast<string>());
        }

        [Fact]
        public void EOF_of_the_grid_leads_with_the_strong_pattern_with_and_without_latitude_weights()
        {
            FormToolkit form = GridWithEofs();

            // The strong pattern carries 0.25 * 1650 * 0.5 = 206.25 of variance, the weaker 0.25 *
            // 40 * 0.5 = 5 and the noise almost none, so the leading share is about 206.25 /
            // 211.25 = 0.976.
            Assert.True(Toolkit.Column(form, "grid_EOFstm_var", 1)[0] > 0.95);
            // The eigenvalues are those of the anomaly covariance: they add up to the field's total variance.
            double[] grid = Grid();
            // Each cell's population variance (divided by T, not T - 1) is summed over the 20
            // cells, grid[t * 20 + k] being cell k at step t.
            double total = Enumerable.Range(0, D1 * D2).Sum(k =>
            {
                double[] cell = Toolkit.Range(T, t => grid[t * D1 * D2 + k]);
                return cell.Sum(v => (v - cell.Average()) * (v - cell.Average())) / T;
            });
            Assert.Equal(total, Toolkit.Column(form, "grid_EOFstm", 1).Sum(), 9);
            double[] sine = Toolkit.Range(T, t => Math.Sin(2 * Math.PI * t / 12));
            // The absolute value is taken because an eigenvector may come out with either sign,
            // which would flip the correlation to about -1.
            Assert.True(Math.Abs(Corr(Toolkit.Column(form, "grid_PCs", 0), sine)) > 0.99);
            // The EOF table holds the spatial EOFs, one row per cell (j fastest), one column per component.
            DataTable eofs = Toolkit.Table(form, "grid_EOFs");
            Assert.Equal(D1 * D2, eofs.Rows.Count);
            // In this layout k = i * 4 + j, so k = 7 stands for i = 1, j = 3 and P1 = 2 * 4 = 8.
            Assert.True(Math.Abs(Corr(Toolkit.Column(form, "grid_EOFs", 0), Toolkit.Range(D1 * D2, k => P1(k / D2, k % D2)))) > 0.99);
            // Scaled EOF 1 is the first D1 x D2 block of the scaled EOF table, in the vector layout.
            double[] plain = Toolkit.Column(form, "grid_scaled_EOFs", 0).Take(D1 * D2).ToArray();
            // Here k = i + 5 * j, so k = 7 stands for i = 2, j = 1 and P1 = 3 * 2 = 6, a different
            // cell from the same k in the EOF table.
            Assert.True(Math.Abs(Corr(plain, Toolkit.Range(D1 * D2, k => P1(k % D1, k / D1)))) > 0.99);
            // PC 1 is standardized, and scaled EOF 1 is each cell's covariance with it.
            double[] pc = Toolkit.Column(form, "grid_PCs", 0);
            // Averaging raw values times the PC equals the covariance only because the PC has mean
            // zero, so the constant 10 in each cell drops out.
            Assert.All(Enumerable.Range(0, D1 * D2), k => Assert.Equal(Toolkit.Range(T, t => grid[t * D1 * D2 + k] * pc[t]).Average(), plain[k], 9));

            // Recalculating replaces the result tables, which is why plain was copied out with
            // ToArray beforehand.
            Toolkit.Get<CheckBox>(form, "checkBox_EOF_scalebylatitude").Checked = true;
            Number(form, "textBox_EOF_latitude_min", "30");
            Number(form, "textBox_EOF_latitude_max", "60");
            Toolkit.Click(form, "button_calculate_EOF_Click");

            // Rows of the grid (Dim2) run from 30 to 60 degrees: each cell is weighted by sqrt(cos(latitude)).
            // Compared in the middle column (i = 2), where the weaker pattern is zero.
            double[] weighted = Toolkit.Column(form, "grid_scaled_EOFs", 0).Take(D1 * D2).ToArray();
            // k = 2 is i = 2, j = 0, the 30 degree row, where sqrt(cos 30) is about 0.9306; k = 17
            // is i = 2, j = 3, the 60 degree row, where sqrt(0.5) is about 0.7071.
            Assert.InRange(weighted[2] / plain[2] - Math.Sqrt(Math.Cos(Math.PI / 6)), -0.01, 0.01);
            Assert.InRange(weighted[17] / plain[17] - Math.Sqrt(Math.Cos(Math.PI / 3)), -0.01, 0.01);
            // The EOF settings table records the latitude range used for the last calculation.
            Assert.Equal(30.0, Convert.ToDouble(Toolkit.Table(form, "EOF").Rows[0]["LatitudeMin"]));

            Toolkit.Click(form, "button_plot_EOF_spectrum_Click");
            // Last() takes the most recently opened spectrum plot, since earlier plots of that
            // type may still be open.
            Toolkit.AssertSavesEachOfferedType(Application.OpenForms.OfType<Form_eigen_spectrum_plot_SSA>().Last(), "ToolStripMenuItem_save_Click");
        }

        [Fact]
        public void Saved_PC_can_be_modelled_on_Projections_and_saved_scaled_EOF_can_be_exported()
        {
            FormToolkit form = GridWithEofs();
            Number(form, "textBox_EOF_output_select_PC", "1");
            Number(form, "textBox_EOF_output_select_scaledEOF", "1");

            Assert.Equal(new[] { "The PC is saved and can be exported" }, Toolkit.Messages(() => Toolkit.Click(form, "button_EOF_save_PC_Click")));
            Assert.Equal(new[] { "The scaled EOF is saved and can be exported" }, Toolkit.Messages(() => Toolkit.Click(form, "button_EOF_save_scaledEOF_Click")));

            // The saved PC table holds PC 1 in its second column (index 1), and the saved name
            // appears among the series offered for model identification.
            Assert.Equal(Toolkit.Column(form, "grid_PCs", 0), Toolkit.Column(form, "grid_PCs_1", 1));
            Assert.Contains("grid_PCs_1", Toolkit.Get<ComboBox>(form, "comboBox_identifymodel_dataseriesname").Items.Cast<string>());
            // The saved scaled EOF is the first 20 values of column 0, compared after rounding to
            // nine places rather than exactly.
            Assert.Equal(Toolkit.Column(form, "grid_scaled_EOFs", 0).Take(D1 * D2).Select(v => Math.Round(v, 9)), Toolkit.Column(form, "grid_scaled_EOFs_1", 0).Select(v => Math.Round(v, 9)));
            // A raster export form built for the grid must list the saved scaled EOF among its
            // series.
            Form_export_raster raster = new Form_export_raster(Toolkit.Get<Cdatamaster>(form, "datamaster"), "grid", form);
            Assert.Contains("grid_scaled_EOFs_1", Toolkit.Get<ComboBox>(raster, "comboBox_export_raster_select_series").Items.Cast<string>());
        }

        [Fact]
        public void Matrix_export_writes_every_column_of_the_PCs()
        {
            FormToolkit form = GridWithEofs();
            Toolkit.Click(form, "export_grid_textfile_ToolStripMenuItem_Click");
            Form_export_csv_grid export = Application.OpenForms.OfType<Form_export_csv_grid>().Last();
            Toolkit.Pick(export, "comboBox_export_csv_grid_select_series", "grid_PCs");
            Toolkit.Get<RadioButton>(export, "radioButton_export_csv_grid_matrix").Checked = true;

            string file = Path.Combine(Path.GetTempPath(), "i27_pcs.csv");
            // Rows read back from the exported file must equal the table's rows, so every PC
            // column has to be written in matrix mode.
            Assert.Equal(FileDescribeTests.Rows(form, "grid_PCs"), FileDescribeTests.Export(export, "button_export_csv_grid_select_save_file_Click", file));
        }

        [Fact]
        public void A_number_beyond_the_components_shows_only_its_own_message()
        {
            FormToolkit form = GridWithEofs();
            // 99 is past the component count the form reports, so each save shows only its range
            // message and creates no table.
            Number(form, "textBox_EOF_output_select_PC", "99");
            Number(form, "textBox_EOF_output_select_scaledEOF", "99");

            Assert.Equal(new[] { "The total number of PCs is 60. Please select a number between 1 and 60" }, Toolkit.Messages(() => Toolkit.Click(form, "button_EOF_save_PC_Click")));
            Assert.Equal(new[] { "The total number of EOFs is 60. Please select a number between 1 and 60" }, Toolkit.Messages(() => Toolkit.Click(form, "button_EOF_save_scaledEOF_Click")));
            Assert.Null(Toolkit.Table(form, "grid_PCs_99"));
            Assert.Null(Toolkit.Table(form, "grid_scaled_EOFs_99"));

            // an emptied box counts as no component
            Number(form, "textBox_EOF_output_select_PC", "");
            Number(form, "textBox_EOF_output_select_scaledEOF", "");
            Assert.Equal(new[] { "The total number of PCs is 60. Please select a number between 1 and 60" }, Toolkit.Messages(() => Toolkit.Click(form, "button_EOF_save_PC_Click")));
            Assert.Equal(new[] { "The total number of EOFs is 60. Please select a number between 1 and 60" }, Toolkit.Messages(() => Toolkit.Click(form, "button_EOF_save_scaledEOF_Click")));
            Assert.Equal(new[] { "Column 0 of grid_PCs can't be plotted." }, Toolkit.Messages(() => Toolkit.Click(form, "button_plot_EOF_SPC_Click")));
        }

        [Fact]
        public void A_plain_series_is_refused()
        {
            FormToolkit form = Toolkit.Create();
            // A 30-point vector series, x from 2000 to 2029 against sin(i), is imported as flow.
            Toolkit.Import(form, "flow", Toolkit.Range(30, i => 2000 + i), Toolkit.Range(30, i => Math.Sin(i)));
            Toolkit.Pick(form, "Combobox_selecteddataseries", "flow");
            Toolkit.Pick(form, "comboBox_EOF_dataseriesname", "flow");

            var messages = Toolkit.Messages(() => Toolkit.Click(form, "button_calculate_EOF_Click"));

            Assert.Equal(new[] { "EOF analysis requires a matrix time series. The program thinks it's a vector time series" }, messages);
            // Besides the message, no EOF table is created for the refused series.
            Assert.Null(Toolkit.Table(form, "flow_EOFstm"));
        }
    }
}
