using System;
using System.Linq;

namespace Climate_toolkit
{
    public class CPreprocessDataFactory
    {
        private Cdatamaster datamaster;
        private string selecteddataseries;
        private string selecteddataseries_interpolated;

        public CPreprocessDataFactory(Cdatamaster datamasterToUse,string selecteddataseriesToUse)
        {
            this.datamaster = datamasterToUse;
            this.selecteddataseries = selecteddataseriesToUse;
        }

        public class CInterpolationFactory
        {
            public void interpolate_data(string selectedinterpmethod)
            {
                // The result is only stored locally, so this method has no effect.
                bool check = (selectedinterpmethod == "Natural Cubic Spline") ? true : false;
                
            }

            public static double[] get_intervals_for_interpolation(double start, double end, int numpoints)
            {
                // Sizing is taken from numpoints. When numpoints is 1, the interval length divides
                // by zero, but the loop only writes start.
                double[] arrayvals = new double[numpoints];
                double range;
                double intervallength;
                double npointsdouble = (double)numpoints;

                range = end - start;
                intervallength = range / (npointsdouble - 1);

                for (int j = 0; j <= numpoints - 1; ++j)
                {
                    if (j == 0)
                    {
                        arrayvals[j] = start;
                    }
                    else
                    {
                        // Each point adds one interval to the previous one, so rounding error
                        // builds up. The last element can differ slightly from end. Example: start
                        // 0, end 1, numpoints 5 gives steps of 0.25.
                        arrayvals[j] = arrayvals[j - 1] + intervallength;
                    }
                }

                return arrayvals;
            }

        
            public static double LagrangeInterpolation(double[] x, double[] y, double xval)
            {
                double weight = 0.0;
                // This is overwritten on the first pass of the loop. Each term is the i-th
                // Lagrange basis polynomial times y[i].
                double product = y[0];

                for (int i = 0; i < x.Length; i++)
                {
                    product = y[i];

                    for (int j = 0; j < x.Length; j++)
                    {
                        if (i != j)
                        {
                            // Duplicate x values make this divide by zero.
                            product *= (xval - x[j]) / (x[i] - x[j]);
                        }
                    }

                    weight = weight + product;
                }

                return weight;
            }

            public static double[] LagrangeInterpolation(double[] x, double[] y, double[] xvals)
            {
                double[] weights = new double[xvals.Length];

                for (int i = 0; i < xvals.Length; ++i)
                {
                    weights[i] = CPreprocessDataFactory.CInterpolationFactory.LagrangeInterpolation(x, y, xvals[i]);
                }
                return weights;

            }

            public static double BarycentricInterpolation(double[] x, double[] y, double xval)
            {
                double temp;
                double weight_numer = 0.0;
                double weight_denom = 0.0;

                int npoints = x.Length;

                double[] weights = new double[npoints];

                // These are the barycentric weights, w[i] = 1 / product over j != i of
                // (x[i]-x[j]). Each pass of j rewrites weights[i], so only the value after the
                // last j is kept.
                for (int i = 0; i < npoints; ++i)
                {
                    temp = 1.0;

                    for (int j = 0; j < npoints; ++j)
                    {
                        if (i != j)
                        {
                            temp *= x[i] - x[j];
                            weights[i] = 1 / temp;
                        }
                    }
                }

                for (int k = 0; k < npoints; ++k)
                {
                    // At a node the formula would divide by zero, so the node's y is returned.
                    if (xval == x[k]) return y[k];
                    temp = weights[k] / (xval - x[k]);
                    weight_numer += y[k] * temp;
                    weight_denom += temp;
                }

                return weight_numer / weight_denom;
            }

            public static double[] BarycentricInterpolation(double[] x, double[] y, double[] xvals)
            {
                double[] weights = new double[xvals.Length];

                for (int i = 0; i < xvals.Length; ++i)
                {
                    weights[i] = CPreprocessDataFactory.CInterpolationFactory.BarycentricInterpolation(x, y, xvals[i]);
                }
                return weights;
            }

            public static double NewtonDividedDifferenceInterpolation(double[] x, double[] y, double xval)
            {
                double res;
                int npoints = x.Length;


                double[] coeffs = new double[npoints];

                for (int i = 0; i < npoints; ++i)
                {
                    coeffs[i] = y[i];
                }

                // calculate coefficients 
                for (int loopcounter = 0; loopcounter < npoints - 1; ++loopcounter)
                {
                    for (int reversecounter = npoints - 1; reversecounter > loopcounter; --reversecounter)
                    {
                        coeffs[reversecounter] = (coeffs[reversecounter - 1] - coeffs[reversecounter]) /
                            (x[reversecounter - 1 - loopcounter] - x[reversecounter]);
                    }
                }

                // calculate result using Horner's method
                res = coeffs[npoints - 1];

                for (int hornercounter = npoints - 2; hornercounter >= 0; --hornercounter)
                {
                    // This is the nested Newton form: c0 + (t-x0)(c1 + (t-x1)(...)).
                    res = coeffs[hornercounter] + (xval - x[hornercounter]) * res;
                }

                return res;
            }

