using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {
        public void get_projection_sum_plot(ArrayList projectionlist, string originalseries)
        {
            double[] x_og;
            double[] y_og;

            //for the streamfow analysis, they give an original series with this function
            if (originalseries != null)
            {
                x_og = get_oneColArray_from_datatable(datamaster, originalseries, 0);
                y_og = get_oneColArray_from_datatable(datamaster, originalseries, 1);
            }

            else
            {
                x_og = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 0);
                y_og = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_projection_AR_input, 1);
            }



            int lengthofdata = x_og.Length;

            // Rows 0 to lengthofdata-1 of the projection table hold the observed series and the
            // forecast steps follow them. With 50 observed years and a 20-step forecast, the table
            // has 70 rows and one column per projection run.
            int totaltime = lengthofdata + AR_projection_length;


            //this is actually the data sum array from the datatable
            double[,] datasumarr = get_2Darray_from_datatable(selecteddataseriesname_projection_AR_projections_sum, totaltime, AR_num_projections);


            double[] y_mean_proj_sum = new double[AR_projection_length];
            double[] y_var_proj_sum = new double[AR_projection_length];
            double[] y_lower_proj_sum = new double[AR_projection_length];
            double[] y_upper_proj_sum = new double[AR_projection_length];
            double[] y_min_proj_sum = new double[AR_projection_length];
            double[] y_max_proj_sum = new double[AR_projection_length];
            double[] y_rand1 = new double[AR_projection_length];
            double[] y_rand2 = new double[AR_projection_length];
            double[] y_rand3 = new double[AR_projection_length];

            //this is just to hold the data before I calculate the stuff
            double[] projection_sum_projections = new double[AR_num_projections];

            //generate some random ones too
            int projection_rand1num = CProjectionFactory.get_random_int(0, AR_num_projections - 1);
            // Each index is drawn from 0 to AR_num_projections-2 (get_random_int leaves out its
            // upper bound), inside the column range of datasumarr.
            int projection_rand2num = CProjectionFactory.get_random_int(0, AR_num_projections - 1);
            int projection_rand3num = CProjectionFactory.get_random_int(0, AR_num_projections - 1);






            //loop over the AR forecast projection time
            for (int i = 0; i < AR_projection_length; i++)
            {
                //retrieve the data that corresponds to this time step into a 1-d array
                for (int j = 0; j < AR_num_projections; j++)
                {
                    // Forecast step i sits at row i + lengthofdata, so this skips the observed
                    // rows. Every column shares those rows, so this slice is the spread of all
                    // runs at one forecast time.
                    projection_sum_projections[j] = datasumarr[i + lengthofdata,j];
                }

                //calculate the mean of the original projections
                y_mean_proj_sum[i] = CStatsFactory.get_mean(projection_sum_projections);

                //calculate the variance of the original distribution
                y_var_proj_sum[i] = CStatsFactory.get_variance(projection_sum_projections, y_mean_proj_sum[i]);

                //calculate the standard normal values bounding the 90% interval
                double confidence_5 = alglib.normaldistr.invnormaldistribution(0.05);
                // These are the standard normal quantiles for 5% and 95%, about -1.645 and +1.645.
                // Together they bound a central 90% band. They do not depend on i, so they come
                // out the same on every pass.
                double confidence_95 = alglib.normaldistr.invnormaldistribution(0.95);

                y_min_proj_sum[i] = projection_sum_projections.Min();
                y_max_proj_sum[i] = projection_sum_projections.Max();
                // The band is built from the fitted mean and standard deviation, not from the
                // ranked runs. It can therefore fall outside the min/max envelope when there are
                // few runs, or when the runs are skewed.
                y_lower_proj_sum[i] = CStatsFactory.CStandardizeFactory.get_inverse_z(confidence_5, y_mean_proj_sum[i], Math.Sqrt(y_var_proj_sum[i]));
                y_upper_proj_sum[i] = CStatsFactory.CStandardizeFactory.get_inverse_z(confidence_95, y_mean_proj_sum[i], Math.Sqrt(y_var_proj_sum[i]));

                // The same three run indices are used at every step, so each sample line follows
                // one complete forecast path instead of mixing runs from step to step.
                y_rand1[i] = datasumarr[i + lengthofdata,projection_rand1num];
                y_rand2[i] = datasumarr[i + lengthofdata, projection_rand2num];
                y_rand3[i] = datasumarr[i + lengthofdata, projection_rand3num];
            }
            
            //now we need to actually format the arrays for those random samples that I kept
            
            //NOW FOR THE PART WHERE WE MAKE THE X-AXIS ARRAYS AND PUT THEM IN DATATABLE FORMAT

            //make an array for the years development part, will depend on options
            double[] timediffs = new double[lengthofdata - 1];
            // The x spacing of the forecast is the mean gap between observed x values. For x =
            // 1950, 1951, 1953 the gaps are 1 and 2, so the mean is 1.5 and the forecast x values
            // run 1954.5, 1956, 1957.5 and so on.
            for (int i = 0; i < lengthofdata - 1; i++)
            {
                timediffs[i] = x_og[i + 1] - x_og[i];
            }
            double timedifference = CStatsFactory.get_mean(timediffs);

            double[] totalxarr = new double[lengthofdata + AR_projection_length];
            double[] totalyarrmean = new double[lengthofdata + AR_projection_length];
            double[] totalyarrlower = new double[lengthofdata + AR_projection_length];
            double[] totalyarrupper = new double[lengthofdata + AR_projection_length];
            double[] totalyarrmin = new double[lengthofdata + AR_projection_length];
            double[] totalyarrmax = new double[lengthofdata + AR_projection_length];
            double[] totalyarrrand1 = new double[lengthofdata + AR_projection_length];
            double[] totalyarrrand2 = new double[lengthofdata + AR_projection_length];
            double[] totalyarrrand3 = new double[lengthofdata + AR_projection_length];
            for (int i = 0; i < lengthofdata + AR_projection_length; i++)
            {

                //first fill the data array with the original data
                if (i < lengthofdata)
                {
                    // Every output curve, including the bands and the random paths, repeats the
                    // observed values over the history. This way each plotted line runs on from
                    // the last observed point.
                    totalxarr[i] = x_og[i];
                    totalyarrmean[i] = y_og[i];
                    totalyarrlower[i] = y_og[i];
                    totalyarrupper[i] = y_og[i];
                    totalyarrmin[i] = y_og[i];
                    totalyarrmax[i] = y_og[i];
                    totalyarrrand1[i] = y_og[i];
                    totalyarrrand2[i] = y_og[i];
                    totalyarrrand3[i] = y_og[i];
                }

                //then, append the statistical prediction(s)
                else
                {
                    // When i equals lengthofdata, totalxarr[i - 1] is the last observed x, so the
                    // forecast x axis carries on from the end of the record.
                    totalxarr[i] = totalxarr[i - 1] + timedifference;
                    // Subtracting lengthofdata maps the combined index back onto the forecast-only
                    // arrays, which start at 0.
                    totalyarrmean[i] = y_mean_proj_sum[i - lengthofdata];
                    totalyarrlower[i] = y_lower_proj_sum[i - lengthofdata];
                    totalyarrupper[i] = y_upper_proj_sum[i - lengthofdata];
                    totalyarrmin[i] = y_min_proj_sum[i - lengthofdata];
                    totalyarrmax[i] = y_max_proj_sum[i - lengthofdata];
                    totalyarrrand1[i] = y_rand1[i - lengthofdata];
                    totalyarrrand2[i] = y_rand2[i - lengthofdata];
                    totalyarrrand3[i] = y_rand3[i - lengthofdata];
                }
            }

            
            //write the proper results to datatables for later use by the plotting forms and exporting to excel
            //trying to avoid datatable name conflicts by datemade

            //write datatables for the mean, lower and upper
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_mean);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_lower);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_upper);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_min);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_max);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_rand1);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_rand2);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_sum_rand3);
            get_new_datatable_in_datamaster(selecteddataseriesname_projection_AR_projections_summary);

            // Each table is created above before it is filled here. All of them share totalxarr,
            // so their rows line up one to one.
            get_datatable_from_twoColArray(totalxarr, totalyarrmean, selecteddataseriesname_projection_AR_projections_sum_mean);
            get_datatable_from_twoColArray(totalxarr, totalyarrlower, selecteddataseriesname_projection_AR_projections_sum_lower);
            get_datatable_from_twoColArray(totalxarr, totalyarrupper, selecteddataseriesname_projection_AR_projections_sum_upper);
            get_datatable_from_twoColArray(totalxarr, totalyarrmin, selecteddataseriesname_projection_AR_projections_sum_min);
            get_datatable_from_twoColArray(totalxarr, totalyarrmax, selecteddataseriesname_projection_AR_projections_sum_max);
            get_datatable_from_twoColArray(totalxarr, totalyarrrand1, selecteddataseriesname_projection_AR_projections_sum_rand1);
            get_datatable_from_twoColArray(totalxarr, totalyarrrand2, selecteddataseriesname_projection_AR_projections_sum_rand2);
            get_datatable_from_twoColArray(totalxarr, totalyarrrand3, selecteddataseriesname_projection_AR_projections_sum_rand3);
            // The summary table has x, mean, lower, upper and the three random paths. Min and max
            // are stored only in their own tables.
            get_projection_datatable_from_sevenColArray(totalxarr, totalyarrmean, totalyarrlower, totalyarrupper, totalyarrrand1, totalyarrrand2, totalyarrrand3, selecteddataseriesname_projection_AR_projections_summary);



            //write a row describing these tables to the projection summary table
            save_row_projectionsum_table(selecteddataseriesname, selecteddataseriesname, selecteddataseriesname_projection_AR_projections_sum, selecteddataseriesname_projection_AR_projections_sum_mean, selecteddataseriesname_projection_AR_projections_sum_lower, selecteddataseriesname_projection_AR_projections_sum_upper, selecteddataseriesname_projection_AR_projections_sum_min, selecteddataseriesname_projection_AR_projections_sum_max, selecteddataseriesname_projection_AR_projections_sum_rand1, selecteddataseriesname_projection_AR_projections_sum_rand2, selecteddataseriesname_projection_AR_projections_sum_rand3,lengthofdata,totaltime,AR_num_projections);



            //so now we have the means, variance, conf lims and random samples for the combined analysis
            //plot them if plots are generated automatically

            if (automaticallyGeneratePlotsToolStripMenuItem.Checked)
            {             
                // The multi-plot receives mean, lower, upper and the three sample paths. Min and
                // max are written to tables but are not plotted here.
                Form_multi_plot tempf = new Form_multi_plot(datamaster, selecteddataseriesname_projection_AR_projections_sum_mean, selecteddataseriesname_projection_AR_projections_sum_lower, selecteddataseriesname_projection_AR_projections_sum_upper, selecteddataseriesname_projection_AR_projections_sum_rand1, selecteddataseriesname_projection_AR_projections_sum_rand2, selecteddataseriesname_projection_AR_projections_sum_rand3, this);
                tempf.Show();
            }
        }
        private void button_projection_summed_viewdatatable_Click(object sender, EventArgs e)
        {

            //here we can raw data from the datatable using the same form as that used for the original series
            Form_datagrid tempform = new Form_datagrid(datamaster, selecteddataseriesname_projection_AR_projections_summary);
            tempform.Show();

        }
    
    }
}
