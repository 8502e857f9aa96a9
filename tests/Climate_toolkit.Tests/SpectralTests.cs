/*
 * Runs the Fourier, maximum entropy and SSA spectral jobs, plus the window functions, on a sine of
 * period 10 and checks where the spectral peaks fall. Sine rebuilds the same series each time from
 * seed 1, which lets a test compare the imported series with a fresh copy. PeakPeriod reads the
 * period at the largest spectral value of a result table. UnalGhilRelativeError runs SSA on a
 * scaled copy of the sine so that results in different units can be compared.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Climate_toolkit.Tests
{
    // Fourier analysis, MEM and SSA tabs, driven through FormToolkit's own handlers on a sine of
    // period 10 (200 steps, a little noise).
    public class SpectralTests
    {
        static double[] Sine()
        {
            Random r = new Random(1);
            // Uniform noise of at most 0.05 either side, on a sine with 10 steps per cycle.
            return Toolkit.Range(200, t => Math.Sin(2 * Math.PI * t / 10.0) + 0.1 * (r.NextDouble() - 0.5));
        }

        static FormToolkit WithSine()
        {
            FormToolkit form = Toolkit.Create();
            // Times run from 1 to 200, one per step.
            Toolkit.Import(form, "sine", Toolkit.Range(200, i => 1 + i), Sine());
            return form;
        }

        // period (column 1) at the largest value (column 3) of a spectrum table
        static double PeakPeriod(FormToolkit form, string table)
        {
            double[] p = Toolkit.Column(form, table, 3);
            // Array.IndexOf gives the first row holding the maximum, and the period is read from
            // that row.
            return Toolkit.Column(form, table, 1)[Array.IndexOf(p, p.Max())];
        }

        [Fact]
        public void Fourier_spectrum_of_the_sine_peaks_at_period_10_above_the_95_line()
        {
            FormToolkit form = WithSine();
            Toolkit.Click(form, "button_fourier_analysis_default_settings_Click");
            Toolkit.Pick(form, "comboBox_spectral_analysis_window", "Hann");
            Toolkit.Click(form, "button_calculate_fourier_spectrum_Click");

            // 200 steps hold exactly 20 cycles, so frequency 0.1 lies on the Fourier grid and the
            // peak sits at period 10.
            Assert.InRange(PeakPeriod(form, "sine_stm"), 9.9, 10.1);
            double[] red = Toolkit.Column(form, "sine_stm_red", 3), sig95 = Toolkit.Column(form, "sine_stm_s95", 3);
            // For every row the 95 % line lies above the red-noise background.
            Assert.All(Enumerable.Range(0, red.Length), i => Assert.True(sig95[i] > red[i]));
            double[] p = Toolkit.Column(form, "sine_stm", 3);
            Assert.True(p.Max() > sig95[Array.IndexOf(p, p.Max())]);
        }

        [Fact]
        public void Windows_are_the_tapers_their_names_say()
        {
            double[] ones = Enumerable.Repeat(1.0, 5).ToArray();
            // On ones the Hann window returns its own weights, 0.5(1 - cos(2 pi k / 4)) for k = 0
            // to 4.
            Assert.Equal(new[] { 0, 0.5, 1, 0.5, 0 }, CFourierAnalysisFactory.get_hann_windowed_ts(ones).Select(v => Math.Round(v, 12)));
            // The Hamming weights 0.54 - 0.46 cos(2 pi k / 4) are 0.08 at the ends rather than 0.
            Assert.Equal(new[] { 0.08, 0.54, 1, 0.54, 0.08 }, CFourierAnalysisFactory.get_hamming_windowed_ts(ones).Select(v => Math.Round(v, 12)));
            double[] parzen = CFourierAnalysisFactory.get_parzen_windowed_ts(Enumerable.Repeat(1.0, 9).ToArray());
            // The Parzen window is symmetric, 1 at the middle of 9 points, and almost 0 at the
            // ends.
            Assert.Equal(parzen, parzen.Reverse());
            Assert.Equal(1.0, parzen[4], 12);
            Assert.True(parzen[0] < 0.01);
        }

        [Fact]
        public void Spectral_averaging_keeps_the_peak_at_period_10()
        {
            FormToolkit form = WithSine();
            Toolkit.Get<CheckBox>(form, "checkBox_use_spectral_averaging").Checked = true;
            // A smoothing width of 5 averages neighbouring frequencies, and the peak must stay at
            // period 10.
            Toolkit.Type(form, "textBox_spectral_smoothing_width", "5");
            Toolkit.Click(form, "button_calculate_fourier_spectrum_Click");
            Assert.InRange(PeakPeriod(form, "sine_stm"), 9.9, 10.1);

            Toolkit.Get<RadioButton>(form, "radioButton_average_spectra_realizations").Checked = true;
            Toolkit.Type(form, "textBox_number_spectral_realizations", "2");
            Toolkit.Click(form, "button_calculate_fourier_spectrum_Click");
            // With two realizations the spectrum has 50 rows.
            Assert.Equal(50, Toolkit.Table(form, "sine_stm").Rows.Count);
            Assert.InRange(PeakPeriod(form, "sine_stm"), 9.8, 10.1);
        }

        [Fact]
        public void MEM_spectrum_of_the_sine_peaks_at_period_10_and_takes_a_half_step()
        {
            FormToolkit form = WithSine();
            Toolkit.Click(form, "button_MEM_getdefault_Click");
            Toolkit.Click(form, "button_MEM_calculatespectrum_Click");
            Assert.InRange(PeakPeriod(form, "sine_MEMstm"), 9.8, 10.2);

            // a sampling interval of 0.5: ten steps are 5 time units, the Nyquist frequency is 1
            Toolkit.Type(form, "textBox_MEM_samplinginterval", "0.5");
            Toolkit.Call(form, "textBox_MEM_samplinginterval_Validating", null, new CancelEventArgs());
            Toolkit.Click(form, "button_MEM_calculatespectrum_Click");
            Assert.InRange(PeakPeriod(form, "sine_MEMstm"), 4.9, 5.1);
            // Column 2 is frequency, and its highest value is the Nyquist frequency 1 / (2 * 0.5)
            // = 1.
            Assert.Equal(1.0, Toolkit.Column(form, "sine_MEMstm", 2).Max(), 12);
        }

        [Fact]
        public void SSA_first_pair_carries_the_sine_and_RCs_give_back_the_series()
        {
            FormToolkit form = WithSine();
            // A second Sine call replays seed 1, so y equals the imported series.
            double[] y = Sine();
            Toolkit.Click(form, "button_SSA_default_settings_Click");
            Toolkit.Click(form, "button_calculate_SSA_Click");

            double[] share = Toolkit.Column(form, "sine_SSAstm_var", 3);
            Assert.True(share[0] + share[1] > 0.95);
            // The default window gives 20 components, one column each.
            Assert.Equal(20, Toolkit.Table(form, "sine_TPCs").Columns.Count);
            // RCs 1-20 and RCs 1-2 saved as vectors: every RC summed leaves no residuals of the
            // series; RC 1-2 follows the sine up to both ends
            foreach (string rcs in new[] { string.Join(" ", Enumerable.Range(1, 20)), "1 2" })
            {
                Toolkit.Type(form, "textBox_selectRCs", rcs);
                Toolkit.Call(form, "textBox_selectRCs_Validating", null, new CancelEventArgs());
                Toolkit.Messages(() => Toolkit.Click(form, "button_SSA_save_RCvector_Click"));
            }
            // The residual table name is the series name, the joined RC numbers and "_res".
            double[] residuals = Toolkit.Column(form, "sine_RCs_" + string.Join("_", Enumerable.Range(1, 20)) + "_res", 1);
            double[] pair = Toolkit.Column(form, "sine_RCs_1_2", 1);
            for (int t = 0; t < y.Length; t++)
            {
                Assert.Equal(0, residuals[t], 9);
                // The noise stays within 0.05, so a difference of at most 0.1 from the clean sine
                // also holds at the ends.
                Assert.InRange(pair[t] - Math.Sin(2 * Math.PI * t / 10.0), -0.1, 0.1);
            }

            // a slip in the RC list is refused by the range check
            Toolkit.Type(form, "textBox_selectRCs", "1 x");
            string range = "The total number of range of RC numbers is 0 to 20. Please select different RC numbers";
            // The save and plot buttons show the same range message for the mistyped list.
            Assert.Equal(new[] { range }, Toolkit.Messages(() => Toolkit.Click(form, "button_SSA_save_RCvector_Click")));
            Assert.Equal(new[] { range }, Toolkit.Messages(() => Toolkit.Click(form, "button_plotRCs_Click")));
        }

        // error bar / eigenvalue of the first component of SSA on the sine times scale, window 20
        static double UnalGhilRelativeError(double scale)
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.Import(form, "s", Toolkit.Range(200, i => 1 + i), Sine().Select(v => scale * v).ToArray());
            Toolkit.Type(form, "textBox_SSA_windowlength", "20");
            Toolkit.Pick(form, "comboBox_SSA_errorbars", "Unal and Ghil");
            Toolkit.Click(form, "button_calculate_SSA_Click");
            // Scaling the series by a factor multiplies every eigenvalue and its error bar alike,
            // so their ratio is unchanged.
            return Toolkit.Column(form, "s_SSAstm_er", 3)[0] / Toolkit.Column(form, "s_SSAstm", 3)[0];
        }

        [Fact]
        public void SSA_window_longer_than_the_series_is_reported_and_Unal_Ghil_bars_do_not_depend_on_units()
        {
            FormToolkit form = WithSine();
            Toolkit.Type(form, "textBox_SSA_windowlength", "500");
            Toolkit.Click(form, "button_calculate_SSA_Click");
            // A window of 500 on 200 steps fails; the progress box reports it and no SSA table is
            // created.
            Assert.Equal("Something went wrong. The SSA is not complete", Toolkit.Get<TextBox>(form, "textBox_progress_text").Text);
            Assert.Null(Toolkit.Table(form, "sine_SSAstm"));

            Assert.Equal(UnalGhilRelativeError(1), UnalGhilRelativeError(10), 9);
        }
    }
}