            public static double[] NewtonDividedDifferenceInterpolation(double[] x, double[] y, double[] xvals)
            {
                double[] resvals = new double[xvals.Length];

                for (int i = 0; i < xvals.Length; i++)
                {
                    resvals[i] = CPreprocessDataFactory.CInterpolationFactory.NewtonDividedDifferenceInterpolation(x, y, xvals[i]);
                }

                return resvals;
            }

            /* x is a vector[0..n-1] with coordinates x. y is a vector[0..n-1] with coordinates y
             
              x must be strictly increasing:  x[i-1]<x[i]
              y[i] can be anything.

              xvalue contains desired x-value to interpolate.

              res contains interpolated value.
              */

            public static double NaturalCubicSpline(double[] x1, double[] y1, double xvalue)
            {
                double res;
                alglib.spline1dinterpolant s;
                // The spline is rebuilt on every call, so evaluating many points repeats the build
                // each time.
                alglib.spline1dbuildcubic(x1, y1, out s);
                /*
                 * Call Interpolation function
                 */
                res = alglib.spline1dcalc(s, xvalue);

                return res;
            }

            /// <summary>
            /// fp0 and fpn are the prescribed first derivatives at the first and last data points.
            /// </summary>
            public static double ClampedCubicSpline(double[] x1, double[] y1, double fp0, double fpn, double xvalue)
            {
                /*
                 X contains a set of number-line coordinates for the data-points to which the cubic splines will be fit.
            
               Y contains a set of vertical coordinates such that (x[i],y[i]) is a data point.
             
               xval contains desired x-value to interpolate.

               res contains interpolated value.
                */
                int i, j, n;

                double res = 0.0;
                double u = 0.0;

                // n is the index of the last data point, so there are n intervals.
                n = x1.GetLength(0) - 1;
                double[] x = new double[n + 1];   //Data X-coordinate
                double[] y = new double[n + 1];	//Data Y-coordinate


                for (i = 0; i <= n; i++)
                {
                    x[i] = x1[i];
                    y[i] = y1[i];

                }

                double[] a = new double[n + 1];	//A,B,C,D are the constants in the cubic spline equations
                double[] b = new double[n + 1];
                double[] c = new double[n + 1];
                double[] d = new double[n + 1];
                double[] h = new double[n + 1];
                double[] alph = new double[n + 1];	//Temporary local array, used to calculate B in very obscure way
                double[] l = new double[n + 1];
                double[] mu = new double[n + 1];
                double[] z = new double[n + 1];
             

                for (int k = 0; k <= n; k++)
                {
                    a[k] = y[k];
                }

                
                //Build the alpha matrix that is used in calculating the B parameters of the cubic spline equations
                //alpha is calculated differently for clamped, natural and not-a-knot boundary conditions

               
                    for (i = 0; i <= n - 1; i++)
                    {
                        h[i] = x[i + 1] - x[i];
                    }
                
                    alph[0] =  3*(a[1]-a[0])/h[0] - 3*fp0;
                
                    //Calculating boundary condition for the last point in the interval (interval = n-1 points)
                    alph[n] =  3*fpn - 3*(a[n]-a[n-1])/h[n-1];
                
                    //Calculating the alpha values for the local points from 1 to n
                    for (i = 1; i <= n - 1; i++)
                    {
                        // This equals 3*((a[i+1]-a[i])/h[i] - (a[i]-a[i-1])/h[i-1]) over a common
                        // denominator. Example: a = 0, 1, 4 with unit spacing gives 3*(3-1) = 6.
                        alph[i] = 3 * (a[i + 1] * h[i - 1] - a[i] * (x[i + 1] - x[i - 1]) + a[i - 1] * h[i]) / (h[i] * h[i - 1]);
                    }
                
            

                l[0] = 2 * h[0];
                mu[0] = 0.5;
                z[0] = alph[0] / l[0];

                for (i = 1; i <= n - 1; i++)
                {
                    // This is the standard tridiagonal forward sweep. The diagonal is
                    // 2*(h[i-1]+h[i]), written here as 2*(x[i+1]-x[i-1]).
                    l[i] = 2 * (x[i + 1] - x[i - 1]) - h[i - 1] * mu[i - 1];
                    mu[i] = h[i] / l[i];
                    z[i] = (alph[i] - h[i - 1] * z[i - 1]) / l[i];
                }

                l[n] = h[n - 1] * (2 - mu[n - 1]);
                z[n] = (alph[n] - h[n - 1] * z[n - 1]) / l[n];
                c[n] = z[n];

                // Backward iteration through all the points again
                for (i = 1; i <= n; i++)
                {
                    j = n - i;
                    c[j] = z[j] - mu[j] * c[j + 1];
                    b[j] = (a[j + 1] - a[j]) / h[j] - h[j] * (c[j + 1] + 2 *c[j])/ 3 ;
                    d[j] = (c[j + 1] - c[j]) / (3 * h[j]);


                } // end for 
           
               

                //Print the calculated data into the output display window
                System.Console.WriteLine("\n\nTesting clamped cubic splines");
                System.Console.WriteLine("Input data stored in (x[i],y[i]). Value to interpolate = {0}\n", xvalue);
                System.Console.WriteLine("i\tx[i]\ty[i]\tA[i]\tB[i]\tC[i]\tD[i]\n");

                for (i = 0; i <= n; i++)
                {
                    System.Console.WriteLine(i.ToString() + "\t" + x[i].ToString("0.0000") + "\t" + y[i].ToString("0.0000") + "\t" + a[i].ToString("0.0000") + "\t" + b[i].ToString("0.0000") + "\t" + c[i].ToString("0.0000") + "\t" + d[i].ToString("0.0000") + "\n");
                }


                //determine interval in x-axis to estimate y              
                for (i = 0; i <= n - 1; i++)
                {
                    // The upper bound is exclusive, except in the last interval, which also takes
                    // the last data x. An xvalue outside the data range is extrapolated from the
                    // first or last interval's cubic.
                    if ((xvalue >= x[i] || i == 0) && (xvalue < x[i + 1] || i == n - 1))
                    {
                        u = xvalue - x[i];
                        res = (a[i]) + (b[i] * u) + (c[i] * u * u) + (d[i] * u * u * u);
                        System.Console.WriteLine("Interpolated x value = y({0}) = {1}\n", xvalue, res);
                    }
            }

                return res;

            }


