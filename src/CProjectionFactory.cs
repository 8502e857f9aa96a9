/*
 * Fits autoregressive models to a series and projects it forward with random shocks.
 * identify_AR_model and get_single_AR_model run the same chain: autocorrelation, Yule-Walker
 * coefficients from get_yulewalker, in-sample one-step predictions and residuals from
 * get_ARsim_residuals, then get_AIC on those residuals. get_ARforecast extends a series with
 * fitted coefficients, and get_random_shock draws normal innovations that match the mean and
 * spread of the residuals. The static helpers share no state, and the two instance fields are set
 * only by the constructor.
 */
using System;
using System.Threading;
using System.Security.Cryptography;

namespace Climate_toolkit
{
    //
    // class: CProjectionFactory
    //
    class CProjectionFactory
    {

        private Cdatamaster datamaster;
        private string selecteddataseries;

        public CProjectionFactory(Cdatamaster datamasterToUse, string selecteddataseriesToUse)
        {
            datamaster = datamasterToUse;
            selecteddataseries=selecteddataseriesToUse;
        }

        //***************************************************************************
        // function:
        //
        // identify_AR_model
        //***************************************************************************
        public static void identify_AR_model(double[] x, int minorder, int maxorder, out double[] AIC, out int order, out double[,] sim
            , out double[,] residuals, out double[][] AR_coeff)
        {

            // One slot per candidate order, slot p - minorder for order p.
            int s = maxorder - minorder + 1;

            AIC = new double[s];

            order = minorder;

            double[] coeff = new double[maxorder];

            double[] yres;
            double curAIC = 0.0;

            double[] x1;

            sim = new double[s, x.Length];
            residuals = new double[s, x.Length];

            AR_coeff = new double[s][];
            // Slot i holds i + minorder coefficients, matching an order of i + minorder.
            for (int i = 0; i < s; i++) AR_coeff[i] = new double[i + minorder];

            // When minorder is below 1 the loop is skipped, so every AIC, sim, residual and
            // coefficient slot stays zero and order is returned as minorder.
            if (minorder >= 1)
            {

                for (int p = minorder; p <= maxorder; p++)
                {

                    // get_yulewalker reads r[0] through r[p], so this autocorrelation array must
                    // hold at least p + 1 values.
                    double[] autocorrelation = CStatsFactory.get_autocorrelation_function(x, x.Length + 1);
                    coeff = get_yulewalker(autocorrelation, p);

                    // x1 and yres come back with their first p entries zero, and those zeros are
                    // copied into sim and residuals as they are.
                    get_ARsim_residuals(x, coeff, p, out x1, out yres);

                    for (int i = 0; i < p; i++) AR_coeff[p - minorder][i] = coeff[i];
                    for (int i = 0; i < x.Length; i++)
                    {

                        sim[p - minorder, i] = x1[i];
                        residuals[p - minorder, i] = yres[i];

                    }

                    AIC[p - minorder] = get_AIC(x, yres, p);

                    // The lowest order seeds the comparison, and order stays at minorder unless a
                    // later order gives a smaller AIC. The AIC is negative when the residual
                    // variance is below 1/e, so it is compared with its sign.
                    if (p == minorder)
                    {

                        curAIC = AIC[p - minorder];

                    }
                    else if (AIC[p - minorder] < curAIC)
                    {
                        curAIC = AIC[p - minorder];
                        order = p;
                    }
                }

            }

        }

        // function:
        //
        // get_single_AR_model
        //
        //***************************************************************************
        public static void get_single_AR_model(double[] x, int order, out double[] AIC, out double[,] sim
            , out double[,] residuals, out double[][] AR_coeff)
        {

            // Performs the same fit as one pass of identify_AR_model's loop, but for a fixed
            // order, and uses the same output layout with a single slot 0.
            AR_coeff = new double[1][];
            AR_coeff[0] = new double[order];
            AIC = new double[1];

            double[] coeff = new double[order];

            double[] yres;

            double[] x1;

            sim = new double[1, x.Length];
            residuals = new double[1, x.Length];

            double[] autocorrelation = CStatsFactory.get_autocorrelation_function(x, x.Length + 1);
            coeff = get_yulewalker(autocorrelation, order);

            get_ARsim_residuals(x, coeff, order, out x1, out yres);

            for (int i = 0; i < order; i++) AR_coeff[0][i] = coeff[i];
            for (int i = 0; i < x.Length; i++)
            {

                sim[0, i] = x1[i];
                residuals[0, i] = yres[i];

            }

            AIC[0] = get_AIC(x, yres, order);

        }

