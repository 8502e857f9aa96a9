using System;
using System.Linq;
using System.Windows.Forms;

namespace Climate_toolkit
{
    class CStatsFactory
    {
        /// <summary>
        /// Arithmetic mean. An empty array divides 0 by 0 and returns NaN rather than throwing.
        /// </summary>
        public static double get_mean(double[] x)
        {
            double mean;
            int npts = x.GetLength(0);
            double sum_x = 0;
            for (int ipt = 0; ipt < npts; ipt++)
            {
                sum_x = sum_x + x[ipt];
            }
            mean = sum_x / npts;
            return mean;
        } //- Method get_mean

        /// <summary>
        /// Descr:  Gets the variance given the array x
        /// </summary>
        /// <param name="x">array x</param>
        /// <param name="mean"></param>
        /// <returns></returns>
        public static double get_variance(double[] x, double mean)
        {
            // Population variance: the sum of squared deviations is divided by n, not n - 1. For
            // {1, 2, 3} with mean 2 this gives 2/3, not 1.
            double variance;
            double sumsq = 0.0;

            int npts = x.GetLength(0);
            double n = Convert.ToDouble(npts);

            for (int ipt = 0; ipt < npts; ipt++)
            {
                sumsq = sumsq + ((x[ipt] - mean) * (x[ipt] - mean));
            }

            variance = sumsq / n;
            return variance;
        } //- Method get_variance

        /// <summary>
        /// Gets the standard deviation given the mean and array x
        /// </summary>
        /// <param name="x"></param>
        /// <param name="mean"></param>
        /// <returns></returns>
        public static double get_stdev(double[] x, double mean)
        {
            // Repeats the variance loop instead of calling get_variance, so both use the n divisor
            // and stay consistent. Square root of the population variance.
            double variance;
            double stdev;
            double sumsq = 0.0;

            int npts = x.GetLength(0);
            double n = Convert.ToDouble(npts);

            for (int ipt = 0; ipt < npts; ipt++)
            {
                sumsq = sumsq + ((x[ipt] - mean) * (x[ipt] - mean));
            }

            variance = sumsq / n;
            stdev = Math.Sqrt(variance);
            return stdev;
        } //- Method get_stdev


        /// <summary>
        /// Skewness coefficient: the third central moment, divided by n and by stdev cubed.
        /// </summary>
        public static double get_skew(double[] x, double mean)
        {
            double skew;
            double sum_total = 0;

            int npts = x.GetLength(0);
            double n = Convert.ToDouble(npts);
            for (int ipt = 0; ipt < npts; ipt++)
            {
               sum_total = sum_total + Math.Pow((x[ipt] - mean), 3);
            }

            skew = (sum_total / n) / Math.Pow(get_stdev(x, mean), 3);
            return skew;

        } //- Method get_skew

        /// <summary>
        /// Kurtosis: the fourth central moment, divided by n and by the variance squared. 3 is not
        /// subtracted, so it is not excess kurtosis.
        /// </summary>
        public static double get_kurtosis(double[] x, double mean)
        {
            double kurtosis;
            double sum_total = 0;

            int npts = x.GetLength(0);
            double n = Convert.ToDouble(npts);
            for (int ipt = 0; ipt < npts; ipt++)
            {
                sum_total = sum_total + Math.Pow((x[ipt] - mean), 4);
            }

            kurtosis = (sum_total / n) / Math.Pow(get_variance(x, mean), 2);
            return kurtosis;

        } //- Method get_kurtosis

        /// <summary>
        /// Calculates the covariance of two series x and y
        /// </summary>
        /// <param name="x">the input x array</param>
        /// <param name="y">input y array</param>
        /// <param name="meanx">mean of x</param>
        /// <param name="meany">mean of y</param>
        /// <returns></returns>
        public static double get_covariance(double[] x, double[] y, double meanx, double meany)
        {
            // Population covariance, divided by n. Only x.Length points are read, so y must be at
            // least as long as x or indexing throws.
            double cov;
            double numer = 0;
            int npts = x.GetLength(0);
            double n = Convert.ToDouble(npts);
            
            for (int ipt = 0; ipt < npts; ipt++)
            {
                numer += ((x[ipt] - meanx) * (y[ipt] - meany));
            }

            cov = numer / n;
            return cov;
        } //- get_covariance method

