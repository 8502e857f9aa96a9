// Stand-in for the outside numerical library "alglib": only the members the program calls,
// with the work handed to MathNet.Numerics.
using System;
using MathNet.Numerics;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.Interpolation;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Factorization;

/// <summary>
/// Each member copies the caller's arrays into MathNet.Numerics types, does the work there, and
/// writes the results back into those arrays or into small holder objects. Status results are fixed
/// except for the singular case of the inverse, and the report classes are empty, unlike alglib's.
/// </summary>
public static class alglib
{
    public static class ablas
    {
        // B[ib+j, jb+i] = A[ia+i, ja+j]
        public static void rmatrixtranspose(int m, int n, double[,] a, int ia, int ja, ref double[,] b, int ib, int jb)
        {
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                    b[ib + j, jb + i] = a[ia + i, ja + j];
        }

        public static void rmatrixcopy(int m, int n, double[,] a, int ia, int ja, ref double[,] b, int ib, int jb)
        {
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                    b[ib + i, jb + j] = a[ia + i, ja + j];
        }

        // C = alpha op(A) op(B) + beta C; op 0 as is, 1 transposed; C not read when beta = 0
        public static void rmatrixgemm(int m, int n, int k, double alpha, double[,] a, int ia, int ja, int optypea,
            double[,] b, int ib, int jb, int optypeb, double beta, ref double[,] c, int ic, int jc)
        {
            Matrix<double> opa = optypea == 0 ? Block(a, ia, ja, m, k) : Block(a, ia, ja, k, m).Transpose();
            Matrix<double> opb = optypeb == 0 ? Block(b, ib, jb, k, n) : Block(b, ib, jb, n, k).Transpose();
            Matrix<double> p = opa * opb;
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                    c[ic + i, jc + j] = alpha * p[i, j] + (beta == 0 ? 0 : beta * c[ic + i, jc + j]);
        }

        // y = op(A) x, op(A) being m x n
        public static void rmatrixmv(int m, int n, double[,] a, int ia, int ja, int opa, double[] x, int ix, ref double[] y, int iy)
        {
            Matrix<double> op = opa == 0 ? Block(a, ia, ja, m, n) : Block(a, ia, ja, n, m).Transpose();
            Vector<double> r = op * Vector<double>.Build.Dense(n, j => x[ix + j]);
            for (int i = 0; i < m; i++)
                y[iy + i] = r[i];
        }

        private static Matrix<double> Block(double[,] a, int ia, int ja, int rows, int cols)
        {
            return Matrix<double>.Build.Dense(rows, cols, (i, j) => a[ia + i, ja + j]);
        }
    }

    public static class evd
    {
        // Symmetric eigenproblem from one triangle; eigenvalues ascending, column k of z the unit eigenvector of d[k]
        public static bool smatrixevd(double[,] a, int n, int zneeded, bool isupper, ref double[] d, ref double[,] z)
        {
            Matrix<double> s = Matrix<double>.Build.Dense(n, n, (i, j) => (i <= j) == isupper ? a[i, j] : a[j, i]);
            Evd<double> e = s.Evd(Symmetricity.Symmetric);
            int[] order = new int[n];
            d = new double[n];
            for (int k = 0; k < n; k++)
            {
                order[k] = k;
                d[k] = e.EigenValues[k].Real;
            }
            Array.Sort((double[])d.Clone(), order);
            Array.Sort(d);
            z = new double[n, n];
            if (zneeded != 0)
                for (int k = 0; k < n; k++)
                    for (int i = 0; i < n; i++)
                        z[i, k] = e.EigenVectors[i, order[k]];
            // Always true here, whereas alglib returns false when its eigen solver fails to
            // converge.
            return true;
        }
    }

    /// <summary>
    /// Empty here; alglib's report carries condition number estimates of the matrix.
    /// </summary>
    public class matinvreport
    {
    }

    // In-place inverse: info 1 on success, -3 when singular (a is then zeroed)
    public static void rmatrixinverse(ref double[,] a, out int info, out matinvreport rep)
    {
        rep = new matinvreport();
        info = Invert(a, a.GetLength(0));
    }

    public static class matinv
    {
        public class matinvreport
        {
        }

