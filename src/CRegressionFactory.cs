using System;
using System.Linq;
using System.Windows.Forms;

namespace Climate_toolkit
{
    class CRegressionFactory
    {
        /// <summary>
        /// Least-squares slope, cov/var(x). Both use the n divisor, so it cancels. A constant x
        /// gives a division by zero.
        /// </summary>
        public static double get_a1_onepredictor(double[] x, double[] y)
        {
            double mean_x = CStatsFactory.get_mean(x);
            double mean_y = CStatsFactory.get_mean(y);

            double cov = CStatsFactory.get_covariance(x, y, mean_x, mean_y);
            double var_x = CStatsFactory.get_variance(x, mean_x);

            double a1 = cov / var_x;

            return a1;
        } //- get_a1_onepredictor

        /// <summary>
        /// The intercept makes the line pass through (xmean, ymean).
        /// </summary>
        public static double get_a0_onepredictor(double xmean, double ymean, double a1)
        {
            double a0 = ymean - (a1 * xmean);

            return a0;
        } //- get_a0_onepredictor

        /// <summary>
        /// Gets the density function for the regression line,
        /// or the function Y = a1 * a0
        /// </summary>
        /// <param name="x"></param>
        /// <param name="a0"></param>
        /// <param name="a1"></param>
        /// <param name="xmin"></param>
        /// <param name="xmax"></param>
        /// <param name="y_xmin"></param>
        /// <param name="y_xmax"></param>
        public static void get_regression_line_onepredictor(double[] x, double a0, double a1, out double xmin,
                                                           out double xmax, out double y_xmin, out double y_xmax)
        {
            // The two end points are enough to draw the straight fitted line across the range of
            // x. An empty x throws.
            xmin = x.Min();
            xmax = x.Max();

            y_xmin = xmin * a1 + a0;
            y_xmax = xmax * a1 + a0;

        } //- Method get_regression_line_onepredictor

        /// <summary>
        /// descr: Implements the pearson correlation coefficient
        /// </summary>
        /// <param name="x">series of x values</param>
        /// <param name="y">series of y values</param>
        /// <returns></returns>
        public static double get_corr_coeff(double[] x, double[] y)
        {
                       
            // Pearson r. Covariance and both stdevs use the same n divisor, so the divisor
            // cancels.
            double meanx = CStatsFactory.get_mean(x);
            double meany = CStatsFactory.get_mean(y);
            double covariance = CStatsFactory.get_covariance(x, y, meanx, meany);

            double stdevx = CStatsFactory.get_stdev(x, meanx);
            double stdevy = CStatsFactory.get_stdev(y, meany);
            double r = covariance / (stdevx * stdevy);
            return r;

        } //- get_corr_coeff method

        /// <summary>
        /// Implements example class from Wilks
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="max_positive_lag"></param>
        /// <param name="max_negative_lag"></param>
        /// <param name="r_max_positive"></param>
        /// <param name="best_lag_positive"></param>
        /// <param name="r_max_negative"></param>
        /// <param name="best_lag_negative"></param>
        /// <param name="rvalues"></param>
        /// <param name="lags"></param>
        public static void get_best_lag(double[] x, double[] y, int max_positive_lag, int max_negative_lag, 
                                        out double r_max_positive, out int best_lag_positive, 
                                        out double r_max_negative, out int best_lag_negative, 
                                        out double[] rvalues, out int[] lags)
        {

            // These sentinels lie outside [-1, 1], so the first valid r replaces both.
            r_max_positive = -10d;
            r_max_negative = 10d;
            best_lag_positive = 0;
            best_lag_negative = 0;

            // Sized for x.Length + 1 entries. The lag range max_negative_lag + max_positive_lag +
            // 1 must not exceed that. Entries for skipped lags keep r = 0.
            lags = new int[x.Length+1];
            rvalues = new double[x.Length+1];

            double sumx, sumy, varx, vary, covxy, rvalue;
            int j, k, nX;
            int n = x.Length;
            int half_count = x.Length / 2;

            //- Find the index where a lag hits the upper limit
            best_lag_positive = -half_count - 1;

            int count = 0;
            for (int m = -max_negative_lag; m <= max_positive_lag; m++)
            {
                lags[count] = m; 
                sumx=0; sumy=0; varx=0; vary=0; covxy=0;
                nX = 0; j = 0; k = n;
                
                // Clips the overlap so that both x[i] and y[i+m] stay in range. A negative m
                // raises the start, and a positive m lowers the end. y is assumed to be as long as
                // x.
                if (j+m < 1) j= -m;
                if (k+m > n) k= n - m;
                // Lags with four or fewer overlapping pairs are skipped, leaving rvalues at 0 and
                // not competing for best lag.
                if ((j+3) < k) 
                {
                    //-compute sums for current cross-correlation
                    for (int i = j ; i < k; i++)
                    {
                        sumx = sumx + x[i];
                        sumy = sumy + y[i + m];
                        nX++;
                    }


                    // sumx and sumy now hold the means of the overlapping segment only, not of the
                    // full series.
                    sumx = sumx / nX;
                    sumy = sumy / nX;

                    //-compute variances and covariance
                    for (int i = j; i < k; i++)
                    {
                        varx = varx + (Math.Pow((x[i] - sumx), 2)) /(nX);
                        vary = vary + (Math.Pow((y[i+m] - sumy), 2)) /(nX);
                        covxy = covxy + ((x[i] - sumx) * (y[i+m] - sumy)) / (nX);
                    }

                    //-cross correlation

                    rvalue = covxy / Math.Sqrt(varx * vary);
                    rvalues[count] = rvalue; 
                    if (rvalue> r_max_positive)
                    {
                        r_max_positive = rvalue;
                        best_lag_positive = m;
                    }

                    if (rvalue < r_max_negative)
                    {
                        r_max_negative = rvalue;
                        best_lag_negative = m;
                    }
                }

                count = count + 1;
            } //- lag loop


        } //- Implements get_best_lag

        /// <summary>
        /// Gets the time series autocorrelation coefficients to compute 
        /// the reduced sample size
        /// </summary>
        /// <param name="x"> time series data arrays of r1 and r2 nxm dimensions</param>
        /// <param name="y"></param>
        /// <returns>returns the number of points n* &lt; r1_n* * r2_n*</returns>
        public static int get_correlation_coefficient_sample_size(double[] x, double[] y)
         {
             // Effective sample size n* = n(1 - r1*r2)/(1 + r1*r2), using the lag-1
             // autocorrelations. For n = 100 and r1 = r2 = 0.5 this gives 100*0.75/1.25 = 60.
             int cnt_adj;
             double cnt_adj_double;
             int cnt;
             double ser1_cnt;
            
             double[] r1;
             double[] r2;

             //- Get autocorrelation function of the two series in array r1 and r2
             r1 = CStatsFactory.get_autocorrelation_function(x, 1);
             r2 = CStatsFactory.get_autocorrelation_function(y, 1);

             cnt = x.Length;
             ser1_cnt = Convert.ToDouble(cnt);
             //- Compute the sample size by correcting for autocorrelation

             cnt_adj_double = ser1_cnt * (1 - r1[1] * r2[1]) / (1 + r1[1] * r2[1]);
             //- Round down to be conservative
             cnt_adj_double = Math.Floor(cnt_adj_double);
            
             cnt_adj = Convert.ToInt32(cnt_adj_double);

            return cnt_adj;
        } //- Method get_correlation_coefficient_sample_size

    } //- Class CRegressionFactory
}