        /// <summary>
        /// Counts x into nbin equal-width bins starting at start. A value equal to end, or above
        /// it, is added to the last bin. Values below start are never counted.
        /// </summary>
        public static double[] get_histogram(double[] x, int nbin, double start, double end)
        {
            double[] values = new double[nbin];
            double increment;
            double nBin = Convert.ToDouble(nbin);
            double[] bins = new double[nbin + 1];

            // For example, start 0, end 10 and nbin 5 give an increment of 2 and edges 0, 2, 4, 6,
            // 8, 10.
            increment = (end - start) / (nBin); //figure out bin size

            int npts = x.GetLength(0);

            for (int ibin = 0; ibin <= nbin; ibin++)
            {
                if (ibin == 0) { bins[ibin] = start; }
                else
                {
                    bins[ibin] = bins[ibin - 1] + increment;
                }
            }

            for (int ipt = 0; ipt < npts; ipt++)
            {
                for (int ibin = 0; ibin < nbin; ibin++)
                {
                    if ((x[ipt] >= bins[ibin]) && (x[ipt] < bins[ibin + 1]))
                    {
                        values[ibin] = values[ibin] + 1;
                    }

                    //count all points above last bin
                    if ((ibin == nbin - 1) && (x[ipt] >= bins[ibin + 1]))
                    {
                        values[ibin] = values[ibin] + 1;
                    }
                }
            }


            return values;
        } //- get_histogram method


        /// <summary>
        /// Autocorrelation for lags 0 to maxlag, each divided by the lag-0 autocovariance, so
        /// autoacf[0] is always 1. maxlag must be below x.Length, or n - k reaches zero.
        /// </summary>
        public static double[] get_autocorrelation_function(double[] x, int maxlag)
        {
            double mean = get_mean(x);
            int npts = x.Length;
            double n = Convert.ToDouble(npts);
            double[] autocovariance = new double[maxlag + 1];
            double[] autoacf = new double[maxlag + 1];

            for (int k = 0; k <= maxlag; k++)
            {
                double sum = 0;
                for (int t = 0; t < npts - Math.Abs(k); t++)
                {
                    sum += (x[t + Math.Abs(k)] - mean) * (x[t] - mean);
                }

                // Each lag's sum is divided by its own pair count, n - k, not by n. High-lag
                // values therefore get no extra damping toward zero.
                autocovariance[k] = (1 / (n - k)) * sum;
                autoacf[k] = autocovariance[k] / autocovariance[0];
            } 

            return autoacf;
        } //- get_autocorrelation_function 

        /// <summary>
        /// Computes the moving average function of an array, 
        /// number of points can be specified
        /// 
        /// Returns: N - n + 1 array of averages
        /// </summary>
        /// <param name="x"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static double[] get_moving_average(double[] x, int n)
        {

            // Output length is N - n + 1. For N = 10 and n = 3 there are 8 averages. n must be
            // between 1 and N, or the array size is invalid.
            int idim = x.Length - n + 1;
            double[] move_av = new double[idim];
            double[] work = new double[n];
            int k = 0;

            for (int i = 0; i < idim; i++)
            {
                if (i == 0)
                {
                    // k is the centre index of the current window. The first window starts at
                    // x[0], and k moves forward one position per output.
                    k = (n - 1) / 2;
                }

                for (int ipts = 0; ipts < n; ipts++)
                {
                    work[ipts] = x[k - (n - 1) / 2 + ipts];
                } //- ipts

                move_av[i] = get_mean(work);
                k = k + 1;

            } //- loop i

            return move_av;
        } //- Method get_moving_average

        /// <summary>
        /// t statistic for testing whether a correlation r differs from zero, with N - 2 degrees of
        /// freedom. For r = 0.5 and N = 27 it gives 0.5*5/0.866, about 2.89. If |r| is 1, the
        /// divisor is zero.
        /// </summary>
        public static double get_corr_coeff_tstatistic(double r, double N)
        {
            double tstat = r * Math.Pow(N - 2, 0.5) / (Math.Pow(1 - (Math.Pow(r, 2)), 0.5));
            return tstat;

        } //- get_corr_coef_tstatistic

        /// <summary>
        /// Evaluates a normal density at each x, using the mean and population standard deviation
        /// fitted from y.
        /// </summary>
        public static double[] get_normal_distribution(double[] x, double[] y)
        {
            double mean = get_mean(y);
            double stdev = get_stdev(y, mean);

            int len = x.Length;
            double[] values = new double[len];

            for (int i = 0; i < len; i++)
            {
                values[i] = 1 / (Math.Sqrt(2 * Math.PI) * stdev) * Math.Exp(-0.5 * Math.Pow((x[i] - mean) / stdev, 2));
            }

            return values;
        } //- get_normal_distribution method