            // Akima Spline methodology

            public static double AkimaSpline(double[] x1, double[] y1, double xvalue)
            {
                double res;
                alglib.spline1dinterpolant s;
                alglib.spline1dbuildakima(x1, y1, out s);
                /*
                 * Call Interpolation function
                 */
                res = alglib.spline1dcalc(s, xvalue);
                return res;
            }

            public static double LinearInterpolation(double[] x1, double[] y1, double xvalue)
            {
                double res;

                alglib.spline1dinterpolant s;
                alglib.spline1dbuildlinear(x1, y1, out s);
                /*
                 * Call Interpolation function
                 */
                res = alglib.spline1dcalc(s, xvalue);

                return res;
            }
        }


        public class CCumulativeDepatureFactory
        {
            public static double[] getCumulativeDeparture(double[] x, out double mean)
            {
                double changeval = 0.0;
                // The running sum of deviations from the mean ends near zero, apart from rounding.
                // Example: x = 1, 2, 3 with mean 2 gives -1, -1, 0.
                double[] changevals = new double[x.GetLength(0)];
                int npoints = x.GetLength(0);

                mean = CStatsFactory.get_mean(x);

                for (int countsteps = 0; countsteps < npoints; ++countsteps)
                {
                    changeval = x[countsteps] - mean;

                    if (countsteps == 0)
                    {
                        changevals[countsteps] = changeval;
                    }
                    else
                    {
                        changevals[countsteps] = changevals[countsteps - 1] + changeval;
                    }
                }

                return changevals;
            }



        }


        public class CDetrendFactory
        {
            public static double get_trend(double[] x, double[] y, int m, double t)
            {

                int info;
                alglib.barycentricinterpolant p;
                alglib.polynomialfitreport rep;

                // The model m is passed to ALGLIB polynomialfit as its basis-size argument. The
                // fit is redone for every t, and info is not checked.
                alglib.polynomialfit(x, y, m, out info, out p, out rep); //calling polynomial fit function for regression
                double regvalue = alglib.barycentriccalc(p, t);       //getting values with barycentriccalc function from alglib

                return regvalue;
            }



            /// <summary>
            /// Each pass replaces the series with its first differences, so order passes shorten it
            /// by order elements. Example: y = 1, 4, 9, 16 with order 2 gives 2, 2.
            /// </summary>
            public static void get_differencing(double[] x, double[] y, int order, out double[] residuals, out double[] xnew)
            {

                int nx = x.Length;
                // order must not exceed nx. If order is 0, residuals stays a zero-filled array of
                // length nx and xnew is a copy of x.
                residuals = new double[nx - order];
                xnew = new double[nx - order];
                double[] temp, temp1;
                int j = 1;
                temp = new double[nx];

                for (int countorder = 0; countorder < order; ++countorder)
                {

                    temp1 = new double[nx - j];

                    if (countorder == 0)
                    {
                        // On the first pass this aliases y without copying it. y is only read,
                        // never written.
                        temp = y;
                    }

                    for (int k = 0; k < (nx - j); ++k)
                    {
                        //calculating differences of orders of data length - order of differencing

                        temp1[k] = temp[k + 1] - temp[k];

                    }

                    temp = new double[nx - j];
                    temp = temp1;

                    j = j + 1;

                    residuals = temp1;
                    //assigning residuals to new array for differencing
                }

                //calculating new x array for regression

                for (int h = 0; h < (nx - order); ++h)
                {
                    // Each differenced value is paired with the later x of its window, so the
                    // first order x values are dropped.
                    xnew[h] = x[h + order];
                }


            }
        }
    }
}
