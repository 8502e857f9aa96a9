using System;
using System.Linq;
using Xunit;

namespace Climate_toolkit.Tests
{
    // The rules the numerical jobs rest on, one short test each, grouped by factory.
    public class FactoryTests
    {
        public class EOF
        {
            [Fact]
            public void EVD_largest_first_and_columns_are_eigenvectors()
            {
                double[,] a = { { 2, 1, 0 }, { 1, 2, 0 }, { 0, 0, 7 } };
                double[] values;
                double[,] vectors;
                CEOFFactory.get_EVD(a, out values, out vectors);
                Assert.Equal(new double[] { 7, 3, 1 }, values.Select(v => Math.Round(v, 9)).ToArray());
                for (int k = 0; k < 3; k++)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        double av = 0;
                        for (int j = 0; j < 3; j++)
                        {
                            av += a[i, j] * vectors[j, k];
                        }
                        Assert.Equal(values[k] * vectors[i, k], av, 9);
                    }
                }
            }
        }

        public class SSA
        {
            [Fact]
            public void Reconstructed_components_add_up_to_the_series()
            {
                int n = 20, maxLag = 4;
                double[] x = Enumerable.Range(0, n).Select(t => Math.Sin(t * 0.7) + 0.1 * t).ToArray();
                // the chain the SSA job uses
                double[,] trajMat = CSSAFactory.prepare_trajectory_matrix(x, maxLag);
                double[,] trajMatTrans = new double[n - maxLag + 1, maxLag];
                alglib.ablas.rmatrixtranspose(maxLag, n - maxLag + 1, trajMat, 0, 0, ref trajMatTrans, 0, 0);
                double[] eigenvalues;
                double[,] eigenvectors;
                CEOFFactory.get_EVD(CSSAFactory.get_BK_covariance_matrix(trajMat), out eigenvalues, out eigenvectors);
                double[,] TPCs = new double[n - maxLag + 1, n - maxLag + 1];
                alglib.ablas.rmatrixgemm(n - maxLag + 1, maxLag, maxLag, 1.0, trajMatTrans, 0, 0, 0, eigenvectors, 0, 0, 0, 0.0, ref TPCs, 0, 0);
                double[,] RCs = CSSAFactory.get_reconstructed_components((double[,])eigenvectors.Clone(), TPCs);
                for (int t = 0; t < n; t++)
                {
                    double sum = 0;
                    for (int j = 0; j < maxLag; j++)
                    {
                        sum += RCs[t, j];
                    }
                    Assert.Equal(x[t], sum, 9);
                }
            }
        }

        public class Preprocess
        {
            [Fact]
            public void Linear_interpolation_through_known_points()
            {
                double[] x = { 0, 1, 2, 4 }, y = { 0, 2, 1, 5 };
                Assert.Equal(1.0, CPreprocessDataFactory.CInterpolationFactory.LinearInterpolation(x, y, 0.5), 12);
                Assert.Equal(1.5, CPreprocessDataFactory.CInterpolationFactory.LinearInterpolation(x, y, 1.5), 12);
                Assert.Equal(3.0, CPreprocessDataFactory.CInterpolationFactory.LinearInterpolation(x, y, 3.0), 12);
            }

            [Fact]
            public void Akima_passes_through_the_points_and_keeps_a_line()
            {
                double[] x = { 0, 1, 2, 3, 4, 5 };
                double[] square = x.Select(v => v * v).ToArray();
                double[] line = x.Select(v => 2 * v + 1).ToArray();
                for (int i = 0; i < x.Length; i++)
                {
                    Assert.Equal(square[i], CPreprocessDataFactory.CInterpolationFactory.AkimaSpline(x, square, x[i]), 9);
                }
                Assert.Equal(6.0, CPreprocessDataFactory.CInterpolationFactory.AkimaSpline(x, line, 2.5), 9);
            }

            [Fact]
            public void Trend_of_an_exact_quadratic_is_the_quadratic()
            {
                double[] years = Enumerable.Range(1950, 61).Select(v => (double)v).ToArray();
                Func<double, double> q = t => 3 - 0.02 * (t - 1950) + 0.001 * (t - 1950) * (t - 1950);
                double[] y = years.Select(q).ToArray();
                foreach (double t in years)
                {
                    Assert.Equal(q(t), CPreprocessDataFactory.CDetrendFactory.get_trend(years, y, 3, t), 6);
                }
            }
        }

        public class MEM
        {
            static double[] Ar1(double phi, int n)
            {
                Random r = new Random(42);
                double[] x = new double[n];
                for (int t = 1; t < n; t++)
                {
                    double noise = Math.Sqrt(-2 * Math.Log(1 - r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
                    x[t] = phi * x[t - 1] + noise;
                }
                return x;
            }

            [Fact]
            public void Burg_finds_the_AR1_coefficient_and_the_spectrum_falls()
            {
                double var;
                double[] a = CMEM_factory.get_Burg_AR_coeff(Ar1(0.7, 2000), 1, out var);
                Assert.InRange(a[0], 0.65, 0.75);
                double[] freq = Enumerable.Range(0, 11).Select(i => i * 0.05).ToArray();
                double[] p = CMEM_factory.get_MEM_spectrum(a, freq, var, 1.0, 1, freq.Length);
                for (int i = 1; i < p.Length; i++)
                {
                    Assert.True(p[i] < p[i - 1]);
                }
            }

            [Fact]
            public void Order_not_below_length_throws()
            {
                double var;
                Assert.Throws<ArgumentException>(() => CMEM_factory.get_Burg_AR_coeff(new double[] { 1, 2, 3 }, 3, out var));
            }
        }

        public class Regression
        {
            [Fact]
            public void Slope_and_intercept_of_a_known_line()
            {
                double[] x = { 1, 2, 3, 4, 5, 6 };
                double[] y = x.Select(v => 3 + 2 * v).ToArray();
                double a1 = CRegressionFactory.get_a1_onepredictor(x, y);
                Assert.Equal(2.0, a1, 12);
                Assert.Equal(3.0, CRegressionFactory.get_a0_onepredictor(CStatsFactory.get_mean(x), CStatsFactory.get_mean(y), a1), 12);
            }
        }

        public class Fourier
        {
            [Fact]
            public void Spectrum_of_a_pure_sine_peaks_at_its_frequency()
            {
                // 8 cycles in 64 samples: harmonic k = 8, stored at index 7
                double[] x = Enumerable.Range(0, 64).Select(t => Math.Sin(2 * Math.PI * 8 * t / 64.0)).ToArray();
                double[] p = CFourierAnalysisFactory.get_dft_spectrum(x, 1, 1.0, 64, false);
                Assert.Equal(7, Array.IndexOf(p, p.Max()));
            }
        }

        public class Projection
        {
            [Fact]
            public void Random_normal_differs_between_calls()
            {
                double[] draws = Enumerable.Range(0, 10).Select(i => CProjectionFactory.get_random_normal(0, 1)).ToArray();
                Assert.Equal(10, draws.Distinct().Count());
            }
        }

        public class HypothesisTesting
        {
            [Fact]
            public void Chisquared_95_with_2_dof_is_5_99()
            {
                Assert.Equal(5.99, CHypothesisTestingFactory.get_Chisquared_sig_level(2, 95), 2);
            }
        }
    }
}