        //***************************************************************************
        // function:
        //
        // get_yulewalker
        //***************************************************************************
        public static double[] get_yulewalker(double[] r, int k)
        {

            // Solves the Yule-Walker equations R·a = (r[1], ..., r[k]) by inverting the k×k
            // Toeplitz matrix R[i, j] = r[|i - j|] and multiplying. For k = 2, R is [[r0, r1],
            // [r1, r0]] and the right side is [r1, r2], so r must hold at least k + 1 values.
            int autocorrelationlength = r.GetLength(0);

            double[] coefficient = new double[k];
            for (int i = 0; i < k; i++)
            {
                coefficient[i] = r[i + 1];
            }

            double[,] xmatrix = new double[k, k];
            for (int i = 0; i < k; i++)
            {
                for (int j = 0; j < k; j++)
                {
                    xmatrix[i, j] = r[Math.Abs(i - j)];
                }
            }

            double[] result = new double[k];


            double[,] ixmatrix = new double[k, k];
            // R is inverted in a copy because rmatrixinverse overwrites its argument with the
            // inverse.
            alglib.ablas.rmatrixcopy(k, k, xmatrix, 0, 0, ref ixmatrix, 0, 0);

            int info;
            alglib.matinvreport rep;
            alglib.rmatrixinverse(ref ixmatrix, out info, out rep);

            alglib.ablas.rmatrixmv(k, k, ixmatrix, 0, 0, 1, coefficient, 0, ref result, 0);

            return result;
        }


        //***************************************************************************
        // function:
        //
        // inverse
        //***************************************************************************
        public static double[,] inverse(double[,] a)
        {

            // Returns a new inverse of a square matrix and leaves a unchanged. A non-square input
            // throws ArgumentException before any work is done. The status in info and rep is not
            // returned to the caller.
            if (a.GetLength(0) != a.GetLength(1))
            {
                throw new ArgumentException("inverse: matrix must be square");
            }

            double[,] inverseMatrix = new double[a.GetLength(0), a.GetLength(1)];
            alglib.ablas.rmatrixcopy(a.GetLength(0), a.GetLength(1), a, 0, 0, ref inverseMatrix, 0, 0);

            alglib.matinv.matinvreport rep = new alglib.matinv.matinvreport();

            Int32 info = 0;
            alglib.matinv.rmatrixinverse(ref inverseMatrix, inverseMatrix.GetLength(0), ref info, rep);

            return inverseMatrix;
        }


        //***************************************************************************
        // function:
        //
        // get_ARsim_residuals
        //***************************************************************************
        public static void get_ARsim_residuals(double[] y, double[] a, int order, out double[] yhat, out double[] yres)
        {

            // Makes one-step in-sample predictions from observed values only: yhat[i] =
            // a[0]·y[i-1] + ... + a[order-1]·y[i-order], and yres[i] = y[i] - yhat[i]. The first
            // order entries of both arrays stay zero because no full lag window exists there, and
            // a must hold at least order values. With order 2, yhat[5] = a[0]·y[4] + a[1]·y[3].
            yhat = new double[y.Length];
            yres = new double[y.Length];

            for (int i = 0; i < order; i++)
            {
                yhat[i] = 0.0;
            }

            for (int i = order; i < y.Length; i++)
            {

                double sum = 0.0;

                for (int j = 0; j < order; j++)
                {
                    sum = sum + a[j] * y[i - j-1];
                }

                yhat[i] = sum;
                yres[i] = y[i] - yhat[i];

            }

        }

        //***************************************************************************
        // function:
        //
        // get_AIC
        //***************************************************************************
        public static double get_AIC(double[] y, double[] residuals, int order)
        {

            // Drops the first order residuals, which are the zero warm-up entries, so residuals
            // must be as long as y. The variance of the rest enters T·(ln σ² + 1) + 2(p + 1)·T/(T
            // - p - 2), with T the full series length. For T = 100, p = 2 and σ² = 0.5 this gives
            // 100·0.307 + 600/96 ≈ 30.7 + 6.25 = 36.9. The penalty divides by zero when T = p + 2.
            int T = y.Length;

            double[] resids = new double[residuals.Length - order];
  
            for (int i = 0; i < T - order; i++)
            {

                resids[i] = residuals[i + order];

            }

            double mean = CStatsFactory.get_mean(resids);
            double variance = CStatsFactory.get_variance(resids,mean);

            double Ny = System.Convert.ToDouble(T);
            double Nr = System.Convert.ToDouble(order);

            double aic = Math.Log(variance);

            double AIC = (Ny * (Math.Log(variance) + 1.0)) + 2.0 * (Nr+1.0)*(Ny/(Ny - Nr - 2.0));

            return AIC;

        }