        /// <summary>
        /// Class of methods for standardizing arrays
        /// </summary>
        public class CStandardizeFactory
        {
            /// <summary>
            /// Z-scores based on population statistics. A constant series has a zero stdev, so
            /// every z becomes NaN.
            /// </summary>
            public static double[] get_standardize_z(double[] x, out double mean, out double variance)
            {
                double[] z = new double[x.Length];
                mean = get_mean(x);
                variance = get_variance(x, mean);
                double stdev = get_stdev(x, mean);

                for (int i = 0; i < x.Length; i++)
                {
                    z[i] = (x[i] - mean) / stdev;
                }

                return z;
            } //- Method get_standardize_z

            public static double get_inverse_z(double z, double mean, double stdev)
            {
                double x = z * stdev + mean;

                return x;

            } //- Method get_inverse_z

            public static double get_z_statistic(double x, double mean, double stdev)
            {
                double z = (x - mean) / stdev;

                return z;

            } //- Method get_z_statistic


        }  //- Class CStandardizeFactory

        public class CGammaMethodsFactory
        {
            /// <summary>
            /// Fit the x to the Gamma distribution and generate z-scores
            /// 
            /// Returns: z-scores from x,  mean , variance and fitted distribution parameters alpha, beta
            /// </summary>
            /// <param name="x"></param>
            /// <param name="x_mean"></param>
            /// <param name="x_variance"></param>
            /// <param name="alpha"></param>
            /// <param name="beta"></param>
            public static double[] get_gamma_Z(double[] x, out double x_mean, out double x_variance, out double alpha, 
                out double beta)
            {
                // Entries whose H falls outside both ranges tested below stay 0.
                double[] Z = new double[x.Length]; //- standardized value of precip event
                double[] P_of_X = new double[x.GetLength(0)];
                double[] H_of_X = new double[x.GetLength(0)];
                double qzero;
                double W = 0;
                int zeros = 0;

                for (int ipts = 0; ipts < x.Length; ipts++)
                {
                    // Counts zeros exactly. Only exact zeros count toward the dry fraction.
                    if (x[ipts] == 0) zeros++;
                }

                //- fraction of time series that is dry
                qzero = (double)zeros / x.Length;

                //- mean and variance of original series
                x_mean = get_mean(x);
                x_variance = get_variance(x, x_mean);

                //- Do Method of Moments to estimate alpha and beta, fitting the
                //- positive values of x to a gamma dist.
                double[] x_wet = new double[x.Length];
                int nwet = 0;
                for (int ipts = 0; ipts < x.Length; ipts++)
                {
                    if (x[ipts] > 0)
                    {
                        x_wet[nwet] = x[ipts];
                        nwet++;
                    }
                }
                Array.Resize(ref x_wet, nwet);
                double ThomD = get_ThomD(x_wet, get_mean(x_wet));
                // Method of moments does not apply here: alpha uses Thom's maximum-likelihood
                // approximation from ThomD, and beta is chosen so the fitted mean alpha*beta
                // equals the mean of the positive values.
                alpha = get_gamma_alpha(ThomD);
                beta = get_gamma_beta(alpha, get_mean(x_wet));

                //- Generate the standardized z values of pr
                for (int ipts = 0; ipts < x.GetLength(0); ipts++)
                {
                    //- Compute prob of x according to gamma dist. 
                    P_of_X[ipts] = SpecialFunction.igam(alpha, x[ipts] / beta);

                    //- H(x) according to Thom 1966 
                    H_of_X[ipts] = qzero + (1.0 - qzero) * P_of_X[ipts];

                }

                // - Compute t and z (4 and 5)
                double c0 = 2.515517;
                // Rational approximation that converts a cumulative probability H into a standard
                // normal deviate. H at or below 0.5 gives a negative or zero Z, and H above 0.5
                // gives a positive Z.
                double c1 = 0.802853;
                double c2 = 0.010328;
                double d1 = 1.432788;
                double d2 = 0.189269;
                double d3 = 0.001308;
                for (int ipts = 0; ipts < x.Length; ipts++)
                {
                    if (H_of_X[ipts] > 0 && H_of_X[ipts] <= 0.5)
                    {
                        // W = sqrt(ln(1/H^2)). For example, H = 0.1 gives W of about 2.146 and Z
                        // of about -1.28.
                        W = Math.Sqrt(Math.Log(1 / (Math.Pow(H_of_X[ipts], 2)), Math.E));
                        Z[ipts] = -(W - ((c0 + c1 * W + c2 * (Math.Pow(W, 2))) / (1 + d1 * W + d2 * (Math.Pow(W, 2)) + d3 * (Math.Pow(W, 3)))));
                    }
                    if (H_of_X[ipts] > 0.5 && H_of_X[ipts] < 1.0)
                    {
                        W = Math.Sqrt(Math.Log(1 / (Math.Pow(1 - H_of_X[ipts], 2)), Math.E));
                        Z[ipts] = W - ((c0 + c1 * W + c2 * (Math.Pow(W, 2))) / (1 + d1 * W + d2 * (Math.Pow(W, 2)) + d3 * (Math.Pow(W, 3))));

                    }
                }

                return Z;
            } //- Method get_gamma_Z

