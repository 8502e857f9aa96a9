/*
 * Static alglib-based helpers that chain by matrix shape: for an i x j matrix X, the covariance
 * methods return the i x i product X·Xᵀ scaled by 1/j, get_EVD turns such a symmetric matrix into
 * eigenvalues in descending order with matching eigenvector columns, and get_EOFS_by_projection
 * multiplies the transposed eigenvectors into the same X to give one column per eigenvector. No
 * state is shared between calls.
 */
using System;
using System.Windows.Forms;

using Climate_toolkit.Properties;

namespace Climate_toolkit
{
    class CEOFFactory
    {
        public static double[,] get_covariance_matrix_AAT_alglib( double[,] X)
        {
            int i = X.GetLength(0);  //X= num_part x Lenght_time
            int j = X.GetLength(1);
            double c = Convert.ToDouble(j);
            double[,] XT = new double[j, i];
            double[,] retval = new double[i, i];
            alglib.ablas.rmatrixtranspose(i, j, X, 0, 0, ref XT, 0, 0);
            // Beta is 0, so whatever retval held is overwritten rather than added to, and rows are
            // not centred: X = [[1,2],[3,4]] gives [[2.5,5.5],[5.5,12.5]].
            alglib.ablas.rmatrixgemm(i, i, j, 1.0 / c, X, 0, 0, 0, XT, 0, 0, 0, 0.0, ref retval, 0, 0);
            return retval;
        }
        public static double[,] get_covariance_matrix_ATA(double[,] X)
        {
            int i = X.GetLength(0);  //X= num_part x Lenght_time
            int j = X.GetLength(1);
            double c = Convert.ToDouble(j);
            double[,] XT = new double[j, i];
            double[,] retval = new double[i, i];
            alglib.ablas.rmatrixtranspose(i, j, X, 0, 0, ref XT, 0, 0);
            // Computes the same scaled X·Xᵀ as the method above, giving an i x i result.
            alglib.ablas.rmatrixgemm(i, i, j, 1.0 / c, X, 0, 0, 0, XT, 0, 0, 0, 0.0, ref retval, 0, 0);
            return retval;
        }
        public static void get_EVD(double[,] A, out double[] eigenvalues, out double[,] eigenvectors)
        {
            int size = A.GetLength(0);
            double[,] eigenvectors_temp = new double[size, size];
            double[] eigenvalues_temp = new double[size];
            eigenvalues = new double[size];  //sorted
            double[,] reflected_eigenvectors = new double[size, size]; //sorted
            //
            //Solve Eigenvalue problem
            alglib.evd.smatrixevd(A, size, 1, true, ref eigenvalues_temp, ref eigenvectors_temp);
            //Reorder eigenvalues
            for (int i = 0; i < size; i++)
            {//reflect eigenvalues
                // alglib returns eigenvalues in ascending order, and reversing them gives
                // descending order, e.g. {1,2,5} becomes {5,2,1}.
                eigenvalues[i] = eigenvalues_temp[size - 1 - i];
            }
            for (int i = 0; i < size; i++)
            {//reflect eigenvectors
                for (int j = 0; j < size; j++)
                {
                    // Eigenvector columns are reversed in step, so column k still pairs with
                    // eigenvalues[k].
                    reflected_eigenvectors[i, j] = eigenvectors_temp[i, size - 1 - j];
                }
            }
            
            eigenvectors = reflected_eigenvectors;
        }
        public static double[,] get_EOFS_by_projection(double[,] X, double[,] eigenvectors)
        {
            int xi = X.GetLength(0);  //X= num_part x Lenght_time
            int xj = X.GetLength(1);
            double[,] eigenvectors_t = new double[xi, xi];
            double[,] A = new double[xi, xj];
            double[,] B = new double[xj, xi];
            alglib.ablas.rmatrixtranspose(xi, xi, eigenvectors, 0, 0, ref eigenvectors_t, 0, 0);
            // A = Eᵀ·X is xi x xj, and its transpose B has one row per time step and one column
            // per eigenvector, so eigenvectors must be xi x xi.
            alglib.ablas.rmatrixgemm(xi, xj, xi, 1.0, eigenvectors_t, 0, 0, 0, X, 0, 0, 0, 0.0, ref A, 0, 0);
            alglib.ablas.rmatrixtranspose(xi, xj, A, 0, 0, ref B, 0, 0);
            return B;
        }
    }
}
