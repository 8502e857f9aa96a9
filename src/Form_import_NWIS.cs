/*
 * Lets the user search the USGS NWIS web services for groundwater-level or streamflow sites, lists
 * the matches in a grid, and imports one chosen site's series into the shared data set. Validating
 * and TextChanged handlers copy the criteria boxes into string fields. getWebSite builds the query
 * from those fields and the radio buttons. button_OK_Click fetches and lists the sites:
 * groundwater results come as XML and fill grid rows plus parallel ArrayLists, while streamflow
 * results come as tab-separated lines and fill the SWSites dictionary. button_getdata_Click takes
 * the first checked row and passes its site number to getWLData or getSWData, which build a
 * Date/Value DataTable, add it to datamaster and refresh formtoolkit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Linq;

namespace Climate_toolkit
{
    public partial class Form_import_NWIS : Form
    {
        /// <summary>
        /// Shared data set that imported series tables are added to. It stays null when the
        /// parameterless constructor is used, so an import needs the two-argument constructor.
        /// </summary>
        Cdatamaster datamaster;
        /// <summary>
        /// Main toolkit window whose combo boxes and data descriptions are refreshed after an
        /// import.
        /// </summary>
        FormToolkit formtoolkit;
        /// <summary>
        /// Name of the table most recently added, which is the same as the site number.
        /// </summary>
        string Rawtablename;
        /// <summary>
        /// Streamflow sites from the search keyed by site number; getSWData reads each site's query
        /// URL from here, so an ID passed to it must come from a listed row.
        /// </summary>
        private Dictionary<string, CSWSite> SWSites;

        /// <summary>
        /// Bounding-box limits as accepted by the Validating handlers, kept in the string form that
        /// goes into the query. Each is null when its box is empty, and the box enters the query
        /// only when all four are set.
        /// </summary>
        private string northlimit;
        private string southlimit;
        private string westlimit;
        private string eastlimit;
        /// <summary>
        /// Site name with spaces encoded as %20, set when the name box validates.
        /// </summary>
        private string sitename;
        /// <summary>
        /// Site number, updated on every keystroke by TextChanged.
        /// </summary>
        private string sitenumber;
        /// <summary>
        /// Scratch values for the site element being parsed in button_OK_Click; each value is also
        /// appended to its matching list.
        /// </summary>
        private string station_nm;
        private string sitetype;
        private string altitude;
        private string lat_dec;
        private string long_dec;
        private string lat_dms;
        private string long_dms;
        private string latlong_dms_datum;
        private string latlong_dec_datum;
        private string begindate;
        private string enddate;
        private string countnum;
        /// <summary>
        /// Attributes of the site chosen in button_getdata_Click, which getWLData passes on to
        /// fill_data_descriptions_from_NWIS; all are reset to null at each click.
        /// </summary>
        private string selectedsiteid;
        private string selectedsitename;
        private string selectedsitetype;
        private string selectedsitelat;
        private string selectedsitelong;
        private string selectedsitedeclat;
        private string selectedsitedeclong;
        private string selectedsitelatlongdatum;
        private string selectedsitedeclatlongdatum;
        private string selectedsitealt;
        private string selectedsitegwbegindate;
        private string selectedsitegwenddate;
        private string selectedsitecount;

        /// <summary>
        /// Main constructor; stores the shared data set and the toolkit window that the import
        /// writes to.
        /// </summary>
        public Form_import_NWIS(Cdatamaster datamasterToUse, FormToolkit formtoolkitToUse)
        {
            this.InitializeComponent();
            datamaster = datamasterToUse;
            formtoolkit = formtoolkitToUse;
        }
        /// <summary>
        /// Builds the controls only; datamaster and formtoolkit stay null.
        /// </summary>
        public Form_import_NWIS()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Downloads every groundwater level for one site in NWIS tab-separated (rdb) format and
        /// stores the lev_dt/lev_va pairs as a new table named by the site number. Lines starting
        /// with # are comments, the first other line holds the column names, the line after it is
        /// skipped, and the rest are data. The form closes whether or not the table was new.
        /// </summary>
        private void getWLData(string siteID)
        {
            DataTable datatable1 = new DataTable();
            datatable1.Columns.Add("Date", typeof(DateTime));
            datatable1.Columns.Add("Value", typeof(double));

            // The base address comes from the NwisWaterDataBase app setting, and siteID is
            // appended as given.
            string url = System.Configuration.ConfigurationManager.AppSettings["NwisWaterDataBase"] + "/nwis/gwlevels?site_no=" + siteID + "&agency_cd=USGS&format=rdb";

            WebClient wc = new WebClient();
            Stream raw = wc.OpenRead(url);
            StreamReader r = new StreamReader(raw);
            string line = r.ReadLine();
            // Skip the comment block; a response that holds only comments leaves line null and
            // ends the import with a message.
            while (line != null && line.StartsWith("#"))
            {
                line = r.ReadLine();
            }
            if (line == null)
            {
                r.Close();
                MessageBox.Show("No groundwater levels were found for this site");
                return;
            }
            // The level and date columns are found by header name, so the column order in the
            // response does not matter; IndexOf returns -1 when a name is absent.
            string[] headers = line.Split('\t');
            int lvindex = Array.IndexOf(headers, "lev_va");
            int dtindex = Array.IndexOf(headers, "lev_dt");
            // The line after the header holds column formats, not data.
            r.ReadLine();
            line = r.ReadLine();//first data line
            while (line != null)
            {
                double dbl1;
                String[] words = line.Split('\t');
                string lev = words[lvindex];
                // Rows with a blank or non-numeric level are skipped, so gaps in the record do not
                // turn into zeros.
                if (!string.IsNullOrEmpty(lev) && double.TryParse(lev, out dbl1))
                {
                    DateTime dt1;
                    // A date that fails to parse leaves dt1 at DateTime.MinValue, and the row is
                    // still added.
                    DateTime.TryParse(words[dtindex], out dt1);
                    line = line.Replace('\t', ',');
                    datatable1.Rows.Add(dt1, dbl1);
                }
                line = r.ReadLine();
            }
            r.Close();

                datatable1.TableName = siteID;
                // A site already loaded is not replaced; the user is told instead, and the refresh
                // below still runs.
                if (!datamaster.Tables.Contains(datatable1.TableName))
                {
                    datamaster.Tables.Add(datatable1);
                    Rawtablename = datatable1.TableName;
                    // The selectedsite* values were filled by button_getdata_Click from the
                    // parallel lists for the chosen row.
                    formtoolkit.fill_data_descriptions_from_NWIS(siteID, selectedsitename,
                        selectedsitelat, selectedsitelong, selectedsitelatlongdatum,
                        selectedsitedeclat, selectedsitedeclong,
                        selectedsitedeclatlongdatum, selectedsitetype, selectedsitealt);
                    formtoolkit.get_rawdatatable = Rawtablename;
                    formtoolkit.get_ID = siteID;
                    formtoolkit.get_selecteddataseriesname = siteID;
                    formtoolkit.get_rawdatatable = Rawtablename;
                    formtoolkit.setcombobox_dataseriesname(siteID);
                    formtoolkit.update_progress_textbox("Data loaded from NWIS...");
                }
                else
                {
                    MessageBox.Show("This data series has already been read");
                }

                // Refresh every toolkit combo box that lists data tables so the new series shows
                // up throughout, then point the toolkit at it.
                formtoolkit.fill_combobox_with_datatablenames_selecteddataseries();
                formtoolkit.setcombobox_dataseriesname(siteID);
                formtoolkit.fill_combobox_with_datatablenames_selecteddataseries();
                formtoolkit.fill_combobox_with_datatablenames_predictand_selecteddataseries();
                formtoolkit.fill_combobox_with_datatablenames_Describe_data();
                formtoolkit.fill_combobox_with_datatablenames_preprocess_data();
                formtoolkit.fill_combobox_with_datatablenames_interpolate_data();
                formtoolkit.fill_combobox_with_datatablenames_standardize_data();
                formtoolkit.fill_combobox_with_datatablenames_cumulative_departure();
                formtoolkit.fill_combobox_with_datatablenames_spectralanalysis();
                formtoolkit.fill_combobox_with_datatablenames_MEM();
                formtoolkit.fill_combobox_with_datatablenames_SSA();
                formtoolkit.fill_combobox_with_datatablenames_ACF();
                formtoolkit.fill_combobox_with_datatablenames_detrend();
                formtoolkit.fill_combobox_with_datatablenames_differencing();
                formtoolkit.fill_combobox_with_datatablenames_SSA();
                formtoolkit.fill_combobox_with_datatablenames_AR();
                formtoolkit.fill_combobox_with_datatablenames_regression_predictor();
                formtoolkit.set_comboboxes_to_new_series();
                formtoolkit.get_ID = siteID;
                formtoolkit.get_rawdatatable = Rawtablename;
                this.Close();
        }

        /// <summary>
        /// Loads daily streamflow for a listed site from the WaterML 1.1 document at the site's
        /// queryURL. Only the first timeSeries whose variable code is 00060 is read, and each value
        /// with a parseable dateTime attribute becomes a row. Unlike getWLData, the toolkit is
        /// refreshed and the form closed only when the table is new.
        /// </summary>
        private void getSWData(string siteID)
        {
            DataTable datatable1 = new DataTable();
            datatable1.Columns.Add("Date", typeof(DateTime));
            datatable1.Columns.Add("Value", typeof(double));

            XNamespace ns = "http://www.cuahsi.org/waterML/1.1/";
            // SWSites[siteID] throws KeyNotFoundException when the ID was not loaded by a
            // streamflow search; button_getdata_Click catches it and shows its message.
            XElement xml = XElement.Load(SWSites[siteID].queryURL);
            System.Collections.Generic.IEnumerable<XElement> varCodeQuery =
            from elem in xml.Elements(ns + "timeSeries")
            where elem.Element(ns + "variable").Element(ns + "variableCode").Value == "00060"
            select elem;
            foreach (XElement vCode in varCodeQuery)
            {
                XElement vals = vCode.Element(ns + "values");
                var singleElement = from qval in vals.Elements(ns + "value")
                                    select qval;
                foreach (XElement v in singleElement)
                {
                    DateTime dt1;
                    if (DateTime.TryParse(v.Attribute("dateTime").Value, out dt1))
                    {
                        // v.Value is a string, which the DataTable converts to the double column
                        // type when the row is stored; a value that cannot be converted throws.
                        datatable1.Rows.Add(dt1, v.Value);
                    }
                }
                // Stop after the first matching series.
                break;
            }
            //new station added
            datatable1.TableName = siteID;
            if (!datamaster.Tables.Contains(datatable1.TableName))
            {
                datamaster.Tables.Add(datatable1);
                Rawtablename = datatable1.TableName;
                // The DMS coordinates, their datum and the altitude are passed empty. The decimal
                // coordinates, decimal datum and data type come from the CSWSite parsed at search
                // time.
                formtoolkit.fill_data_descriptions_from_NWIS(siteID, SWSites[siteID].siteName,
                    "", "",//lat long in deg min sec 
                    "",//left blank since it probably uses a different format than the database
                   SWSites[siteID].lat_dec, SWSites[siteID].long_dec,
                    SWSites[siteID].latlong_dec_datum, SWSites[siteID].dataType, "");
                formtoolkit.get_selecteddataseriesname = siteID;
                formtoolkit.setcombobox_dataseriesname(siteID);
                formtoolkit.fill_combobox_with_datatablenames_selecteddataseries();
                formtoolkit.fill_combobox_with_datatablenames_predictand_selecteddataseries();
                formtoolkit.fill_combobox_with_datatablenames_Describe_data();
                formtoolkit.fill_combobox_with_datatablenames_preprocess_data();
                formtoolkit.fill_combobox_with_datatablenames_interpolate_data();
                formtoolkit.fill_combobox_with_datatablenames_standardize_data();
                formtoolkit.fill_combobox_with_datatablenames_cumulative_departure();
                formtoolkit.fill_combobox_with_datatablenames_spectralanalysis();
                formtoolkit.fill_combobox_with_datatablenames_MEM();
                formtoolkit.fill_combobox_with_datatablenames_SSA();
                formtoolkit.fill_combobox_with_datatablenames_ACF();
                formtoolkit.fill_combobox_with_datatablenames_detrend();
                formtoolkit.fill_combobox_with_datatablenames_differencing();
                formtoolkit.fill_combobox_with_datatablenames_SSA();
                formtoolkit.fill_combobox_with_datatablenames_AR();
                formtoolkit.fill_combobox_with_datatablenames_regression_predictor();
                formtoolkit.set_comboboxes_to_new_series();
                formtoolkit.get_ID = siteID;
                formtoolkit.get_rawdatatable = Rawtablename;
                this.Close();
            }
        }

        /// <summary>
        /// Coordinate format name sent as coordinate_format in the groundwater query. The limit
        /// validators also use it to choose DMS or decimal parsing. It is null if neither button is
        /// checked.
        /// </summary>
        private string coordinateformat
        {
            get
            {
                if (radioButton_LatLong_DMS.Checked == true)
                {
                    return "dms";
                }
                else if (radioButton_LatLong_DD.Checked == true)
                {
                    return "decimal_degrees";
                }
                return null;
            }
        }

        /// <summary>
        /// Match type for the site number parameter: exact, anywhere or beginning.
        /// </summary>
        private string sitenumber_match
        {
            get
            {
                if (radioButton_sitenumber_exactmatch.Checked == true)
                {
                    return "exact";
                }
                else if (radioButton_sitenumber_matchanypart.Checked == true)
                {
                    return "anywhere";
                }
                else if (radioButton_sitenumber_matchstart.Checked == true)
                {
                    return "beginning";
                }
                return null;
            }
        }

        /// <summary>
        /// Match type for the site name parameter; the name group has no exact option.
        /// </summary>
        private string sitename_match
        {
            get
            {
                if (radioButton_sitename_matchanypart.Checked == true)
                {
                    return "anywhere";
                }
                else if (radioButton_sitename_matchstart.Checked == true)
                {
                    return "beginning";
                }
                return null;
            }
        }

        /// <summary>
        /// Minimum observation count for the groundwater query. It starts at 30 to match the box's
        /// initial text, and null leaves the parameter out.
        /// </summary>
        string gwcount = "30";
        /// <summary>
        /// Formats a date as year-month-day with zero padding, so 1 January 1960 gives 1960-01-01,
        /// matching date_format=YYYY-MM-DD in the query.
        /// </summary>
        private string getnwisdate(DateTime dt)
        {
            return (dt.Year.ToString("0000") + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00"));
        }

        /// <summary>
        /// Builds the site search URL from the stored criteria fields, not from the text boxes, so
        /// a value counts only once its box has validated. Groundwater queries ask the gwlevels
        /// site file for XML with a fixed column list. Surface water queries ask the site service
        /// for rdb output limited to stream sites with daily discharge.
        /// </summary>
        private string getWebSite()
        {
            string webaddress = "";
            if (radioButton_DataCat_GW.Checked == true)
            {
                webaddress = System.Configuration.ConfigurationManager.AppSettings["NwisWaterDataBase"] + "/nwis/gwlevels?";
                // The site number wins over the site name; the name is used only when no number is
                // set.
                if (!string.IsNullOrEmpty(sitenumber))
                {
                    webaddress = webaddress + "search_site_no=" + sitenumber +
                            "&search_site_no_match_type=" + sitenumber_match + "&";
                }
                else if (!string.IsNullOrEmpty(sitename))
                {
                    webaddress = webaddress + "search_station_nm=" + sitename +
                            "&search_station_nm_match_type=" + sitename_match + "&";
                }

                //latlong box
                if (!string.IsNullOrEmpty(westlimit) && !string.IsNullOrEmpty(northlimit) &&
                    !string.IsNullOrEmpty(eastlimit) && !string.IsNullOrEmpty(southlimit))
                {
                    // The nw corner is west/north and the se corner is east/south. With limits of
                    // 33, 31, -111 and -109 accepted, this adds
                    // nw_longitude_va=-111&nw_latitude_va=33&se_longitude_va=-109&se_latitude_va=31&coordinate_format=decimal_degrees&.
                    webaddress = webaddress + "nw_longitude_va=" + westlimit +
                    "&nw_latitude_va=" + northlimit + "&se_longitude_va=" +
                    eastlimit + "&se_latitude_va=" + southlimit +
                    "&coordinate_format=" + coordinateformat + "&";
                }
                if (!string.IsNullOrEmpty(gwcount))
                {
                    webaddress = webaddress + "gw_count_nu=" + gwcount + "&";
                }

                // The date range is added only when the check box is ticked, using both pickers as
                // set.
                if (checkBoxUseDateRange.Checked)
                {
                    webaddress = webaddress + "begin_date=" + getnwisdate(dateTimePickerStartDate.Value) + "&end_date=" + getnwisdate(dateTimePickerEndDate.Value) + "&date_format=YYYY-MM-DD&";
                }

                //xml
                webaddress = webaddress + "format=sitefile_output&sort_key=site_no&group_key=NONE&sitefile_output_format=xml" +
                    "&column_name=agency_cd&column_name=site_no&column_name=station_nm&column_name=site_tp_cd" +
                    "&column_name=lat_va&column_name=long_va&column_name=dec_lat_va&column_name=dec_long_va" +
                    "&column_name=lat_long_datum_cd&column_name=dec_lat_long_datum_cd&column_name=alt_va" +
                    "&column_name=gw_begin_date&column_name=gw_end_date&column_name=gw_count_nu" +
                    "&rdb_compression=file&";
            }
            else
            {
                // Site number and name are not used for surface water; the identifier group is
                // disabled in that mode.
                webaddress = System.Configuration.ConfigurationManager.AppSettings["NwisWaterServicesBase"] + "/nwis/site/?format=rdb&";

                //latlong box
                //"bBox=103.7527335,37.10440233,103.7540981,37.10440233&
                if (!string.IsNullOrEmpty(westlimit) && !string.IsNullOrEmpty(northlimit) &&
                    !string.IsNullOrEmpty(eastlimit) && !string.IsNullOrEmpty(southlimit))
                {
                    // bBox order is west,south,east,north, so the same limits give
                    // bBox=-111,31,-109,33&.
                    webaddress = webaddress + "bBox=" + westlimit + "," + southlimit + "," +
                    eastlimit + "," + northlimit + "&";
                }

                if (checkBoxUseDateRange.Checked)
                {
                    //begin_date=2012-09-10&end_date=2012-09-10&
                    webaddress = webaddress + "begin_date=" + getnwisdate(dateTimePickerStartDate.Value)
                        + "&end_date=" + getnwisdate(dateTimePickerEndDate.Value) + "&date_format=YYYY-MM-DD&";
                }
                // Restricts results to stream sites (siteType=ST) that have daily values for
                // parameter 00060, with seriesCatalogOutput so each line carries its parameter
                // code.
                webaddress = webaddress + "siteType=ST&seriesCatalogOutput=true&outputDataTypeCd=dv&hasDataTypeCd=dv&parameterCd=00060";

            }
            return webaddress;
        }

        /// <summary>
        /// The search needs a site number, a site name, or all four box limits, and any one of
        /// these is enough.
        /// </summary>
        private bool formIsValid()
        {
            bool isvalid = false;
            if (!string.IsNullOrEmpty(sitenumber) || !string.IsNullOrEmpty(sitename) ||
                (!string.IsNullOrEmpty(northlimit) && !string.IsNullOrEmpty(southlimit) && !string.IsNullOrEmpty(westlimit) && !string.IsNullOrEmpty(eastlimit)))

            { isvalid = true; }
            return isvalid;
        }
        /// <summary>
        /// Runs on every keystroke, so sitenumber follows the text even before Validating checks it
        /// for digits.
        /// </summary>
        private void textBox_siteID_TextChanged(object sender, EventArgs e)
        {
            sitenumber = textBox_siteID.Text;
        }

        /// <summary>
        /// Per-site attributes from the last groundwater search, appended in the order the sites
        /// appear so that index i matches grid row i; button_getdata_Click reads them by row index.
        /// Streamflow searches clear these lists and leave them empty.
        /// </summary>
        ArrayList sitename_list = new ArrayList();
        ArrayList sitetype_list = new ArrayList();
        ArrayList sitelat_list = new ArrayList();
        ArrayList sitelong_list = new ArrayList();
        ArrayList sitedeclat_list = new ArrayList();
        ArrayList sitedeclong_list = new ArrayList();
        ArrayList sitelatlongdatum_list = new ArrayList();
        ArrayList sitedeclatlongdatum_list = new ArrayList();
        ArrayList sitealt_list = new ArrayList();
        ArrayList sitegwbegindate_list = new ArrayList();
        ArrayList sitegwenddate_list = new ArrayList();
        ArrayList sitecount_list = new ArrayList();

        /// <summary>
        /// Called before each search so the lists restart in step with the cleared grid.
        /// </summary>
        private void clear_site_lists()
        {
            sitename_list.Clear(); sitetype_list.Clear(); sitelat_list.Clear(); sitelong_list.Clear();
            sitedeclat_list.Clear(); sitedeclong_list.Clear(); sitelatlongdatum_list.Clear();
            sitedeclatlongdatum_list.Clear(); sitealt_list.Clear(); sitegwbegindate_list.Clear();
            sitegwenddate_list.Clear(); sitecount_list.Clear();
        }

        /// <summary>
        /// Runs the site search for the chosen data category and fills the grid. Groundwater
        /// results arrive as XML with one child per site under the root. Streamflow results arrive
        /// as rdb text, one line per site entry. Web errors get a connection warning; any other
        /// exception shows its message and stack trace.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_DataCat_GW.Checked == true)
                {
                    if (formIsValid())
                    {
                        dataGridView1.Rows.Clear();
                        clear_site_lists();
                        string webaddress = getWebSite();

                        //read the xml from URL
                        WebClient wc = new WebClient();
                        Stream raw = wc.OpenRead(webaddress);
                        XmlDocument doc = new XmlDocument();
                        doc.Load(raw);
                        raw.Close();
                        XmlElement root = doc.DocumentElement;
                        // An error element shows its text and adds no row, so the lists stay
                        // aligned with the grid.
                        foreach (XmlNode s1 in root.ChildNodes)
                        {
                            if (s1.Name == "error")
                            {
                                MessageBox.Show(s1.InnerText);
                            }
                            else
                            {
                                // Each site element gets one row, which is added before its
                                // children are read.
                                int nrow = dataGridView1.Rows.Add();
                                DataGridViewRow row = dataGridView1.Rows[nrow];

                                // Each recognised child fills a grid cell, appends to its list, or
                                // both. A site that lacks one of the requested columns would leave
                                // that list shorter and shift the indices of later sites.
                                foreach (XmlNode s2 in s1.ChildNodes)
                                {
                                    switch (s2.Name)
                                    {
                                        case "site_no":
                                            row.Cells["Column_sitenumber"].Value = s2.InnerText;
                                            break;
                                        case "station_nm":
                                            row.Cells["Column_sitename"].Value = s2.InnerText;
                                            station_nm = s2.InnerText;
                                            sitename_list.Add(station_nm);
                                            break;
                                        case "site_tp_cd":
                                            sitetype = s2.InnerText;
                                            sitetype_list.Add(sitetype);
                                            break;
                                        case "lat_va":
                                            lat_dms = s2.InnerText;
                                            sitelat_list.Add(lat_dms);
                                            break;
                                        case "long_va":
                                            long_dms = s2.InnerText;
                                            sitelong_list.Add(long_dms);
                                            break;
                                        case "dec_lat_va":
                                            lat_dec = s2.InnerText;
                                            sitedeclat_list.Add(lat_dec);
                                            break;
                                        case "dec_long_va":
                                            long_dec = s2.InnerText;
                                            sitedeclong_list.Add(long_dec);
                                            break;
                                        case "lat_long_datum_cd":
                                            latlong_dms_datum = s2.InnerText;
                                            sitelatlongdatum_list.Add(latlong_dms_datum);
                                            break;
                                        case "dec_lat_long_datum_cd":
                                            latlong_dec_datum = s2.InnerText;
                                            sitedeclatlongdatum_list.Add(latlong_dec_datum);
                                            break;
                                        case "alt_va":
                                            altitude = s2.InnerText;
                                            sitealt_list.Add(altitude);
                                            break;
                                        case "gw_begin_date":
                                            row.Cells["Column_begindate"].Value = s2.InnerText;
                                            begindate = s2.InnerText;
                                            sitegwbegindate_list.Add(begindate);
                                            break;
                                        case "gw_end_date":
                                            row.Cells["Column_enddate"].Value = s2.InnerText;
                                            enddate = s2.InnerText;
                                            sitegwenddate_list.Add(enddate);
                                            break;
                                        case "gw_count_nu":
                                            row.Cells["Column_numberobs"].Value = s2.InnerText;
                                            countnum = s2.InnerText;
                                            sitecount_list.Add(countnum);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please enter either a site number, site name, or lat-long box to search for.");
                    }
                }
                else
                {

                    if (formIsValid())
                    {
                        dataGridView1.Rows.Clear();
                        clear_site_lists();
                        // SWSites is created once and kept across searches; entries are replaced
                        // by site number but never cleared.
                        if (SWSites == null)
                        {
                            SWSites = new Dictionary<string, CSWSite>();
                        }
                        string webaddress = getWebSite();
                        //read the tab-separated data from URL
                        WebClient wc = new WebClient();
                        Stream raw = wc.OpenRead(webaddress);
                        // The reader closes the response stream when the block ends.
                        using (StreamReader r = new StreamReader(raw))
                        {
                            string line = r.ReadLine();
                            //skip signature
                            while (r.Peek() >= 0 && line.StartsWith("#"))
                            {
                                line = r.ReadLine();
                            }
                            // CSWIndexes is built from the header line and given to each CSWSite
                            // so it can read that line's fields.
                            CSWIndexes colindexes = new CSWIndexes(line);
                            //first data line
                            while (r.Peek() >= 0)
                            {
                                line = r.ReadLine();
                                // Only lines that contain 00060 anywhere become sites; every other
                                // line is skipped.
                                if (line.Contains("00060")) // pcode for streamflow
                                {
                                    CSWSite swsite = new CSWSite(colindexes, line);
                                    // A site with several matching lines keeps the last parsed one
                                    // in the dictionary but gets a grid row for each line.
                                    SWSites[swsite.siteNumber] = swsite;//all sites are loaded into memory
                                    //add row to data grid view
                                    int nrow = dataGridView1.Rows.Add();
                                    DataGridViewRow row = dataGridView1.Rows[nrow];
                                    row.Cells["Column_sitenumber"].Value = swsite.siteNumber;
                                    row.Cells["Column_sitename"].Value = swsite.siteName;
                                    row.Cells["Column_begindate"].Value = swsite.startDt;
                                    row.Cells["Column_enddate"].Value = swsite.endDt;
                                    row.Cells["Column_numberobs"].Value = swsite.swCnt;
                                }
                            }
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message, "Connection error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Normalises a DMS coordinate string to "D M S" with single spaces, or returns null when
        /// it cannot. checklong selects the longitude limit of 180 degrees instead of the latitude
        /// limit of 90. A leading minus is dropped, so "-33 30 15" gives "33 30 15".
        /// </summary>
        private string mkDMS(string instr, bool checklong)
        {
            string outstr = null;
            instr = instr.Trim();
            string newstr = instr.Replace(" ", "");
            // This only checks that the text, with spaces removed, contains a run of digits;
            // letters alone give null.
            Regex re = new Regex(@"[-+]?\b\d+\b");
            bool numbers = re.Match(newstr).Success;
            if (numbers)
            {
                if (instr.StartsWith("-"))
                {
                    instr = instr.Substring(1);
                }
                string[] dmsvals;
                // Space-separated input with more than three parts is cut to three, and two parts
                // get " 0" appended, so "33 30" gives "33 30 0".
                if (instr.Contains(" "))
                {
                    dmsvals = instr.Split();
                    if (dmsvals.Length > 3)//if greater than 3, trim to 3
                    {
                        string[] dmsvals2 = dmsvals;
                        dmsvals = new string[3];
                        Array.Copy(dmsvals2, 0, dmsvals, 0, 3);//copy first three items
                    }
                    if (dmsvals.Length == 3)
                    {
                        outstr = string.Join(" ", dmsvals);
                    }
                    else
                    {
                        outstr = string.Join(" ", dmsvals) + " 0";
                    }
                }
                else if (instr.Length == 6)
                {
                    outstr = instr.Substring(0, 2) + " " + instr.Substring(2, 2) + " " +
                        instr.Substring(4);
                }
                else if (instr.Length == 7)
                {
                    outstr = instr.Substring(0, 3) + " " + instr.Substring(3, 2) + " " +
                        instr.Substring(5);
                }
                // The range check runs only for space-separated input. Degrees above the limit, or
                // minutes or seconds of 60 or more, give null, so "33 75 00" returns null. Parts
                // that fail to parse leave outstr as built.
                if (instr.Contains(" "))
                {
                    dmsvals = outstr.Split();
                    int deg, minutes;
                    double seconds;
                    if (dmsvals.Length == 3 && int.TryParse(dmsvals[0], out deg) &&
                        int.TryParse(dmsvals[1], out minutes) && double.TryParse(dmsvals[2], out seconds))
                    {
                        // Longitude allows up to 180 degrees, latitude up to 90.
                        if (checklong && (deg > 180 || minutes >= 60 || seconds >= 60))
                        {
                            outstr = null;
                        }
                        else if (!checklong && (deg > 90 || minutes >= 60 || seconds >= 60))
                        {
                            outstr = null;
                        }
                    }
                }
            }
            return outstr;
        }

        /// <summary>
        /// The four limit validators share one pattern. Empty text clears the field. Otherwise
        /// Cancel is set to true and is cleared only when the value is accepted, so focus stays in
        /// the box until it holds an accepted value or is emptied. DMS text goes through mkDMS and
        /// is written back normalised. Decimal text must parse and have an absolute value strictly
        /// between 0 and the limit.
        /// </summary>
        private void textBox_northlimit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(textBox_northlimit.Text))
            {
                e.Cancel = true;
                if (coordinateformat == "dms")
                {
                    string newstr = mkDMS(textBox_northlimit.Text, false);
                    if (!string.IsNullOrEmpty(newstr))
                    {
                        textBox_northlimit.Text = newstr;
                        e.Cancel = false;
                        northlimit = newstr;
                    }
                    else
                    {
                        MessageBox.Show("Invalid values. Please enter values in DD MM SS format.");
                        textBox_northlimit.Text = "";
                    }
                }
                else
                {
                    double dbl1;
                    if (double.TryParse(textBox_northlimit.Text, out dbl1))
                    {

                        double dbl2 = Math.Abs(dbl1);
                        // For example, 33 and -33 are accepted, while 0 and 90 are not.
                        if (dbl2 > 0.0 && dbl2 < 90.0)
                        {
                            e.Cancel = false;
                            northlimit = dbl1.ToString();
                        }
                        else
                        {
                            MessageBox.Show("Invalid values. Please enter valid values in D.DDDD format.");
                            textBox_northlimit.Text = "";
                        }
                    }
                }
            }
            else
            {
                // An empty box drops the limit, which leaves the box out of the query and out of
                // formIsValid.
                northlimit = null;
            }
        }

        private void textBox_westlimit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(textBox_westlimit.Text))
            {
                e.Cancel = true;
                if (coordinateformat == "dms")
                {
                    // Longitudes use the 180-degree limit in mkDMS.
                    string newstr = mkDMS(textBox_westlimit.Text, true);
                    if (!string.IsNullOrEmpty(newstr))
                    {
                        textBox_westlimit.Text = newstr;
                        e.Cancel = false;
                        westlimit = newstr;
                    }
                    else
                    {
                        MessageBox.Show("Invalid values. Please enter values in DD MM SS format.");
                        textBox_westlimit.Text = "";
                    }
                }
                else
                {
                    double dbl1, dbl2;
                    if (double.TryParse(textBox_westlimit.Text, out dbl1))
                    {
                        dbl2 = Math.Abs(dbl1);
                        // For longitude the absolute value must be strictly between 0 and 180, so
                        // -111 is accepted and 180 is not.
                        if (dbl2 > 0.0 && dbl2 < 180.0)
                        {
                            e.Cancel = false;
                            westlimit = dbl1.ToString();
                        }
                    }
                    else//not a number
                    {
                        MessageBox.Show("Invalid values. Please enter valid values in D.DDDD format.");
                        textBox_westlimit.Text = "";
                    }
                }
            }
            else
            {
                westlimit = null;
            }
        }

        private void textBox_eastlimit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(textBox_eastlimit.Text))
            {
                e.Cancel = true;
                if (coordinateformat == "dms")
                {
                    string newstr = mkDMS(textBox_eastlimit.Text, true);
                    if (!string.IsNullOrEmpty(newstr))
                    {
                        textBox_eastlimit.Text = newstr;
                        e.Cancel = false;
                        eastlimit = newstr;
                    }
                    else
                    {
                        MessageBox.Show("Invalid values. Please enter values in DD MM SS format.");
                        textBox_eastlimit.Text = "";
                    }
                }
                else
                {
                    double dbl1, dbl2;
                    if (double.TryParse(textBox_eastlimit.Text, out dbl1))
                    {
                        dbl2 = Math.Abs(dbl1);
                        if (dbl2 > 0.0 && dbl2 < 180.0)
                        {
                            e.Cancel = false;
                            eastlimit = dbl1.ToString();
                        }
                    }
                    else//not a number
                    {
                        MessageBox.Show("Invalid values. Please enter valid values in D.DDDD format.");
                        textBox_eastlimit.Text = "";
                    }
                }
            }
            else
            {
                eastlimit = null;
            }
        }

        private void textBox_southlimit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(textBox_southlimit.Text))
            {
                e.Cancel = true;

                if (coordinateformat == "dms")
                {
                    // Latitudes use the 90-degree limit in mkDMS.
                    string newstr = mkDMS(textBox_southlimit.Text, false);
                    if (!string.IsNullOrEmpty(newstr))
                    {
                        textBox_southlimit.Text = newstr;
                        e.Cancel = false;
                        southlimit = newstr;
                    }
                    else
                    {
                        MessageBox.Show("Invalid values. Please enter values in DD MM SS format.");
                        textBox_southlimit.Text = "";
                    }
                }
                else
                {
                    double dbl1, dbl2;
                    if (double.TryParse(textBox_southlimit.Text, out dbl1))
                    {
                        dbl2 = Math.Abs(dbl1);
                        if (dbl2 > 0.0 && dbl2 < 90.0)
                        {
                            e.Cancel = false;
                            southlimit = dbl1.ToString();
                        }
                    }
                    else//not a number
                    {
                        MessageBox.Show("Invalid values. Please enter valid values in D.DDDD format.");
                        textBox_southlimit.Text = "";
                    }

                }
            }
            else
            {
                southlimit = null;
            }
        }

        /// <summary>
        /// Finds the first checked row, copies its attributes from the parallel lists, and runs the
        /// import for the current data category. Errors from the download or the parsing are shown
        /// in a message box.
        /// </summary>
        private void button_getdata_Click(object sender, EventArgs e)
        {
            selectedsiteid = null; selectedsitename = null; selectedsitetype = null;
            selectedsitelat = null; selectedsitelong = null; selectedsitedeclat = null;
            selectedsitedeclong = null; selectedsitelatlongdatum = null; selectedsitedeclatlongdatum = null;
            selectedsitealt = null; selectedsitegwbegindate = null; selectedsitegwenddate = null; selectedsitecount = null;

            int gridrow = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // A check box that was never touched holds null, so it is skipped before the bool
                // cast.
                if (row.Cells[0].Value != null)
                {
                    if ((bool)(row.Cells[0].Value) == true)
                    {
                        // Column 1 holds the site number. After a streamflow search the lists are
                        // empty, so only the ID is set.
                        selectedsiteid = row.Cells[1].Value.ToString();
                        if (gridrow < sitename_list.Count)
                        {
                            selectedsitename = sitename_list[gridrow].ToString();
                            selectedsitetype = sitetype_list[gridrow].ToString();
                            selectedsitelat = sitelat_list[gridrow].ToString();
                            selectedsitelong = sitelong_list[gridrow].ToString();
                            selectedsitedeclat = sitedeclat_list[gridrow].ToString();
                            selectedsitedeclong = sitedeclong_list[gridrow].ToString();
                            selectedsitelatlongdatum = sitelatlongdatum_list[gridrow].ToString();
                            selectedsitedeclatlongdatum = sitedeclatlongdatum_list[gridrow].ToString();
                            selectedsitealt = sitealt_list[gridrow].ToString();
                            selectedsitegwbegindate = sitegwbegindate_list[gridrow].ToString();
                            selectedsitegwenddate = sitegwenddate_list[gridrow].ToString();
                            selectedsitecount = sitecount_list[gridrow].ToString();
                        }
                        // Only the first checked site is imported; any later checks are ignored.
                        break;
                    }
                }
                gridrow++;
            }
            if (string.IsNullOrEmpty(selectedsiteid))
            {
                MessageBox.Show("Please select a site");
                return;
            }
            
            try
            {
                if(radioButton_DataCat_GW.Checked == true)
                    getWLData(selectedsiteid);
                else
                    getSWData(selectedsiteid);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Text that is not an integer is replaced by 0, which still sends gw_count_nu=0. An empty
        /// box sets null and leaves the parameter out.
        /// </summary>
        private void textBox_numberobs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(textBox_numberobs.Text))
            {
                int count;
                if (int.TryParse(textBox_numberobs.Text, out count))
                {
                    gwcount = count.ToString();
                }
                else
                {
                    textBox_numberobs.Text = "0";
                    gwcount = "0";
                }
            }
            else
            {
                gwcount = null;
            }
        }

        /// <summary>
        /// Only spaces are encoded, so "Bear Creek" becomes "Bear%20Creek"; other characters go
        /// into the URL as typed.
        /// </summary>
        static string EncodeSpacesForUrl(string value)
        {
            // Replace spaces with their URL encoding.
            value = Regex.Replace(value, " ", "%20");
            return value;
        }

        /// <summary>
        /// Unlike the number box, sitename changes only when this box validates, not as the user
        /// types.
        /// </summary>
        private void textBox_sitename_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sitename = EncodeSpacesForUrl(textBox_sitename.Text);
        }

        private void textBox_siteID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(textBox_siteID.Text))
            {
                // Accepts digits only, at least one; the sitenumber field was already updated by
                // TextChanged.
                Regex re = new Regex(@"^\d+$");
                bool numbers = re.Match(textBox_siteID.Text).Success;
                if (!numbers)
                {
                    MessageBox.Show("The site number can only be numbers. Most site numbers are 8 or 15-digits long.");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Restores the initial control choices and clears the stored criteria and the grid. The
        /// bounding-box fields are left empty instead of going back to their initial values.
        /// </summary>
        private void button_resetform_Click(object sender, EventArgs e)
        {
            radioButton_DataCat_GW.Checked = true;
            textBox_northlimit.Text = ""; textBox_eastlimit.Text = "";
            textBox_southlimit.Text = ""; textBox_westlimit.Text = "";
            radioButton_LatLong_DD.Checked = true;
            textBox_siteID.Text = "";
            radioButton_sitename_matchstart.Checked = true; textBox_sitename.Text = "";
            radioButton_sitenumber_matchstart.Checked = true;
            textBox_numberobs.Text = "30";
            northlimit = null; southlimit = null; westlimit = null; eastlimit = null;
            sitename = null; sitenumber = null;
            dataGridView1.Rows.Clear();
        }

        /// <summary>
        /// Wired to both category buttons. In surface water mode the DMS option, the count box and
        /// the identifier group are disabled, matching getWebSite, which sends only a decimal bBox
        /// and dates for that category.
        /// </summary>
        private void radioButton_DataCat_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_LatLong_DMS.Enabled = radioButton_DataCat_GW.Checked;
            textBox_numberobs.Enabled = radioButton_DataCat_GW.Checked;
            label_numberobs.Enabled = radioButton_DataCat_GW.Checked;
            groupBox_siteidentifier.Enabled = radioButton_DataCat_GW.Checked;
            // A DMS choice that is disabled but still checked is switched to decimal degrees, so
            // the validators parse decimal input.
            if (!radioButton_LatLong_DMS.Enabled && radioButton_LatLong_DMS.Checked)
            {
                radioButton_LatLong_DD.Checked = true;
            }
        }
    }
}
