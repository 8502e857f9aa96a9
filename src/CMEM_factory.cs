/*
 * Fits an autoregressive model to a series by Burg's recursion and evaluates its all-pole power
 * spectrum. get_Burg_AR_coeff produces the coefficients and the final prediction-error power, and
 * get_MEM_spectrum takes both, with a frequency grid and sampling step, to give power at each
 * frequency. The coefficients predict x[t] as the sum of a[k]·x[t-k], which is the sign the
 * spectrum's denominator expects.
 */
using System;

namespace Climate_toolkit
{
    //***************************************************************************
    // class:
    //
    // CMEM_factory
    //
    // Maximum entropy (MEM) spectrum: an AR model fitted by Burg's method.
    //***************************************************************************
    class CMEM_factory
    {

        //***************************************************************************
        // function:
        //
        // get_Burg_AR_coeff
        //
        // Fits AR(order) to the mean-removed series; returns a1..ap and, in
        // variancewn, the final prediction-error power.
        //***************************************************************************
        public static double[] get_Burg_AR_coeff(double[] x, int order, out double variancewn)
        {
            int N = x.Length;
            // Order 0 would fit nothing. An order of N or more would leave no terms in the t =
            // m..N-1 sums below.
            if (order < 1 || order >= N)
            {
                throw new ArgumentException("The MEM order must be at least 1 and below the series length (" + N + ").");
            }

            double mean = 0;
            for (int t = 0; t < N; t++)
            {
                mean += x[t] / N;
            }

            double[] f = new double[N];
            double[] b = new double[N];
            // The starting error power is the variance of the mean-removed series, divided by N.
            variancewn = 0;
            for (int t = 0; t < N; t++)
            {
                f[t] = x[t] - mean;
                b[t] = f[t];
                variancewn += f[t] * f[t] / N;
            }

            double[] a = new double[order];
            double[] aold = new double[order];
            for (int m = 1; m <= order; m++)
            {
                double num = 0, den = 0;
                for (int t = m; t < N; t++)
                {
                    num += f[t] * b[t - 1];
                    den += f[t] * f[t] + b[t - 1] * b[t - 1];
                }
                // Because 2|f·b| ≤ f² + b² term by term, k stays within [-1, 1], so 1 - k² never
                // makes the power negative. An all-zero error sum gives k = 0.
                double k = den > 0 ? 2 * num / den : 0;

                // The old coefficients are copied first because the update reads the mirrored
                // entry m-j while overwriting entries. For m = 2 this gives a[0] = aold[0] -
                // k·aold[0].
                Array.Copy(a, aold, order);
                a[m - 1] = k;
                for (int j = 1; j < m; j++)
                {
                    a[j - 1] = aold[j - 1] - k * aold[m - j - 1];
                }
                variancewn *= 1 - k * k;

                // forward and backward errors of the next stage, from the end so b[t - 1] is still the old one
                for (int t = N - 1; t >= m; t--)
                {
                    double ft = f[t];
                    f[t] = ft - k * b[t - 1];
                    b[t] = b[t - 1] - k * ft;
                }
            }

            return a;
        }

        //***************************************************************************
        // function:
        //
        // get_MEM_spectrum
        //
        // P(f) = variancewn*dt / |1 - sum_k a_k exp(-i 2 pi f k dt)|^2 at each freq.
        //***************************************************************************
        public static double[] get_MEM_spectrum(double[] a, double[] freq, double variancewn, double dt, int order, int nfreq)
        {
            double[] P = new double[nfreq];
            for (int i = 0; i < nfreq; i++)
            {
                // With order 1, a = 0.5 and frequency 0, re = 0.5 and im = 0, so P =
                // variancewn·dt/0.25.
                double re = 1, im = 0;
                for (int k = 1; k <= order; k++)
                {
                    double w = 2 * Math.PI * freq[i] * k * dt;
                    re -= a[k - 1] * Math.Cos(w);
                    im += a[k - 1] * Math.Sin(w);
                }
                P[i] = variancewn * dt / (re * re + im * im);
            }
            return P;
        }
    }
}
