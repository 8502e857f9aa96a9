using System;

namespace Climate_toolkit
{
    //***************************************************************************
    // class:
    //
    // CPermute_factory
    //***************************************************************************
    class CPermute_factory
    {

        // A Unique random number generator
        public static Int32[] get_permutation(int n, int m)
        {

            int i, IsUnique,j;
            // Unfilled slots stay 0. Draws lie in 1..n and are never 0, so IndexOf cannot mistake
            // an empty slot for a used value.
            Int32[] MixArray = new int[n];

            // m must not exceed n, otherwise the loop below can never find an unused value.
            for (i = 0; i < m; i++)
            {

                IsUnique = 1;

                if (i == 0)
                {
                    MixArray[i] = AutoSeedRandoms(n);
                    continue;
                }

                // Retries until it draws a value not yet taken. The loop slows down as the set of
                // free values shrinks.
                while (IsUnique == 1)
                {

                    int RandNum = AutoSeedRandoms(n);

                    // Determines if the random number has been used in the
                    // random number array
                    j = Array.IndexOf(MixArray, RandNum);

                    // If it has not been used then add the random number to the
                    // array where you want to store mixed numbers

                    if (j == -1)
                    {

                        MixArray[i] = RandNum;
                        IsUnique = 0;

                    }

                }

            }

            // Converts the 1-based draws to 0-based indices. Entries from m onward stay 0.
            for (i = 0; i < m; i++)
            {
                MixArray[i] = MixArray[i] - 1;
            }

            return MixArray;

        }

        // Generate the random number
        private static int AutoSeedRandoms(int n)
        {

            System.Threading.Thread.Sleep(1);
            Random autoRand = new Random();
            int result = RunIntNDoubleRandoms(autoRand,n);

            return result;

        }

        // Generate the random number
        private static int RunIntNDoubleRandoms(Random autoRand,int n)
        {

            int result;
            // Gives a value from 1 to n inclusive.
            result = autoRand.Next(1,n+1);
   
            return result;

        }

    }

}
