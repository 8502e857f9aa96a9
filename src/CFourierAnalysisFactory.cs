/*
 * Estimates power spectra of a real-valued series and builds red-noise significance thresholds to
 * compare them against. get_dft_spectrum cuts the series into n chunks, optionally overlapping by
 * half. It runs the longhand DFT in get_dft_by_coefficients on each chunk and averages the chunk
 * powers frequency by frequency. Separate helpers apply time-domain tapers, rescale a spectrum to
 * unit sum, and build a theoretical spectrum from the series' autocorrelation. The threshold
 * helpers scale such a spectrum by chi-squared or F levels from CHypothesisTestingFactory. All
 * members are static and share no state.
 */
using System;


namespace Climate_toolkit
{
    class CFourierAnalysisFactory
    {
       
        public static double[] get_dft_by_coefficients(double[] data, double delt, double T) {
        
            //I do longhand calculations here per the equation in the textbook - very slow for large DFTs. 
            
            int N = data.Length;
            // Held as a double so that 2 / N_dbl below is floating-point rather than integer
            // division.
            double N_dbl = Convert.ToDouble(N);

            // put data into an array 
            double[] x = new double[N];
            for(int j= 0; j<N; j++){
                x[j] = data[j];
            }
            // Frequency indices k run 1..N/2 and sample times j_arr run 1..N, so index 0 is
            // frequency 1 and sample j sits at time (j+1)·delt.
            double[] k = new double[N/2];
            double[] j_arr = new double[N];
            for (int t = 0; t < N / 2; t++)
            {
                if (t == 0) { k[t] = 1; }
                else { k[t] = k[t - 1] + 1; }
            }
            for (int t =0; t < N; t++){
                if(t==0){ j_arr[t] = 1; }
                else { j_arr[t] = j_arr[t - 1]+1; }
            
            }
           
            double Real = 0;
            double Imag = 0;
            double[] anVec = new double[N/2];
            double[] bnVec = new double[N/2];
            double[] cVec = new double[N/2];
            double[] PowerVec = new double[N/2];

            // Worked case: N=8, delt=1, T=7 (as passed by get_dft_spectrum) gives four outputs for
            // k=1..4; odd N truncates, so N=9 also gives four.
            for (int w = 0; w < N / 2; w++)
            {
                if (w != N / 2)
                { 
                    for (int j = 0; j < N_dbl; j++)
                    { 
                        // The j==0 term overwrites Real and Imag, so sums from the previous
                        // frequency are not carried into this one.
                        if (j == 0) {
                                    //Calculate the real and imaginary components of the DFT - our data are assumed to be real 
                            Real = x[j] * Math.Cos(2 * Math.PI * k[w] * (j_arr[j] * delt / T));
                            Imag = x[j] * Math.Sin(2 * Math.PI * k[w] * (j_arr[j] * delt / T));
                        }
                        else { 
                            Real = Real + (x[j] * Math.Cos(2 * Math.PI * k[w] * (j_arr[j] * delt / T))); 
                            Imag = Imag + (x[j] * Math.Sin(2 * Math.PI * k[w] * (j_arr[j] * delt / T))); 
                        }
                    }
                    // Fourier coefficients are the sums scaled by 2/N, the cosine sum giving a_n
                    // and the sine sum b_n.
                    anVec[w] = ((2 / N_dbl) * Real);
                    bnVec[w] = ((2 / N_dbl) * Imag);
                }
                else
                {
                    for (int j = 0; j < N_dbl; j++)
                    {
                        if (j == 0) { 
                            Real = x[j] * Math.Cos(Math.PI * N_dbl * (delt / T)); 
                            Imag = 0;                           
                        }
                        else { 
                            Real = Real + (x[j] * Math.Cos(Math.PI * N_dbl * (delt / T)));
                            Imag = 0; 
                        }
                    }
                    anVec[w] = ((1 / N_dbl) * Real);
                    bnVec[w] = 0;
                }
                // Amplitude is sqrt(a²+b²), and power is half its square; for example, a=3 and b=4
                // give c=5 and power 12.5.
                cVec[w] = Math.Sqrt(Math.Pow(anVec[w], 2) + Math.Pow(bnVec[w], 2));
                PowerVec[w] = Math.Pow(cVec[w], 2)/2;
            }
            return PowerVec;
        }

        /// <summary>
        /// Divides each value by the total, so {1, 3} becomes {0.25, 0.75}; a zero total yields NaN
        /// or infinities from double division.
        /// </summary>
        public static double[] get_spectrum_scale_to_one(double[] y) {
            double[] S = new double[y.Length];
            double sum_power_spec = 0;
            for(int i=0; i<y.Length; i++){
                sum_power_spec = sum_power_spec + y[i];
            }
            for (int i = 0; i < y.Length; i++)
            {
                S[i] = y[i] / sum_power_spec;
            }
            return S;
        }

        public static double get_spectrum_dof(double[] x, double[] spectrum, double fw) { 
            //Method returns the smoothed spectrum's DOF as a constant (no auto-corr. implemented yet)
            double freeDOF = 2;
             return freeDOF;
        }

