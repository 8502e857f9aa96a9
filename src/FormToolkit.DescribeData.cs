/*
 * Edits and shows descriptive information for a site and summary statistics for one of its series.
 * Validating and selection handlers copy control values into the form's metadata fields, and
 * numeric fields keep their old value when the text doesn't convert. update_describedata_tab loads
 * the site's row into the controls. Choosing a series builds a statistics table in datamaster for
 * vector data, and the grid is then filled from that stored table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Timers;
using System.Windows.Forms;


namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {

        private void textBox_USGS_siteId_Validating(object sender, CancelEventArgs e)
        {
            // The text is stored as typed. These handlers run only when focus leaves the box, so
            // text set from code does not reach the fields.
            Site_ID = textBox_describedata_USGS_siteId.Text;
        }


        private void textBox_StationName_Validating(object sender, CancelEventArgs e)
        {
            Station_name = textBox_describedata_StationName.Text;
        }

        private void textBox_comments_Validating(object sender, CancelEventArgs e)
        {
            Comments = textBox_describedata_comments.Text;
        }

        private void textBox_latitude_Validating(object sender, CancelEventArgs e)
        {
        }

        private void textBox_longitude_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Text that does not convert to a float, such as blank text, is swallowed by the empty
        /// catch, and UTM_N keeps its previous value. Conversion uses the current culture's number
        /// format.
        /// </summary>
        private void textBox_utmnorthing_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                UTM_N = Convert.ToSingle(textBox_describedata_utmnorthing.Text);
            }
            catch
            {
            }
        }

        private void textBox_utmeasting_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                UTM_E = Convert.ToSingle(textBox_describedata_utmeasting.Text);
            }
            catch
            {
            }
        }

        private void comboBox_Data_type_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_timeunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null SelectedItem into an empty string instead of throwing,
            // so a cleared selection also clears Time_units.
            Time_units = Convert.ToString(comboBox_describedata_timeunits.SelectedItem);

        }

        private void comboBox_varUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            Var_units = Convert.ToString(comboBox_describedata_varUnits.SelectedItem);
        }

        private void comboBox_latlong_datum_SelectedIndexChanged(object sender, EventArgs e)
        {
            LatLongDMS_datum = Convert.ToString(comboBox_describedata_latlongDMS_datum.SelectedItem);
        }

        private void comboBox_utmzone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 maps a null SelectedItem to 0, so clearing the zone selection sets
            // UTM_zone to 0. Items that are not numbers are ignored by the catch.
            try
            {
                UTM_zone = Convert.ToInt16(comboBox_describedata_utmzone.SelectedItem);
            }
            catch
            {
            }
        }

        private void comboBox_utmdatum_SelectedIndexChanged(object sender, EventArgs e)
        {
            UTM_datum = Convert.ToString(comboBox_describedata_utmdatum.SelectedItem);
        }

        /// <summary>
        /// Lists the current site's series in the same table order as the ACF and AR lists, for the
        /// describe-data combo box.
        /// </summary>
        public void fill_combobox_with_datatablenames_Describe_data()
        {
            comboBox_Describe_data_series_name.Items.Clear();

            foreach (DataRow row in datamaster.Tables["Sites"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_Describe_data_series_name.Items.Add(row["ID"].ToString());
                }
            }


            foreach (DataRow row in datamaster.Tables["Interpolation"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_Describe_data_series_name.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["Standardize"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_Describe_data_series_name.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_Describe_data_series_name.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["Differencing"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_Describe_data_series_name.Items.Add(row["Seriesnameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["CurveFitting"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_Describe_data_series_name.Items.Add(row["Residualsnameout"].ToString());
                    comboBox_Describe_data_series_name.Items.Add(row["Curvenameout"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_Describe_data_series_name.Items.Add(row["RCnameoutVector"].ToString());
                }
            }

            foreach (DataRow row in datamaster.Tables["EOF_SPC_vectors"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    comboBox_Describe_data_series_name.Items.Add(row["SPCnameoutVector"].ToString());
                }
            }

        }

        private void comboBox_Describe_data_series_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The statistics table name is the chosen series plus _StatsTable, so S1_std gives
            // S1_std_StatsTable.
            selecteddataseriesname_describe_data = (string)comboBox_Describe_data_series_name.SelectedItem;

            selecteddataseriesname_describe_data_descriptivestatistics_table_output = selecteddataseriesname_describe_data + "_StatsTable";


            string data_type = null;
            // The data form comes from the site's Sites row, not from the chosen series. The last
            // matching row wins, and no match leaves it null.
            foreach (DataRow row in datamaster.Tables["Sites"].Rows)
            {
                if (row["ID"].ToString() == selecteddataseriesname)
                {
                    data_type = row["DataForm"].ToString();
                }
            }
            // Statistics are built only for vector data. Any other form, or a missing site row,
            // clears the grid and creates no table.
            if (data_type == "vector")
            {
                string[] stats = new string[8];
                double[] value = new double[8];

                get_oneColArray_from_datatable(datamaster, selecteddataseriesname_describe_data, 0);
                // Column 1 holds the values, and its length is reported as the length statistic.
                double[] X = get_oneColArray_from_datatable(datamaster, selecteddataseriesname_describe_data, 1);

                int data_length = X.Length;

                double mean = CStatsFactory.get_mean(X);
                double var = CStatsFactory.get_variance(X, mean);
                double stdev = CStatsFactory.get_stdev(X, mean);
                double skew = CStatsFactory.get_skew(X, mean);
                double kurtosis = CStatsFactory.get_kurtosis(X, mean);
                // Min and Max need at least one value, because LINQ throws on an empty array.
                double min = X.Min();
                double max = X.Max();

                // The names and values are parallel arrays: index k of stats labels index k of
                // value, giving eight rows in table order.
                stats[0] = "length";
                stats[1] = "mean";
                stats[2] = "variance";
                stats[3] = "standard deviation";
                stats[4] = "skew";
                stats[5] = "kurtosis";
                stats[6] = "min";
                stats[7] = "max";

                value[0] = data_length;
                value[1] = mean;
                value[2] = var;
                value[3] = stdev;
                value[4] = skew;
                value[5] = kurtosis;
                value[6] = min;
                value[7] = max;


                //save new datatable with the statistics

                get_new_datatable_in_datamaster(selecteddataseriesname_describe_data_descriptivestatistics_table_output);
                get_datatable_from_string_and_double(stats, "statistic", value, "value", selecteddataseriesname_describe_data_descriptivestatistics_table_output);


                // The grid reads the table by name, so it has to be filled after the table above
                // is stored.
                fill_descriptivestatistics_datagridview_with_values();
            }

            else
            {
                dataGridView_descriptivestatistics.Rows.Clear();
            }

        }

        public void fill_descriptivestatistics_datagridview_with_values()
        {


            // The grid is cleared first. Each Rows.Add then returns the next index i, so row i of
            // the table lands in grid row i.
            dataGridView_descriptivestatistics.Rows.Clear();


            int i = 0;

            //fill the datagridview with the descriptive statistics of the series chosen on the tab

            foreach (DataRow row in datamaster.Tables[selecteddataseriesname_describe_data_descriptivestatistics_table_output].Rows)
            {

                dataGridView_descriptivestatistics.Rows.Add();

                // The grid needs at least two columns, one for the statistic name and one for its
                // value.
                dataGridView_descriptivestatistics.Rows[i].Cells[0].Value = row[0].ToString();   //names of variables
                dataGridView_descriptivestatistics.Rows[i].Cells[1].Value = row[1];   //values of variables

                i++;
            }



        }



        /// <summary>
        /// Clears the text boxes and combo boxes and then refills them from the current site's row.
        /// If no row matches, they stay empty.
        /// </summary>
        public void update_describedata_tab()
        {
            // Resetting to -1 raises SelectedIndexChanged whenever a selection existed. The unit
            // and datum fields become empty, and UTM_zone becomes 0.
            comboBox_describedata_latlongDMS_datum.SelectedIndex = -1;
            comboBox_describedata_latlongDEC_datum.SelectedIndex = -1;
            comboBox_describedata_utmdatum.SelectedIndex = -1;
            comboBox_describedata_utmzone.SelectedIndex = -1;
            comboBox_describedata_dataType.SelectedIndex = -1;
            comboBox_describedata_timeunits.SelectedIndex = -1;
            comboBox_describedata_varUnits.SelectedIndex = -1;
            textBox_describedata_StationName.Clear();
            textBox_describedata_comments.Clear();
            textBox_describedata_latitudeDMS.Clear();
            textBox_describedata_longitudeDMS.Clear();
            textBox_describedata_latitudeDEC.Clear();
            textBox_describedata_longitudeDEC.Clear();
            textBox_describedata_utmnorthing.Clear();
            textBox_describedata_utmeasting.Clear();


            // DataSet table lookup falls back to a case-insensitive match, so "sites" finds the
            // Sites table used elsewhere.
            foreach (DataRow row in datamaster.Tables["sites"].Rows)
            {

                if (row["ID"].ToString() == selecteddataseriesname)
                {

                    // Text set here does not raise Validating, so the form's metadata fields stay
                    // unchanged until the user edits and leaves each box.
                    textBox_describedata_StationName.Text = row["StationName"].ToString();
                    textBox_describedata_comments.Text = row["Comments"].ToString();

                    textBox_describedata_latitudeDMS.Text = row["LatitudeDMS"].ToString();
                    textBox_describedata_longitudeDMS.Text = row["LongitudeDMS"].ToString();

                    textBox_describedata_latitudeDEC.Text = row["LatitudeDEC"].ToString();
                    textBox_describedata_longitudeDEC.Text = row["LongitudeDEC"].ToString();

                    textBox_describedata_utmnorthing.Text = row["UTMN"].ToString();
                    textBox_describedata_utmeasting.Text = row["UTME"].ToString();


                    // Each combo box is selected by matching the stored text against its items.
                    comboBox_describedata_latlongDMS_datum.SelectedItem = row["LatlongDMSDatum"].ToString();
                    comboBox_describedata_latlongDEC_datum.SelectedItem = row["LatlongDECDatum"].ToString();
                    comboBox_describedata_utmdatum.SelectedItem = row["UTMDatum"].ToString();
                    comboBox_describedata_utmzone.SelectedItem = row["Zone"].ToString();

                    comboBox_describedata_dataType.SelectedItem = row["DataType"].ToString();
                    comboBox_describedata_timeunits.SelectedItem = row["TimeUnits"].ToString();
                    comboBox_describedata_varUnits.SelectedItem = row["VarUnits"].ToString();


                }
            }
        }

        private void textBox_latitudeDEC_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Decimal latitude is parsed as a float, and unparsable text leaves LatitudeDEC
                // unchanged.
                LatitudeDEC = Convert.ToSingle(textBox_describedata_latitudeDEC.Text);


            }
            catch
            {
            }
        }

        private void textBox_longitudeDEC_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                LongitudeDEC = Convert.ToSingle(textBox_describedata_longitudeDEC.Text);
            }
            catch
            {
            }
        }

        private void textBox_latitudeDMS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // DMS latitude is stored only when the whole text converts to a single float. Any
                // other text is ignored, and LatitudeDMS keeps its previous value.
                LatitudeDMS = Convert.ToSingle(textBox_describedata_latitudeDMS.Text);
            }
            catch
            {
            }
        }

        private void textBox_longitudeDMS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                LongitudeDMS = Convert.ToSingle(textBox_describedata_longitudeDMS.Text);
            }
            catch
            {
            }
        }

    }
}
