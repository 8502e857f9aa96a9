/*
 * Runs each Preprocess Data and Detrend job the way a user would and checks the tables it writes,
 * with expected values worked out by hand from formulas. Each test builds a fresh form with
 * Toolkit.Create, imports series, picks combo box items, types into text boxes and clicks handlers
 * by name, then reads result tables back by name with Toolkit.Column or Toolkit.Table. Dialogs
 * opened by a click are found through Opened, which takes the newest open form of a type.
 * Floating-point results are compared element by element through the Tolerance comparer, or by
 * rounding to a set number of decimal places.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Climate_toolkit.Tests
{
    /// <summary>
    /// The Preprocess Data and Detrend tabs: each job run through its buttons on a series
    /// imported as a user would, asserting on the tables it wrote.
    /// </summary>
    public class PreprocessDetrendTests
    {
        static double[] Years = Toolkit.Range(40, i => 1970 + i);
        /// <summary>
        /// Forty values with a trend of 0.05 per step and two oscillations on top, so
        /// standardization and differencing get a series that is neither constant nor exactly
        /// linear.
        /// </summary>
        static double[] Noisy = Toolkit.Range(40, i => 10 + 0.05 * i + 0.5 * Math.Sin(1.7 * i) + 0.3 * Math.Cos(5.3 * i));

        static T Opened<T>() where T : Form
        {
            // Last picks the most recently opened form of that type, which is the dialog the click
            // just before it opened; if none is open, Last throws and the test fails there.
            return Application.OpenForms.OfType<T>().Last();
        }

        static void AssertMeanAndVariance(double[] z, double mean, double variance)
        {
            Assert.Equal(mean, z.Average(), 9);
            // This is the population variance, dividing by n through Average, so the z-scores pass
            // only if they were scaled by the population standard deviation; both checks round to
            // 9 decimal places.
            Assert.Equal(variance, z.Select(v => (v - z.Average()) * (v - z.Average())).Average(), 9);
        }

        [Fact]
        public void InterpolationIsEvenlySpacedAndFollowsEachMethod()
        {
            FormToolkit form = Toolkit.Create();
            double[] t = { 0, 0.7, 1.5, 3, 3.4, 5, 7.2, 8, 9.9, 12 };
            Toolkit.Import(form, "irregular", t, t.Select(Math.Sin).ToArray());

            // values at x = 2, 4 and 6 worked out by the methods' formulas: straight lines between
            // the points, the natural cubic spline, and Akima's spline (its slopes away from the ends)
            var expected = new[]
            {
                Tuple.Create("Linear Interpolation", new[] { 0.712036660423, -0.519309791765, -0.162291484430 }),
                Tuple.Create("Cubic Spline", new[] { 0.897006178399, -0.739276582731, -0.278588257383 }),
                Tuple.Create("Akima Spline", new[] { 0.847540008310, -0.702766077352, -0.270738308975 }),
            };
            // Each pass reselects the series and the method, because every run writes to the same
            // irregular_int table and the next method must not read the previous result.
            foreach (var method in expected)
            {
                Toolkit.Pick(form, "comboBox_preprocessdata_interpolate_dataseriesname", "irregular");
                Toolkit.Pick(form, "comboBox_preprocess_interpolation_method", method.Item1);
                Toolkit.Click(form, "button_interpolate_details_Click");
                Form_interpolation_details details = Opened<Form_interpolation_details>();
                // With 25 points spread evenly over the imported range 0 to 12, the step is 12 /
                // 24 = 0.5.
                Toolkit.Type(details, "textBox_define_points_number_points", "25");
                Toolkit.Click(details, "button_interp_details_ok_Click");
                Toolkit.Click(form, "button_OK_interpolate_Click");

                double[] x = Toolkit.Column(form, "irregular_int", 0), y = Toolkit.Column(form, "irregular_int", 1);
                // The spacing check holds only if the first point is at 0 and the last at 12, i.e.
                // i * 0.5 for i = 0 to 24.
                Assert.Equal(Toolkit.Range(25, i => 0.5 * i), x, new Tolerance(1e-9));
                // Indices 4, 8 and 12 on the 0.5 grid are x = 2, 4 and 6, the points at which the
                // expected values were worked out.
                Assert.Equal(method.Item2, new[] { 4, 8, 12 }.Select(i => y[i]), new Tolerance(1e-9));
            }

            // The clamped spline and barycentric interpolation are not in the method list: called
            // directly. A clamped spline with the end slopes of x^3 gives back x^3, at and beyond
            // the last point too; barycentric interpolation at a node gives the node's value.
            double[] xs = { 0, 0.5, 1.5, 3, 4 };
            // The end slopes given to the clamped spline are those of x^3 at the ends, 3 * 0^2 = 0
            // and 3 * 4^2 = 48, so the cubic is reproduced exactly; 2.5, 4, 4.5 and -0.5 give
            // 15.625, 64, 91.125 and -0.125, the last two outside the nodes.
            Assert.Equal(new[] { 15.625, 64, 91.125, -0.125 }, new[] { 2.5, 4, 4.5, -0.5 }.Select(v =>
                CPreprocessDataFactory.CInterpolationFactory.ClampedCubicSpline(xs, xs.Select(u => u * u * u).ToArray(), 0, 48, v)), new Tolerance(1e-9));
            // The node is xs[3] = 3, so the interpolant of x^2 must return 9 there to 9 decimal
            // places.
            Assert.Equal(xs[3] * xs[3], CPreprocessDataFactory.CInterpolationFactory.BarycentricInterpolation(xs, xs.Select(u => u * u).ToArray(), xs[3]), 9);
        }

        [Fact]
        public void NormalStandardizationWritesZScoresUnderTheTypedName()
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.Import(form, "annual", Years, Noisy);
            Toolkit.Pick(form, "comboBox_preprocessdata_standardize_dataseriesname", "annual");
            Toolkit.Pick(form, "comboBox_preprocess_standardization_method", "Normal");

            // A name typed into the output box is the one the job writes and Plot and View show.
            Toolkit.Type(form, "textBox_seriesname_standardize_output", "annual_z");
            // The Validating handler is called directly, with a null sender, because typing alone
            // does not raise it, and the test relies on it to take up the typed output name.
            Toolkit.Call(form, "textBox_seriesname_standardize_output_Validating", null, new CancelEventArgs());
            Toolkit.Click(form, "button_standard_z_Click");

            // The output has the typed name annual_z; mean 0 and variance 1 together show the
            // values were centred and scaled.
            AssertMeanAndVariance(Toolkit.Column(form, "annual_z", 1), 0, 1);
            // Standardization leaves the time column unchanged.
            Assert.Equal(Years, Toolkit.Column(form, "annual_z", 0));
            Toolkit.Click(form, "button_datatable_znorm_Click");
            Assert.Equal("Data table: annual_z", Opened<Form_datagrid>().Text);
        }

        [Fact]
        public void GammaStandardizationFitsTheWetMonthsOfASeriesWithZeros()
        {
            FormToolkit form = Toolkit.Create();
            // Every fifth month from index 3 is set to zero, giving 24 dry months out of 120; the
            // other months stay at least 40 - 35 = 5, so none of them is zero.
            double[] rain = Toolkit.Range(120, i => i % 5 == 3 ? 0 : Math.Round(40 + 35 * Math.Sin(2 * Math.PI * i / 12) + 20 * Math.Abs(Math.Sin(3.1 * i)), 1));
            // Time runs in twelfths of a year from 2000, one row per month.
            Toolkit.Import(form, "rain", Toolkit.Range(120, i => 2000 + i / 12.0), rain);
            Toolkit.Pick(form, "comboBox_preprocessdata_standardize_dataseriesname", "rain");
            Toolkit.Pick(form, "comboBox_preprocess_standardization_method", "Gamma to Normal (SPI)");
            Toolkit.Click(form, "button_standard_z_Click");

            // Thom's shape estimate from the 96 wet months alone; the 24 dry months give the
            // probability of no rain, 0.2, whose normal deviate is -0.84.
            double[] wet = rain.Where(v => v > 0).ToArray();
            // Thom's statistic d = ln(mean) - mean(ln) is positive whenever the wet values differ,
            // so the shape estimate on the next lines is finite.
            double d = Math.Log(wet.Average()) - wet.Average(Math.Log);
            // The fitted shape is read from the first row of the Standardize record table.
            double alpha = Convert.ToDouble(Toolkit.Table(form, "Standardize").Rows[0]["Alpha"]);
            Assert.Equal((1 + Math.Sqrt(1 + 4 * d / 3)) / (4 * d), alpha, 9);
            double[] z = Toolkit.Column(form, "rain_std", 1);
            // A dry-month probability of 24 / 120 = 0.2 has a normal deviate of about -0.8416, and
            // the range allows 0.001 either side.
            Assert.All(z.Where((v, i) => rain[i] == 0), v => Assert.InRange(v, -0.8426, -0.8406));
            // the gamma density fitted the same way: the dry months leave it unchanged
            double[] x = { 10, 40, 80 };
            // Identical densities for the wet months alone and for the full series show that the
            // fit drops zeros before estimating.
            Assert.Equal(CStatsFactory.CGammaMethodsFactory.get_gamma_distribution(x, wet), CStatsFactory.CGammaMethodsFactory.get_gamma_distribution(x, rain), new Tolerance(1e-12));
        }

        [Fact]
        public void GriddedStandardizationTreatsEachCellOnItsOwn()
        {
            FormToolkit form = Toolkit.Create();
            // 3 x 2 cells, 24 time steps; cell c has its own level and spread.
            Toolkit.ImportGrid(form, "grid", Toolkit.Range(144, n => 10 * (n % 6 + 1) + (n % 6 + 1) * Math.Sin(n / 6 * 0.8)), 3, 2);

            Toolkit.Pick(form, "comboBox_preprocessdata_standardize_dataseriesname", "grid");
            Toolkit.Pick(form, "comboBox_preprocess_standardization_method", "Normal");
            Toolkit.Click(form, "button_standard_z_Click");

            // All 144 standardized values come back in one column, cell index varying fastest as
            // in the input.
            double[] z = Toolkit.Column(form, "grid_std", 0);
            Assert.Equal(144, z.Length);
            for (int c = 0; c < 6; c++)
            {
                // The cell means range from 10 to 60, so standardizing the whole grid at once
                // would not give each cell mean 0 and variance 1; only a per-cell standardization
                // passes.
                AssertMeanAndVariance(z.Where((v, n) => n % 6 == c).ToArray(), 0, 1);
            }
        }

        [Fact]
        public void CumulativeDepartureEndsAtZeroUnderTheTypedName()
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.Import(form, "flow", Toolkit.Range(4, i => 2000 + i), new double[] { 1, 2, 3, 6 });
            Toolkit.Pick(form, "comboBox_preprocessdata_cumulative_depature_dataseriesname", "flow");
            Toolkit.Type(form, "textBox_dataseries_cumdep_output", "flow_cd");
            Toolkit.Click(form, "button_cumulativedeparture_Click");

            // The mean of 1, 2, 3, 6 is 3, so the departures are -2, -1, 0, 3 and their running
            // sums are -2, -3, -3, 0; the last sum is always zero because departures from the mean
            // add up to zero.
            Assert.Equal(new double[] { -2, -3, -3, 0 }, Toolkit.Column(form, "flow_cd", 1));
            // The output box keeps the typed name after the run.
            Assert.Equal("flow_cd", Toolkit.Get<TextBox>(form, "textBox_dataseries_cumdep_output").Text);
            Toolkit.Click(form, "button_datatable_cumdep_Click");
            Assert.Equal("Data table: flow_cd", Opened<Form_datagrid>().Text);

            // a second output, another series imported, then flow_cd run again: each record keeps its own key
            Toolkit.Type(form, "textBox_dataseries_cumdep_output", "flow_cd2");
            Toolkit.Click(form, "button_cumulativedeparture_Click");
            Toolkit.Import(form, "snow", Toolkit.Range(4, i => 2000 + i), new double[] { 0, 1, 0, 1 });
            // Flow is picked again in the main selector after snow was imported, before the job
            // runs on flow a third time.
            Toolkit.Pick(form, "Combobox_selecteddataseries", "flow");
            Toolkit.Pick(form, "comboBox_preprocessdata_cumulative_depature_dataseriesname", "flow");
            Toolkit.Type(form, "textBox_dataseries_cumdep_output", "flow_cd");
            Toolkit.Click(form, "button_cumulativedeparture_Click");
            // The record table ends with flow_cd2 then flow_cd, so rerunning an existing output
            // name leaves a single row for it, placed after the others.
            Assert.Equal(new[] { "flow_cd2", "flow_cd" }, Toolkit.Table(form, "CumulativeDeparture").Rows.Cast<System.Data.DataRow>().Select(r => r["Seriesnameout"]));
            // Column 0 of the record table holds two distinct keys, one per remaining record.
            Assert.Equal(2, Toolkit.Column(form, "CumulativeDeparture", 0).Distinct().Count());
        }

        [Fact]
        public void CurveFittingOfAQuadraticLeavesResidualsOnlyAtOrderOne()
        {
            FormToolkit form = Toolkit.Create();
            // With u = t - 1970 from 0 to 39, the series is the quadratic 3 + 0.5u + 0.02u^2.
            Toolkit.Import(form, "curve", Years, Years.Select(t => 3 + 0.5 * (t - 1970) + 0.02 * (t - 1970) * (t - 1970)).ToArray());

            // A line through 40 even steps of 0.02 u^2 (u = t - 1970) leaves 0.02 (s^2 - 133.25),
            // s = u - 19.5, worked out by least squares; orders 2 to 4 give the quadratic back.
            foreach (string method in new[] { "Linear Fit", "2nd Order Polynomial Fit", "3rd Order Polynomial Fit", "4th Order Polynomial Fit" })
            {
                Toolkit.Pick(form, "comboBox_stationarity_detrend_dataseriesname", "curve");
                Toolkit.Pick(form, "comboBox_detrend_curvefitting_method", method);
                Toolkit.Click(form, "button_calculate_trend_residuals_Click");

                // Worked through: u^2 = s^2 + 39s + 380.25, and by symmetry s^2 has zero slope on
                // s, with mean (40^2 - 1) / 12 = 133.25; for orders 2 to 4 the expected residuals
                // are 40 zeros.
                double[] expected = method == "Linear Fit" ? Toolkit.Range(40, u => 0.02 * ((u - 19.5) * (u - 19.5) - 133.25)) : new double[40];
                Assert.Equal(expected, Toolkit.Column(form, "curve_curv_res", 1), new Tolerance(1e-6));
                // The trend table must equal the series minus the residuals, so trend and
                // residuals together give back the input.
                Assert.Equal(Toolkit.Column(form, "curve", 1).Zip(expected, (y, r) => y - r), Toolkit.Column(form, "curve_curv_trd", 1), new Tolerance(1e-6));
            }
        }

        [Fact]
        public void DifferencingOfSquaresAndItsButtonsAfterOpen()
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.Import(form, "squares", new double[] { 1, 2, 3, 4 }, new double[] { 1, 4, 9, 16 });
            Toolkit.Pick(form, "comboBox_detrend_differencing_dataseriesname", "squares");
            Toolkit.Pick(form, "comboBox_detrend_differencing_order", "1");
            Toolkit.Click(form, "button_calculate_detrend_differencing_Click");

            // First differences are dated at the later step of each pair, so the times start at 2
            // and one row is lost.
            Assert.Equal(new double[] { 2, 3, 4 }, Toolkit.Column(form, "squares_diff_res", 0));
            // 4 - 1, 9 - 4 and 16 - 9 give 3, 5 and 7.
            Assert.Equal(new double[] { 3, 5, 7 }, Toolkit.Column(form, "squares_diff_res", 1));

            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i8_squares.xml");
            // Any file left by an earlier run is removed first, so the open below reads only what
            // this save wrote.
            System.IO.File.Delete(file);
            Toolkit.Messages(() => Toolkit.Click(form, "mnuSaveAs_Click"), file);
            // A second form opens the saved project; its differencing buttons must be enabled from
            // the loaded results alone, without any rerun.
            FormToolkit opened = Toolkit.Create();
            Toolkit.Messages(() => Toolkit.Click(opened, "mnuOpen_Click"), file);
            Assert.True(Toolkit.Get<Button>(opened, "button_detrend_differencing_plot_residuals").Enabled);
            Assert.True(Toolkit.Get<Button>(opened, "button_detrend_differencing_show_datatable").Enabled);
        }

        [Fact]
        public void AutocorrelationOfADifferencedSeriesHasNoNaNRows()
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.Import(form, "annual", Years, Noisy);
            Toolkit.Pick(form, "comboBox_detrend_differencing_dataseriesname", "annual");
            Toolkit.Pick(form, "comboBox_detrend_differencing_order", "1");
            Toolkit.Click(form, "button_calculate_detrend_differencing_Click");

            Toolkit.Pick(form, "comboBox_projection_ACF_dataseriesname", "annual_diff_res");
            Toolkit.Click(form, "button_calculate_ACF_Click");

            double[] acf = Toolkit.Column(form, "annual_diff_res_ACF", 1);
            // Differencing 40 values leaves 39, and the autocorrelation table has one row per
            // value.
            Assert.Equal(39, acf.Length);
            // The autocorrelation at lag 0 must be exactly 1.
            Assert.Equal(1.0, acf[0], 12);
            Assert.DoesNotContain(acf, double.IsNaN);

            Toolkit.Click(form, "button_plot_ACF_Click");
            // The plot window's save handler is run for each file type it offers.
            Toolkit.AssertSavesEachOfferedType(Opened<Form_plot_ACF_PACF>(), "saveToolStripMenuItem_Click");
        }

        /// <summary>
        /// Compares doubles within an absolute tolerance for the element-wise Assert.Equal
        /// overloads.
        /// </summary>
        class Tolerance : System.Collections.Generic.IEqualityComparer<double>
        {
            readonly double tol;
            public Tolerance(double tol) { this.tol = tol; }
            public bool Equals(double a, double b) { return Math.Abs(a - b) <= tol; }
            /// <summary>
            /// A constant hash keeps near-equal values from being split by their hash codes, so
            /// every comparison reaches Equals.
            /// </summary>
            public int GetHashCode(double a) { return 0; }
        }
    }
}