        public static double[] get_theoretical_power_spectrum(double[] x, double delt, double[] spectrum) {
        
            double[] n = new double[spectrum.Length];
            double[] k = new double[spectrum.Length];
            // Angular frequencies are 2πk/(N−1) for k=1..spectrum.Length, with N being the length
            // of the raw series.
            double N_dbl = Convert.ToDouble(x.Length);

            for(int i=0; i<spectrum.Length; i++){
                if (i == 0) { k[i] = 1; }
                else { k[i] = k[i - 1] + 1; }
            }

            for(int i=0; i<spectrum.Length; i++){
                n[i] = (2 * Math.PI * k[i]) / (N_dbl - 1);
            }
            double[] acf = new double[2];
            // The preallocated array is replaced by the returned one; only entry 1 is read.
            acf = CStatsFactory.get_autocorrelation_function(x, 1);
            
            // With acf[1]=0.5 and delt=1, ln(0.5)≈−0.693, so a≈1.443; values of acf[1] outside
            // (0,1) do not give a positive finite a.
            double a = -delt / System.Math.Log(acf[1]);

            double[] spec2 = new double[spectrum.Length];
            for(int i=0; i<spectrum.Length; i++){
                // Shape 2a/(1+a²ω²) is largest at low frequency and falls as ω grows.
                spec2[i] = (2 * a) / (1 + Math.Pow(a, 2)*Math.Pow(n[i], 2));

            }
            return spec2;
        }



        public static double[] get_sig_spectrum_chisquared(double[] x, double[] rednoisespectrum, int numsmoothingwindow, int numrealizations,double y, bool hanning) {
            double[] ThresSpec = new double[rednoisespectrum.Length];
            int M;
            double v;
            int N = x.Length;
            // Example: N=120, numrealizations=2, numsmoothingwindow=3 gives lag=20, M=120/10=12
            // and v=11. A lag below 2 makes lag/2 zero, and the integer division throws
            // DivideByZeroException.
            int lag = N / (numrealizations * numsmoothingwindow);
            M = N / (lag/2);
            v = M - 1;
           double temp = CHypothesisTestingFactory.get_Chisquared_sig_level(M, y);
            for (int k = 0; k < rednoisespectrum.Length; k++)
            {
                // Each red-noise value is multiplied by the chi-squared level for M and divided by
                // v.
                ThresSpec[k] = rednoisespectrum[k] * temp / v;
            }
            return ThresSpec;
        }

        public static double[] get_sig_spectrum_Fstatistic(double[] x, double[] rednoisespectrum, int numsmoothingwindow, int numrealizations, double y, bool hanning)
        {
            double[] ThresSpec = new double[rednoisespectrum.Length];
            int M;
            double v;
            int N = x.Length;
            int lag = N / (numrealizations * numsmoothingwindow);
            M= N / (lag / 2);
            v = M - 1;
            int v1, v2;
            v1 = Convert.ToInt32(v);
            // The first degrees of freedom are M−1 from the same lag arithmetic as the chi-squared
            // version; the second is fixed.
            v2 = 999999999;
            double temp = CHypothesisTestingFactory.get_Fstatistic_sig_level(v1, v2, y);
            for (int k = 0; k < rednoisespectrum.Length; k++)
            {
                // Unlike the chi-squared version, the level multiplies the spectrum without
                // division by v.
                ThresSpec[k] = rednoisespectrum[k] * temp;
            }
            return ThresSpec;
        }

        //**********************TIME DOMAIN WINDOW FUNCTIONS***************************
        public static double[] get_boxcar_window(double[] x) { 
            //Does not attenuate the signal within the window - assumes stationarity and that the frequencies within the window have been captured. leads to lots of leakage from surrounding frequencies.
            //high spectral resolution, low noise reduction. called a rectangular window
            double[] y = new double[x.Length];
            double N = x.Length;
            for (int i = 0; i < x.Length; i++){
                // Scales every sample by 1/N, so {2, 4} becomes {1, 2}.
                y[i] = x[i]*(1/N);
            }
            return y;
        }

        public static double[] get_hann_windowed_ts(double[] x) { 
            double[] y = new double[x.Length];
            double[] w = new double[x.Length];
            double N = x.Length;
            double t;
            double alpha = 0.5;
            for (int i = 0; i < x.Length; i++){
                t = (double)i;
                // Weights 0.5−0.5·cos(2πt/(N−1)); N=5 gives 0, 0.5, 1, 0.5, 0. A one-sample series
                // gives 0/0, so the weight is NaN.
                y[i] = alpha - (1 - alpha) * Math.Cos(2 * Math.PI * t / (N - 1));
            }
            //Attaching the window to the ts
            for(int i=0; i<x.Length; i++){
                w[i] = y[i] * x[i];
            }
            return w;
        }

