/*
 * Runs the NWIS import window against a local Python HTTP server that WithServer starts for each
 * test. Before the main form opens the window, WithServer rewrites the two NWIS base URLs in the
 * configuration already loaded. The groundwater and surface water tests search for sites and tick
 * one grid row. They then check that Get data adds a table named after the site number, registers
 * it in the sites table and selects it on the Describe data tab. A third test searches while the
 * server is up and presses Get data only after it is killed. CSWIndexes and CSWSite are also
 * checked directly on one tab-separated listing line.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Climate_toolkit.Tests
{
    /// <summary>
    /// File > Import time series from NWIS against the stand-in server stubs/nwis/nwis_server.py:
    /// site search and Get data through Form_import_NWIS's own handlers.
    /// </summary>
    public class NwisTests
    {
        [Fact]
        public void GroundwaterLevelsOfTickedSiteBecomeTheSelectedSeries()
        {
            WithServer((form, nwis) =>
            {
                DataGridView grid = Toolkit.Get<DataGridView>(nwis, "dataGridView1");
                Toolkit.Get<RadioButton>(nwis, "radioButton_sitenumber_exactmatch").Checked = true;
                Toolkit.Type(nwis, "textBox_siteID", "313512110175001");
                Toolkit.Click(nwis, "button_OK_Click");
                // An exact match on the full number must give a single row (Single fails on zero
                // or several), and column 2 holds the station name.
                Assert.Equal("SIERRA VISTA OBS WELL 2", grid.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
                // A second search and Get data: the third request on the host (each search must close its reply).
                Toolkit.Get<RadioButton>(nwis, "radioButton_sitenumber_matchstart").Checked = true;
                Toolkit.Type(nwis, "textBox_siteID", "31");
                Toolkit.Click(nwis, "button_OK_Click");
                // Matching on the start 31 returns these three sites in this order, with the site
                // number in column 1.
                Assert.Equal(new[] { "312830110081501", "313512110175001", "315840110175501" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                // Column 0 is the tick box; only the second row is ticked, so Get data fetches
                // that one site.
                grid.Rows[1].Cells[0].Value = true;
                Toolkit.Click(nwis, "button_getdata_Click");

                DataTable levels = Toolkit.Table(form, "313512110175001");
                // 36 readings are expected, and column 0 holds DateTime values rather than
                // strings.
                Assert.Equal(36, levels.Rows.Count);
                Assert.Equal(new DateTime(1990, 3, 10), levels.Rows[0][0]);
                Assert.Equal(119.35, levels.Rows[0][1]);
                AssertRegistered(form, "313512110175001", "SIERRA VISTA OBS WELL 2", "31.58667", "-110.29722", "GW");
            });
        }

        [Fact]
        public void SurfaceWaterDailyFlowsOfTickedSiteBecomeTheSelectedSeries()
        {
            WithServer((form, nwis) =>
            {
                SearchStreams(nwis);
                DataGridView grid = Toolkit.Get<DataGridView>(nwis, "dataGridView1");
                // The bounding box and date range leave two gages in the grid.
                Assert.Equal(new[] { "09470700", "09471100" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                grid.Rows[1].Cells[0].Value = true;
                Toolkit.Click(nwis, "button_getdata_Click");

                DataTable flows = Toolkit.Table(form, "09471100");
                // The first and last of the fifty daily values are both checked.
                Assert.Equal(50, flows.Rows.Count);   // the site's discharge (00060), not its gage heights
                Assert.Equal(new DateTime(2012, 6, 1), flows.Rows[0][0]);
                Assert.Equal(1.9, flows.Rows[0][1]);
                Assert.Equal(31.6, flows.Rows[49][1]);
                AssertRegistered(form, "09471100", "SAN PEDRO RIVER AT CHARLESTON BRIDGE, AZ", "31.62597", "-110.17431", "Streamflow");
            });

            // A listing line whose first or last field is empty (the stand-in's lines have none)
            CSWIndexes columns = new CSWIndexes("agency_cd\tsite_no\tstation_nm\tdec_lat_va\tdec_long_va\tdec_coord_datum_cd\tbegin_date\tend_date\tcount_nu");
            CSWSite site = new CSWSite(columns, "\t09471100\tSAN PEDRO R\t31.6\t-110.2\tNAD83\t2012-06-01\t2012-07-20\t");
            // Fields are matched to the header's column names by position: an empty first field
            // gives an empty agency code and an empty last one an empty count, without shifting
            // the fields between them.
            Assert.Equal(new[] { "", "09471100", "SAN PEDRO R", "2012-07-20", "" }, new[] { site.agencyCd, site.siteNumber, site.siteName, site.endDt, site.swCnt });
        }

        [Fact]
        public void GetDataWhenTheServerIsGoneReportsItAndKeepsTheWindow()
        {
            FormToolkit form = null;
            Form_import_NWIS nwis = null;
            // The search runs while the server is up; WithServer kills it on return, so the Get
            // data below finds no server.
            WithServer((f, n) => { form = f; nwis = n; SearchStreams(n); });
            Toolkit.Get<DataGridView>(nwis, "dataGridView1").Rows[1].Cells[0].Value = true;

            // Exactly one message is shown, no table is added and the window stays open for
            // another try.
            Assert.Single(Toolkit.Messages(() => Toolkit.Click(nwis, "button_getdata_Click")));
            Assert.Null(Toolkit.Table(form, "09471100"));
            Assert.False(nwis.IsDisposed);
        }

        /// <summary>Surface water, a box round the San Pedro gages and June 2012, Get sites.</summary>
        static void SearchStreams(Form_import_NWIS nwis)
        {
            Toolkit.Get<RadioButton>(nwis, "radioButton_DataCat_SW").Checked = true;
            // Each limit goes through Validate, so its Validating handler must accept the value.
            Validate(nwis, "textBox_northlimit", "31.8");
            Validate(nwis, "textBox_southlimit", "31.4");
            Validate(nwis, "textBox_westlimit", "-110.3");
            Validate(nwis, "textBox_eastlimit", "-110.0");
            // Ticking the date range makes the search use the start and end pickers set next.
            Toolkit.Get<CheckBox>(nwis, "checkBoxUseDateRange").Checked = true;
            Toolkit.Get<DateTimePicker>(nwis, "dateTimePickerStartDate").Value = new DateTime(2012, 6, 1);
            Toolkit.Get<DateTimePicker>(nwis, "dateTimePickerEndDate").Value = new DateTime(2012, 6, 30);
            Toolkit.Click(nwis, "button_OK_Click");
        }

        static void AssertRegistered(FormToolkit form, string id, string name, string lat, string lon, string type)
        {
            // Single also fails if the site was registered twice.
            DataRow site = Toolkit.Table(form, "sites").Rows.Cast<DataRow>().Single(r => (string)r["ID"] == id);
            // Coordinates are compared as the strings the sites table holds, and DataType is GW
            // for groundwater and Streamflow for surface water.
            Assert.Equal(new object[] { name, lat, lon, type, "vector" },
                new[] { "StationName", "LatitudeDEC", "LongitudeDEC", "DataType", "DataForm" }.Select(c => site[c]));
            // Get data also selects the new series in the Describe box and fills its station name.
            Assert.Equal(id, Toolkit.Get<ComboBox>(form, "comboBox_Describe_data_series_name").SelectedItem);
            Assert.Equal(name, Toolkit.Get<TextBox>(form, "textBox_describedata_StationName").Text);
        }

        /// <summary>Types into a box and leaves it, which runs its Validating handler.</summary>
        static void Validate(Form_import_NWIS nwis, string textbox, string text)
        {
            Toolkit.Type(nwis, textbox, text);
            CancelEventArgs e = new CancelEventArgs();
            // The handler is invoked directly with a null sender, since no focus change happens in
            // the test.
            Toolkit.Call(nwis, textbox + "_Validating", null, e);
            // Cancel stays false only for a value the handler accepts; in a real window a
            // cancelled Validating keeps focus in the box.
            Assert.False(e.Cancel);
        }

        /// <summary>
        /// Starts the stand-in on a free loopback port, points both NWIS settings at it, opens
        /// File > Import time series from NWIS, runs the job and kills the server.
        /// </summary>
        static void WithServer(Action<FormToolkit, Form_import_NWIS> job)
        {
            // Climbs from the test assembly's folder until the server script is found, so the
            // tests run from any build output folder under the repository.
            string repo = Path.GetDirectoryName(new Uri(typeof(NwisTests).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(repo, "stubs/nwis/nwis_server.py")))
            {
                repo = Path.GetDirectoryName(repo);
            }
            // Standard output is redirected so that the address line the server prints can be read
            // below.
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(repo, "stubs/nwis/nwis_server.py") + "\" 0")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process server = Process.Start(start))
            {
                try
                {
                    // ReadLine blocks until the server prints its address, so no request is sent
                    // before it is listening.
                    string url = server.StandardOutput.ReadLine().Split(' ').Last();   // "serving on http://127.0.0.1:PORT"
                    // Mono reads the config file once per process and its RefreshSection does nothing,
                    // so the keys go into the configuration it holds.
                    ConfigurationManager.AppSettings.Get("NwisWaterDataBase");
                    // The Get call just above makes the configuration system load the file, so
                    // configSystem holds a configuration by the time reflection fetches it.
                    object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    KeyValueConfigurationCollection settings = Toolkit.Get<Configuration>(system, "cfg").AppSettings.Settings;
                    foreach (string key in new[] { "NwisWaterDataBase", "NwisWaterServicesBase" })
                    {
                        // Remove then Add replaces any value from the file; both keys point at the
                        // one server, which answers both kinds of request.
                        settings.Remove(key);
                        settings.Add(key, url);
                    }

                    FormToolkit form = Toolkit.Create();
                    Toolkit.Click(form, "mnuImport_NWIS_Click");
                    // The NWIS window is the last one open, the one this click created.
                    job(form, Application.OpenForms.OfType<Form_import_NWIS>().Last());
                }
                finally
                {
                    // Kill sits in finally, so the server stops even when an assertion throws;
                    // WaitForExit makes sure it has gone before the next test starts another.
                    server.Kill();
                    server.WaitForExit();
                }
            }
        }
    }
}
