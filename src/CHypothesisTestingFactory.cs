namespace Climate_toolkit
{
    class CHypothesisTestingFactory
    {

        public static double get_Chisquared_sig_level(int dof, double y)
        {
            // y arrives as a confidence level in percent and is turned into the upper-tail
            // probability, e.g. 95 becomes 0.05.
            y = 1-y/100;
            double value = alglib.invchisquaredistribution(dof, y);
            return value;


        }
      
        public static double get_Fstatistic_sig_level(int a, int b, double y)
        {
            // Same percentage-to-probability conversion as the chi-squared case; a and b are the
            // two degrees of freedom.
            y = 1-y / 100;
            double value = alglib.invfdistribution(a, b,  y);
            return value;


        }

    }
}