        public static double[] get_hamming_windowed_ts(double[] x) {
            double[] y = new double[x.Length];
            double[] w = new double[x.Length];
            double N = x.Length;
            double t;
            double alpha = 0.54;
            for (int i = 0; i < x.Length; i++)
            {
                t = (double)i;
                // Same form with alpha 0.54, so the ends stay at 0.08 instead of 0 and the centre
                // reaches 1 for odd N.
                y[i] = alpha - (1 - alpha) * Math.Cos(2 * Math.PI * t / (N - 1));
            }
            //Attaching the window to the ts
            for (int i = 0; i < x.Length; i++)
            {
                w[i] = y[i] * x[i];
            }
            return w;
        }
        public static double[] get_parzen_windowed_ts(double[] x) {
            // sharper fall off near the endpoints compared to Hann and Hamming: better suited to preserving frequency resolution near the Nyquist
            // interval, especially 2-delt interval
            double[] y = new double[x.Length];
            double[] w = new double[x.Length];
            double N = x.Length;
            double t;
            // The Parzen taper, symmetric about the middle of the record: t is the distance from
            // the middle over half the length; one polynomial within t <= 1/2, a cubic fall-off beyond.
            for(int i=0; i<x.Length; i++){
                // For N=5 the centre is 2 and the half-length 2.5, so i=0 gives t=0.8 and weight
                // 0.016, i=1 gives t=0.4 and 0.424, and i=2 gives 1.
                t = Math.Abs(i - (N - 1) / 2) / (N / 2);
                if (t <= 0.5)
                {
                    y[i] = 1 - 6 * Math.Pow(t, 2) + 6 * Math.Pow(t, 3);
                }
                else
                {
                    y[i] = 2 * Math.Pow(1 - t, 3);
                }
            }
            for (int i = 0; i < x.Length; i++)
            {
                w[i] = y[i] * x[i];
            }
            return w;
        }

        public static double[] get_dft_spectrum(double[] x, int n, double delt, double T, bool overlap) {
            
            // A chunk count of zero is raised to one so the length division below cannot divide by
            // zero.
            if (n == 0) { n = n + 1; }

            int N = 0; // this is the length (N) of each chunk 
           
            double newT = T;// this is the new total time of each subsample (if 0 is the beginning of the subsample and N is the end of the subsample)

            double chunknumNT;
            // With overlap, chunks share half their length, so n chunks span (n+1)/2 chunk
            // lengths. For example, 120 samples and n=3 give N=60 at starts 0, 30, 60. Without
            // overlap, 120 samples and n=4 give N=30 at starts 0, 30, 60, 90.
            if (overlap) { chunknumNT = (x.Length * 2) / (n + 1); }
            else { chunknumNT = (x.Length) / n; }


            if (chunknumNT != Math.Round(chunknumNT))
            {
                System.Windows.Forms.MessageBox.Show("Time chunks must have an integer length. Try a different number of time chunks");
            } 
            else { N = Convert.ToInt32(chunknumNT); }

            // Each chunk's DFT uses its own time span, delt·(N−1), rather than the full record's
            // T.
            newT = delt*(N-1);
            /*Find the chunked versions of the timeseries */
            double[,] xDFTchunk = new double[n, N];
            double[] alltemp = new double[N];
            int temp_index = 0;
            int temp_index2 = temp_index + N - 1;
            int t;
            int overlapnum = 1;
            if (overlap) { overlapnum = 2; }
            
        
            for (int k = 0; k < n; k++)
            {
                if (k == 0)
                {
                    temp_index = 0;
                    temp_index2 = temp_index + N - 1;
                }
                else
                {
                    // Start and end advance together by N/overlapnum, so each chunk keeps length
                    // N.
                    temp_index = temp_index + (N / overlapnum);
                    temp_index2 = temp_index2 + (N / overlapnum);
                }
                t = 0;
                for (int i = temp_index; i <= temp_index2; i++)
                {
                    xDFTchunk[k, t] = x[i];
                    t++;
                }

            }


            double[] monthly;
            double[,] chunkpowvec = new double[n, N / 2];
            for(int k=0; k<n; k++){
                for(int j=0; j<N; j++){
                    alltemp[j] = xDFTchunk[k, j];
                }
                // alltemp is reused for every chunk and fully overwritten before each DFT call.
                monthly = get_dft_by_coefficients(alltemp, delt, newT);

                for(int j=0; j<N/2; j++){
                    chunkpowvec[k,j] = monthly[j];
                }

            }
            double[] temp_vec = new double[n];
            double mu = 0.0;            
            double[] PowerVec = new double[N / 2];
            for(int i=0; i<N/2; i++){
                for (int k = 0; k < n; k++)
                {
                    temp_vec[k] = chunkpowvec[k, i];
                    mu = CStatsFactory.get_mean(temp_vec);
                }
                // Each output bin is the mean of that bin's power over all n chunks, and the
                // result has N/2 bins.
                PowerVec[i] = mu;
            }
            
            return PowerVec;


        }//End of Method - get_spectrum - using multiple chunks with overlap

    }
}
