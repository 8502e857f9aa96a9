/*
 * Runs the cross-correlation, regression, AR fitting, AR projection and projection-sum jobs
 * through the form's handlers on synthetic series with known structure. Noise builds reproducible
 * Gaussian values from a seeded Random, and AR builds an autoregressive series from that noise.
 * Pair imports a predictor and a response on shared years and selects them, and Fit runs a
 * multi-order AR fit whose form the projection test carries on with. Enter types text and then
 * calls the box's Validating handler, which the tests use where a value must be taken up before
 * the next click.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Climate_toolkit.Tests
{
    // Regression and correlation tab, Projections tab: one test per job through FormToolkit's handlers.
    public class RegressionProjectionTests
    {
        static double[] Noise(int n, int seed, double sd)
        {
            Random r = new Random(seed);
            // Box-Muller transform: sd * sqrt(-2 ln U1) * cos(2 pi U2) gives normal values with
            // standard deviation sd; 1 - NextDouble lies in (0, 1], so the logarithm never sees 0.
            return Toolkit.Range(n, i => sd * Math.Sqrt(-2 * Math.Log(1 - r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble()));
        }

        // x[t] = a1 x[t-1] + a2 x[t-2] + e[t], after a warm-up of 100 steps
        static double[] AR(int n, int seed, double a1, double a2, double sd)
        {
            double[] e = Noise(n + 100, seed, sd);
            double[] x = new double[n + 100];
            // The loop starts at 2 because each step needs two earlier values; x[0] and x[1] stay
            // 0.
            for (int i = 2; i < n + 100; i++)
            {
                x[i] = a1 * x[i - 1] + a2 * x[i - 2] + e[i];
            }
            // Dropping the first 100 values removes the start from zeros; with a1 = 0.5 and a2 =
            // 0.3 the process is stationary, so that start has died out.
            return x.Skip(100).ToArray();
        }

        static void Enter(FormToolkit form, string textbox, string text, string validating)
        {
            // Typing alone does not raise validation, so the handler is called afterwards with a
            // null sender.
            Toolkit.Type(form, textbox, text);
            Toolkit.Call(form, validating, null, new CancelEventArgs());
        }

        static FormToolkit Pair(double[] x, double[] y)
        {
            FormToolkit form = Toolkit.Create();
            // Both series share the years from 1901, one per value.
            double[] t = Toolkit.Range(x.Length, i => 1901 + i);
            Toolkit.Import(form, "pred", t, x);
            Toolkit.Import(form, "resp", t, y);
            Toolkit.Pick(form, "Combobox_selecteddataseries", "pred");
            Toolkit.Pick(form, "comboBox_regression_predictand_selecteddataseries", "resp");
            Toolkit.Pick(form, "comboBox_regression_predictand_dataseriesname", "resp");
            return form;
        }

        [Fact]
        public void CCF_peaks_at_the_shift_and_its_table_has_the_series_length_plus_one_rows()
        {
            double[] x = Noise(100, 1, 1), e = Noise(100, 2, 0.1);
            // The response is twice the predictor three steps earlier plus 1 and a little noise;
            // the first three values are 1.
            FormToolkit form = Pair(x, Toolkit.Range(100, i => i >= 3 ? 2 * x[i - 3] + 1 + e[i] : 1));
            Toolkit.Type(form, "textBox_CCF_max_forward_lag", "10");
            // Backward lag 5 and forward lag 10 give lags -5 to 10, which is 16 rows.
            Toolkit.Type(form, "textBox_CCF_max_backward_lag", "5");

            Toolkit.Click(form, "button_calculatelag_Click");

            // The CCF plot takes n for its +-2/sqrt(n) bands from the row count: one row per lag,
            // then zero rows up to n + 1.
            Assert.Equal(101, Toolkit.Table(form, "resp_ccf").Rows.Count);
            Assert.Equal(Toolkit.Range(16, i => i - 5), Toolkit.Column(form, "resp_ccf", 0).Take(16));
            double[] r = Toolkit.Column(form, "resp_ccf", 1);
            // The largest correlation sits at row 8, which is lag 8 - 5 = 3, the built-in shift.
            Assert.Equal(8, Array.IndexOf(r, r.Max()));
            Assert.Equal("3", Toolkit.Get<TextBox>(form, "textBox_max_positive_correlation_lag").Text);

            Toolkit.Type(form, "textBox_CCF_max_forward_lag", "");
            // With the forward lag box empty, the job shows only this message.
            Assert.Equal(new[] { "Please enter an integer" }, Toolkit.Messages(() => Toolkit.Click(form, "button_calculatelag_Click")));
        }

        [Fact]
        public void Regression_of_an_exact_line_gives_its_slope_and_intercept()
        {
            double[] x = Noise(60, 3, 1);
            // The response is exactly 2x + 1, so the fit must return slope 2 and intercept 1 to 9
            // decimal places.
            FormToolkit form = Pair(x, x.Select(v => 2 * v + 1).ToArray());
            Toolkit.Click(form, "button_regression_calculate_Click");

            double[] stats = Toolkit.Column(form, "resp_reg_table", 1);
            Assert.Equal(2.0, stats[0], 9);
            Assert.Equal(1.0, stats[1], 9);
        }

        [Fact]
        public void Correlation_test_takes_n_minus_2_degrees_of_freedom_and_a_failed_regression_says_so()
        {
            double[] x = Noise(12, 5, 1), e = Noise(12, 6, 1);
            // Adding noise of the same size as the predictor gives a correlation that is clearly
            // not 1, so the test statistics are defined.
            FormToolkit form = Pair(x, x.Select((v, i) => v + e[i]).ToArray());
            Toolkit.Click(form, "button_regression_calculate_Click");

            double[] stats = Toolkit.Column(form, "resp_reg_table", 1);
            // two-tailed at 95 %: +-t(0.975) with 11 - 2 = 9 degrees of freedom, 2.262 in the tables
            Assert.Equal(11, stats[4]);
            // The critical values are rounded to 3 decimals to match the printed table value.
            Assert.Equal(new[] { -2.262, 2.262 }, new[] { Math.Round(stats[6], 3), Math.Round(stats[7], 3) });

            // A response of constant 5 has zero variance, so the correlation is undefined; the
            // job's failure message is the only one shown.
            Toolkit.Import(form, "flat", Toolkit.Range(12, i => 1901 + i), Toolkit.Range(12, i => 5));
            Toolkit.Pick(form, "Combobox_selecteddataseries", "pred");
            Toolkit.Pick(form, "comboBox_regression_predictand_selecteddataseries", "flat");
            Toolkit.Pick(form, "comboBox_regression_predictand_dataseriesname", "flat");
            Assert.Equal(new[] { "Something went wrong. The regression and correlation analysis is not complete." }, Toolkit.Messages(() => Toolkit.Click(form, "button_regression_calculate_Click")));
        }

        static FormToolkit Fit(string lowest)
        {
            // an AR(2) series in small units: its AIC values are negative
            FormToolkit form = Toolkit.Create();
            // Two hundred values of AR(2) with coefficients 0.5 and 0.3 and noise sd 0.1, dated
            // from 1802.
            Toolkit.Import(form, "ar2", Toolkit.Range(200, i => 1801 + i), AR(200, 14, 0.5, 0.3, 0.1));
            // Fitting multiple orders makes the job try every order from lowest to highest and
            // keep the best by AIC.
            Toolkit.Get<CheckBox>(form, "checkBox_identifymodel_fitmultiple").Checked = true;
            Enter(form, "textBox_identifymodel_lowestorder", lowest, "textBox_identifymodel_lowestorder_Validating");
            Enter(form, "textBox_identifymodel_highestorder", "6", "textBox_identifymodel_highestorder_Validating");
            Enter(form, "textBox_seriesname_projection_bestfit_ARsim_output", "ar2_fit", "textBox_seriesname_projection_bestfit_ARsim_output_Validating");
            Toolkit.Click(form, "button_calulateARmodel_Click");
            return form;
        }

        [Fact]
        public void AR_fit_picks_order_2_from_any_lowest_order()
        {
            foreach (string lowest in new[] { "1", "2" })
            {
                FormToolkit form = Fit(lowest);
                // fitorder is the form's field for the chosen order.
                Assert.Equal(2, Toolkit.Get<int>(form, "fitorder"));
                // The AIC table lists the orders tried: lowest 1 gives 1 to 6 and lowest 2 gives 2
                // to 6.
                Assert.Equal(Toolkit.Range(7 - int.Parse(lowest), i => i + int.Parse(lowest)), Toolkit.Column(form, "ar2_ARAIC", 0));
                double[] coef = Toolkit.Column(form, "ar2_ARcoef", 1);
                // Precision 1 compares after rounding to one decimal, so any estimate that rounds
                // to 0.5 passes.
                Assert.Equal(0.5, coef[0], 1);
                Assert.Equal(0.3, coef[1], 1);
                // The fitted series keeps all 200 rows.
                Assert.Equal(200, Toolkit.Table(form, "ar2_fit").Rows.Count);
            }
        }

        [Fact]
        public void Projection_has_the_requested_rows_and_realizations()
        {
            FormToolkit form = Fit("1");
            Enter(form, "textBox_projection_AR_forecast_numrealizations", "30", "textBox_projection_AR_forecast_numrealizations_Validating");
            Enter(form, "textBox_projection_AR_projection_length", "25", "textBox_projection_AR_projection_length_Validating");

            Toolkit.Click(form, "button_calculate_AR_projection_Click");

            // 225 rows are the 200 fitted steps plus the 25 projected ones.
            Assert.Equal(225, Toolkit.Table(form, "ar2_ARproj").Rows.Count);
            // One column per realization.
            Assert.Equal(30, Toolkit.Table(form, "ar2_ARproj").Columns.Count);
            // the sample paths' draw, from a lowest value above 0 (the tab always passes 0)
            Assert.All(Toolkit.Range(50, i => CProjectionFactory.get_random_int(5, 8)), v => Assert.InRange(v, 5, 7));
        }

        [Fact]
        public void Sum_of_two_projections_of_SSA_components_adds_their_means_and_the_residuals_once()
        {
            int n = 80;
            double[] e = Noise(n, 9, 0.5);
            FormToolkit form = Toolkit.Create();
            // Two sines, of periods 12 and 5, plus noise of sd 0.5 over 80 steps.
            Toolkit.Import(form, "flow", Toolkit.Range(n, i => 1901 + i), Toolkit.Range(n, i => 3 * Math.Sin(2 * Math.PI * i / 12) + 2 * Math.Sin(2 * Math.PI * i / 5) + e[i]));
            // the two oscillations as SSA reconstructed components 1-2 and 3-4, saved on the SSA tab
            Toolkit.Type(form, "textBox_SSA_windowlength", "20");
            Toolkit.Click(form, "button_calculate_SSA_Click");
            foreach (string rcs in new[] { "1 2", "3 4" })
            {
                Enter(form, "textBox_selectRCs", rcs, "textBox_selectRCs_Validating");
                Toolkit.Messages(() => Toolkit.Click(form, "button_SSA_save_RCvector_Click"));
            }
            Enter(form, "textBox_projection_AR_forecast_numrealizations", "20", "textBox_projection_AR_forecast_numrealizations_Validating");
            // The projection length equals n, so each projection table has 2n rows.
            Enter(form, "textBox_projection_AR_projection_length", n.ToString(), "textBox_projection_AR_projection_length_Validating");
            foreach (string part in new[] { "flow_RCs_1_2", "flow_RCs_3_4" })
            {
                Toolkit.Pick(form, "comboBox_identifymodel_dataseriesname", part);
                Toolkit.Click(form, "button_calulateARmodel_Click");
                Toolkit.Click(form, "button_calculate_AR_projection_Click");
            }
            foreach (DataGridViewRow row in Toolkit.Get<DataGridView>(form, "dataGridView_projections").Rows)
            {
                // Every row of the projections grid that names a projection is ticked for summing.
                row.Cells[0].Value = row.Cells[1].Value != null;
            }
            Func<string, double[]> mean = table =>
            {
                // The first 20 columns are the realizations set above.
                double[][] runs = Enumerable.Range(0, 20).Select(j => Toolkit.Column(form, table, j)).ToArray();
                return Toolkit.Range(2 * n, i => runs.Average(run => run[i]));
            };

            CheckBox residuals = Toolkit.Get<CheckBox>(form, "checkBox_projection_include_residuals");
            residuals.Checked = false;
            Toolkit.Click(form, "button_projections_sum_projections_Click");
            double[] without = Toolkit.Column(form, "flow_proj", 0);
            double[] expected = mean("flow_RCs_1_2_ARproj").Zip(mean("flow_RCs_3_4_ARproj"), (p, q) => p + q).ToArray();
            double[] summed = Toolkit.Column(form, "flow_proj_mean", 1);
            // Only the projected rows n to 2n - 1 are compared; there the sum without residuals
            // must equal the sum of the two mean projections.
            Assert.All(Enumerable.Range(n, n), i => Assert.Equal(expected[i], summed[i], 9));

            residuals.Checked = true;
            Toolkit.Click(form, "button_projections_sum_projections_Click");
            double[] with = Toolkit.Column(form, "flow_proj", 0);
            // the residual flow - RC 1-2 - RC 3-4, circularly shifted, once over the n projected steps
            double[] flow = Toolkit.Column(form, "flow", 1), rc12 = Toolkit.Column(form, "flow_RCs_1_2", 1), rc34 = Toolkit.Column(form, "flow_RCs_3_4", 1);
            // Turning residuals on adds each residual value exactly once over the projected steps,
            // so the totals match whatever order the shift puts them in.
            Assert.Equal(Enumerable.Range(0, n).Sum(i => flow[i] - rc12[i] - rc34[i]), Enumerable.Range(n, n).Sum(i => with[i] - without[i]), 9);
        }
    }
}
