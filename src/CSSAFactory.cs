/*
 * Builds the pieces of a singular spectrum analysis of a series: a lagged trajectory matrix, its
 * M×M lag-product matrix, and components reconstructed by diagonal averaging of products of eofs
 * and pcs. The trajectory matrix feeds get_BK_covariance_matrix. pcs rows match trajectory
 * columns, so N = T + M - 1 recovers the series length.
 */
using System;

namespace Climate_toolkit
{
    //***************************************************************************
    // class:
    //
    // CSSAFactory
    //***************************************************************************
    class CSSAFactory
    {

        //***************************************************************************
        // function:
        //
        // prepare_trajectory_matrix
        //
        //***************************************************************************
        public static double[,] prepare_trajectory_matrix(double[] x, int M)
        {

            // X[i, j] = x[i + j], so column j is the window x[j..j+M-1]. For N = 5 and M = 3, X is
            // 3×3, with column 0 = x[0..2]. M must lie between 1 and N.
            int N = x.Length;

            double[,] X = new double[M, N - M + 1];
            for (int i = 0; i < M; i++)
            {
                for (int j = 0; j < N - M + 1; j++)
                {
                    X[i, j] = x[j + i];
                }
            }

            return X;
        }


        //***************************************************************************
        // function:
        //
        // get_BK_covariance_matrix
        //
        //***************************************************************************
        public static double[,] get_BK_covariance_matrix(double[,] X)
        {

            int rows = X.GetLength(0);
            int cols = X.GetLength(1);

            // Forms X·Xᵀ divided by the column count, with no mean removed.
            double Nr = System.Convert.ToDouble(cols);

            double[,] XT = new double[cols, rows];
            alglib.ablas.rmatrixtranspose(rows, cols, X, 0, 0, ref XT, 0, 0);

            double[,] XC = new double[rows, rows];
            alglib.ablas.rmatrixgemm(rows, rows, cols, 1.0/Nr, X, 0, 0, 0, XT, 0, 0, 0, 0.0, ref XC, 0, 0);

            return XC;
        }


        //***************************************************************************
        // function:
        //
        // get_reconstructed_components
        //
        //***************************************************************************
        public static double[,] get_reconstructed_components(double[,] eofs, double[,] pcs)
        {

            int M = eofs.GetLength(0);
            int T = pcs.GetLength(0);
            int N = pcs.GetLength(0) + M - 1;

            // RC[t, j] averages pcs[t - m, j]·eofs[m, j] over the valid m, dividing by the number
            // of terms: t + 1 at the start, M in the middle, N - t at the end. With M = 3 and T =
            // 5, row 5 uses m = 1 and 2, and row 6 uses only m = 2. If an exception occurs, the
            // entries not yet filled are returned as zero.
            double[,] RC = new double[N, M];

            try
            {

                int j;
                for (j = 0; j < M; j++)
                {

                    for (int t = 0; t < M - 1; t++)
                    {
                        RC[t, j] = 0.0;
                        for (int m = 0; m <= t; m++)
                        {
                            RC[t, j] = RC[t, j] + pcs[t - m, j] * eofs[m, j];
                        }
                        RC[t, j] = RC[t, j] / ((double)(t + 1));
                    }

                    for (int t = M - 1; t < T; t++)
                    {
                        RC[t, j] = 0.0;
                        for (int m = 0; m < M; m++)
                        {
                            RC[t, j] = RC[t, j] + pcs[t - m, j] * eofs[m, j];
                        }
                        RC[t, j] = RC[t, j] / ((double)M);
                    }

                    for (int t = T; t < N; t++)
                    {
                        RC[t, j] = 0.0;
                        for (int m = t - N + M; m < M; m++)
                        {
                            RC[t, j] = RC[t, j] + pcs[t - m, j] * eofs[m, j];
                        }
                        RC[t, j] = RC[t, j] / ((double)(N - t));
                    }

                }
            }
            catch
            {
            }

            return RC;
        }

    }

}