            /// <summary>
            /// Gets the gamma density function given function over the domain of array x
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public static double[] get_gamma_distribution(double[] x, double[] y)
            {
                // The gamma fit comes from the positive values of y and is evaluated over x. x
                // values must be positive, and the divisor is beta*Gamma(alpha), so the density is
                // scaled per unit of x.
                double mean = get_mean(y.Where(v => v > 0).ToArray());
                double ThomD = get_ThomD(y, mean);
                double alpha = get_gamma_alpha(ThomD);
                double beta = get_gamma_beta(alpha, mean);
                double gamma = Gamma(alpha);

                double[] values = new double[x.Length];

                for (int i = 0; i < x.Length; i++)
                {
                    values[i] = Math.Pow((x[i] / beta), alpha - 1) * Math.Exp(-(x[i] / beta)) / (beta * gamma);
                }

                return values;
            } //- Method get_gamma_distribution

            /// <summary>
            /// Log-gamma using a Lanczos-type series with fixed coefficients. Only x &gt; 0 is
            /// accepted.
            /// </summary>
            public static double GammaLn(double x)
            {
                if (x <= 0)
                    throw new Exception("Input value must be > 0");

                double[] cof = new double[14] { 57.15623566586292,
                                                 -59.59796035547549,
                                                   14.136097974741746,
                                                 -0.4919138160976202,
                                                  3.399464998481189e-5,
                                                  4.652362892704858e-5,
                                                 -9.837447530487956e-5,
                                                  1.580887032249125e-4,
                                                 -2.1026444172410488e-4,
                                                  2.1743961811521264e-4,
                                                 -1.643181065367639e-4,
                                                  8.441822398385275e-5,
                                                 -2.6190838401581408e-5,
                                                  3.6899182659531625e-6 }; // Good accuracy across the entire domain

                double temp;
                double temp2 = x;
                double ser = 0.9999999999999971;

                temp = x + 5.2421875;
                temp = (x + 0.5) * Math.Log(temp, Math.E) - temp;
                for (int i = 0; i <= 13; i++)
                {
                    // temp2 is pre-incremented, so the terms are cof[i]/(x+1+i).
                    ser = ser + (cof[i] / (++temp2));
                }
                return temp + Math.Log(2.5066282746310007 * ser / x, Math.E);
            } //- Method GammaLn

            /// <summary>
            /// Exponentiates GammaLn. This overflows to infinity for large x, roughly above 171.
            /// </summary>
            public static double Gamma(double x)
            {
                if (x <= 0)
                    throw new Exception("Input value must be > 0");
                
                return Math.Exp(GammaLn(x));

            } //- Method Gamma

            /// <summary>
            /// Computes gamma parameter under the gamma probability continuous distribution
            /// </summary>
            /// <param name="A"></param>
            public static double get_gamma_alpha(double A)
            {
                // Thom's estimator alpha = (1 + sqrt(1 + 4A/3)) / (4A). A must be positive; A = 0
                // divides by zero.
                double alpha = (1 + Math.Sqrt(1 + (4 * A / 3))) / (4 * A);
                return alpha;
            } //- Method get_gamma_alpha

            /// <summary>
            /// Computes gamma parameter  under the gamma probability continuous distribution
            /// </summary>
            /// <param name="alpha"></param>
            /// <param name="mean"></param>
            public static double get_gamma_beta(double alpha, double mean)
            {
                double beta = mean / alpha;
                return beta;
            } //- Method get_gamma_beta

            public static double get_ThomD(double[] x, double mean)
            {
                double nonzero_sum = 0;
                int nonzero = 0;

                int len = x.Length;
                for (int ipts = 0; ipts < len; ipts++)
                {
                    if (x[ipts] > 0)
                    {
                        nonzero_sum = nonzero_sum + Math.Log(x[ipts], Math.E);
                        nonzero++;
                    }
                }
                // The log sum is averaged over the positive values only, so mean must be their
                // mean. Log of a non-positive mean gives NaN or -infinity.
                double ThomD = Math.Log(mean, Math.E) - nonzero_sum / nonzero;

                return ThomD;
            } //- Method get_ThomD


        } //- Class CGammaMethodsFactory
     }
}