        //***************************************************************************
        // function:
        //
        // get_ARforecast
        //***************************************************************************
        public static double[] get_ARforecast(double[] x, double[] a, int order, int nfore, double[] residuals)
        {

            // Returns the history followed by nfore projected values, so the result has length m +
            // nfore, and m must be at least order. Each new value applies the AR recursion to
            // earlier entries of xx and adds one shock. After order steps, the recursion runs only
            // on its own projections. With order 2 and m = 10, xx[10] = a[0]·x[9] + a[1]·x[8] +
            // e[0], and xx[11] uses xx[10] and x[9].
            int m = x.Length;

            double sum = 0.0;

            double[] e = new double[nfore];

            // The leading order residuals are the zero warm-up entries from get_ARsim_residuals.
            // They are left out so they do not pull the shock mean toward zero or narrow its
            // spread.
            int innobs = residuals.Length - order;
            double[] inno = new double[innobs];
            for (int i = 0; i < innobs; i++) inno[i]=residuals[i+order];

            e = get_random_shock(inno, nfore);

            double[] xx = new double[m + nfore];


            for (int i = 0; i < m; i++)
            {
                xx[i] = x[i];
            }

            for (int i = m; i < (m + nfore); i++)
            {

                sum = 0.0;

                for (int j = 0; j < order; j++)
                {
                    sum = sum + a[j] * xx[i - j-1];
                }

                xx[i] = sum + e[i - m];

            }

            return xx;

        }

        //***************************************************************************
        // function:
        //
        // get_random_shock
        //***************************************************************************
        public static double[] get_random_shock(double[] x, int n)
        {

            // Draws n normal values using the sample mean and standard deviation of x. Each draw
            // comes from get_random_normal with its own freshly seeded generator.
            double[] w = new double[n];

            double mean = CStatsFactory.get_mean(x);
            double variance = CStatsFactory.get_variance(x, mean);
            double stdev=Math.Sqrt(variance);

            for (int i = 0; i < n; i++)
            {

                w[i] = get_random_normal(mean, stdev);

            }

            return w;

        }

        //***************************************************************************
        // function:
        //
        // get_random_int
        //***************************************************************************
        public static int get_random_int(int min, int max)
        {

            int res = 0;

            // When max ≤ min, the generator rejects the range, the exception is swallowed and 0 is
            // returned.
            try
            {

                alglib.hqrnd.hqrndstate st = new alglib.hqrnd.hqrndstate();
                // A new generator is seeded on every call. The result lies in [min, max).
                alglib.hqrnd.hqrndrandomize(st);

                res = min + alglib.hqrnd.hqrnduniformi(st, max - min);

            }
            catch
            {
            }

            return res;

        }

        //***************************************************************************
        // function:
        //
        // get_random_normal
        //***************************************************************************
        public static double get_random_normal(double mean, double stdev)
        {


            double res = 0;

            // If drawing or rescaling fails, res is left at 0 and returned with no sign of the
            // failure.
            try
            {

                alglib.hqrnd.hqrndstate st = new alglib.hqrnd.hqrndstate();
                alglib.hqrnd.hqrndrandomize(st);

                // Get a random normal number
                res = alglib.hqrnd.hqrndnormal(st);

                // Adjust for the mean
                res = CStatsFactory.CStandardizeFactory.get_inverse_z(res, mean, stdev);

            }
            catch
            {
            }

            return res;

        }

        //***************************************************************************
        // function:
        //
        // AutoSeedRandoms_int
        //***************************************************************************
        public static int AutoSeedRandoms_int(int min, int max)
        {

            // Unlike get_random_int, this range includes max, because RunIntRandoms passes max + 1
            // to Next, whose upper bound is exclusive. For min 1 and max 3 the result is 1, 2 or
            // 3.
            System.Threading.Thread.Sleep(1);
            Random autoRand = new Random();

            int result = RunIntRandoms(autoRand,min,max);

            return result;

        }

        //***************************************************************************
        // function:
        //
        // RunIntRandoms
        //***************************************************************************
        private static int RunIntRandoms(Random autoRand,int min, int max)
        {

            int result;
            // When max is Int32.MaxValue, max + 1 wraps to Int32.MinValue in the default unchecked
            // context, and Next then throws ArgumentOutOfRangeException.
            result = autoRand.Next(min, max+1);
   
            return result;

        }


    }
}