        public static void rmatrixinverse(ref double[,] a, int n, ref int info, matinvreport rep)
        {
            info = Invert(a, n);
        }
    }

    private static int Invert(double[,] a, int n)
    {
        Matrix<double> m = Matrix<double>.Build.Dense(n, n, (i, j) => a[i, j]);
        bool singular = !(1.0 / m.ConditionNumber() > 1e-14);
        Matrix<double> inv = singular ? null : m.Inverse();
        for (int i = 0; i < n; i++)
            for (int j = 0; j < n; j++)
                a[i, j] = singular ? 0 : inv[i, j];
        return singular ? -3 : 1;
    }

    public class spline1dinterpolant
    {
        public IInterpolation f;
    }

    public static void spline1dbuildlinear(double[] x, double[] y, out spline1dinterpolant s)
    {
        s = new spline1dinterpolant { f = LinearSpline.Interpolate(x, y) };
    }

    public static void spline1dbuildcubic(double[] x, double[] y, out spline1dinterpolant s)
    {
        s = new spline1dinterpolant { f = CubicSpline.InterpolateNatural(x, y) };
    }

    public static void spline1dbuildakima(double[] x, double[] y, out spline1dinterpolant s)
    {
        s = new spline1dinterpolant { f = CubicSpline.InterpolateAkima(x, y) };
    }

    // Beyond the ends the end pieces are extended
    public static double spline1dcalc(spline1dinterpolant s, double t)
    {
        return s.f.Interpolate(t);
    }

    // Polynomial in u = (2x - (max + min)) / (max - min), coefficients lowest power first
    public class barycentricinterpolant
    {
        public double[] c;
        public double mid;
        public double half;
    }

    /// <summary>
    /// Empty here; alglib's report carries the fit's error measures.
    /// </summary>
    public class polynomialfitreport
    {
    }

    // Least squares polynomial with m basis functions (degree m-1)
    public static void polynomialfit(double[] x, double[] y, int m, out int info, out barycentricinterpolant p, out polynomialfitreport rep)
    {
        double min = x[0], max = x[0];
        foreach (double v in x)
        {
            min = Math.Min(min, v);
            max = Math.Max(max, v);
        }
        p = new barycentricinterpolant { mid = (max + min) / 2, half = max > min ? (max - min) / 2 : 1 };
        double[] u = new double[x.Length];
        for (int i = 0; i < x.Length; i++)
            u[i] = (x[i] - p.mid) / p.half;
        p.c = Fit.Polynomial(u, y, m - 1);
        // Always 1 here; alglib signals a failed fit through a negative info.
        info = 1;
        rep = new polynomialfitreport();
    }

    public static double barycentriccalc(barycentricinterpolant p, double t)
    {
        return Polynomial.Evaluate((t - p.mid) / p.half, p.c);
    }

    public static class hqrnd
    {
        // One generator for the whole process seeds every state
        private static readonly Random shared = new Random();

        public class hqrndstate
        {
            public Random r;
        }

        public static void hqrndrandomize(hqrndstate state)
        {
            lock (shared)
                state.r = new Random(shared.Next());
        }

        // Uniform integer in [0, n)
        public static int hqrnduniformi(hqrndstate state, int n)
        {
            return state.r.Next(n);
        }

        public static double hqrndnormal(hqrndstate state)
        {
            return Normal.Sample(state.r, 0.0, 1.0);
        }
    }

    public static class normaldistr
    {
        // Lower tail: P(X <= x) = p
        public static double invnormaldistribution(double p)
        {
            return Normal.InvCDF(0.0, 1.0, p);
        }
    }

    // Lower tail: P(T <= t) = p, k degrees of freedom
    public static double invstudenttdistribution(int k, double p)
    {
        return StudentT.InvCDF(0.0, 1.0, k, p);
    }

    // Upper tail: P(X > x) = y
    public static double invchisquaredistribution(double v, double y)
    {
        return ChiSquared.InvCDF(v, 1 - y);
    }

    // Upper tail: P(F > x) = y
    public static double invfdistribution(int a, int b, double y)
    {
        return FisherSnedecor.InvCDF(a, b, 1 - y);
    }
}
