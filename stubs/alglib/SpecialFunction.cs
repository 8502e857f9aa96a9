// Stand-in for the outside class SpecialFunction: only igam, handed to MathNet.Numerics.
using MathNet.Numerics;

public static class SpecialFunction
{
    // Regularized lower incomplete gamma P(a, x)
    public static double igam(double a, double x)
    {
        return SpecialFunctions.GammaLowerRegularized(a, x);
    }
}
