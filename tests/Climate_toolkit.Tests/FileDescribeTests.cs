using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Climate_toolkit.Tests
{
    // File menu, Describe data tab and the progress grid: one test per job through FormToolkit's handlers.
    public class FileDescribeTests
    {
        static readonly double[] Years = Toolkit.Range(35, i => 1950 + i);

        static FormToolkit Rain()
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.Import(form, "rain", Years, Toolkit.Range(35, i => 10 + 3 * Math.Sin(i)));
            return form;
        }

        // rain plus its cumulative departure "rain_cdep", made on the Preprocess Data tab
        static FormToolkit RainAndDeparture()
        {
            FormToolkit form = Rain();
            Toolkit.Pick(form, "comboBox_preprocessdata_cumulative_depature_dataseriesname", "rain");
            Toolkit.Click(form, "button_cumulativedeparture_Click");
            return form;
        }

        static string[] Items(object form, string combobox)
        {
            return Toolkit.Get<ComboBox>(form, combobox).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static bool Ticked(FormToolkit form, string step)
        {
            return true.Equals(Toolkit.Get<DataGridView>(form, "dataGridView_progress").Rows[0].Cells[step].Value);
        }

        [Fact]
        public void AsciiImportWithAndWithoutHeaderListsTheSeries()
        {
            FormToolkit form = Rain();
            string file = Path.Combine(Path.GetTempPath(), "flow data.txt");
            File.WriteAllLines(file, Toolkit.Range(40, i => 1960 + i).Select(t => t + "," + (t % 7)));
            Form_import_csv import = new Form_import_csv(Toolkit.Get<Cdatamaster>(form, "datamaster"), form);
            import.csvfilename = file;
            import.firstrowisheader = false;
            import.load_file();
            import.register_series();

            Assert.Equal(35, Toolkit.Table(form, "rain").Rows.Count);
            Assert.Equal(40, Toolkit.Table(form, "flow_data").Rows.Count);
            Assert.Equal(1960.0, Toolkit.Column(form, "flow_data", 0)[0]);
            Assert.Equal(new[] { "rain", "flow_data" }, Items(form, "Combobox_selecteddataseries"));
            Assert.Equal("flow_data", Toolkit.Get<ComboBox>(form, "Combobox_selecteddataseries").Text);
            Assert.Equal(new[] { "flow_data" }, Items(form, "comboBox_MEM_dataseriesname"));
        }

        [Fact]
        public void NewLeavesAnEmptyProject()
        {
            FormToolkit form = RainAndDeparture();
            Toolkit.Set(form, "savefilename", "old.xml");
            Toolkit.Set(form, "projectname", "old");
            Toolkit.Set(form, "savefileexists", true);
            Toolkit.Pick(form, "comboBox_describedata_timeunits", "Annual");

            Toolkit.Click(form, "toolStripMenuItem2_Click");

            Assert.Empty(Toolkit.Table(form, "sites").Rows);
            Assert.Null(Toolkit.Table(form, "rain"));
            Assert.Empty(Items(form, "Combobox_selecteddataseries"));
            Assert.Empty(Items(form, "comboBox_Describe_data_series_name"));
            Assert.Equal("", Toolkit.Get<string>(form, "selecteddataseriesname"));
            Assert.False(Toolkit.Get<bool>(form, "savefileexists"));
            Assert.Empty(Toolkit.Get<DataGridView>(form, "dataGridView_descriptivestatistics").Rows);
            Assert.Null(Toolkit.Get<ComboBox>(form, "comboBox_describedata_timeunits").SelectedItem);
            Assert.EndsWith("[]", form.Text);
            Assert.False(Ticked(form, "CumulativeDeparture"));
        }

        [Fact]
        public void SaveWritesWhatOpenReadsAndTheProgressGridTicksAfterOpen()
        {
            FormToolkit form = RainAndDeparture();
            string file = Path.Combine(Path.GetTempPath(), "i5_project.xml");
            Toolkit.Set(form, "savefilename", file);
            Toolkit.Call(form, "WriteXmlToFile", Toolkit.Get<Cdatamaster>(form, "datamaster"));   // what File > Save writes

            // what File > Open does with the chosen file
            FormToolkit opened = Toolkit.Create();
            Cdatamaster datamaster = Toolkit.Get<Cdatamaster>(opened, "datamaster");
            while (datamaster.Tables.Count > 0)
            {
                datamaster.Tables.Remove(datamaster.Tables[0]);
            }
            using (Stream stream = new GZipStream(File.OpenRead(file), CompressionMode.Decompress))
            {
                datamaster.ReadXml(stream);
            }
            Toolkit.Call(opened, "get_first_in_sites_table");
            Toolkit.Call(opened, "fill_combobox_with_datatablenames_selecteddataseries");
            Toolkit.Call(opened, "update_comboboxes");
            Toolkit.Call(opened, "update_defaults");

            Assert.Equal(Toolkit.Column(form, "rain_cdep", 1), Toolkit.Column(opened, "rain_cdep", 1));
            Assert.Equal(new[] { "rain" }, Items(opened, "Combobox_selecteddataseries"));
            Assert.Equal(new[] { "rain", "rain_cdep" }, Items(opened, "comboBox_Describe_data_series_name"));
            Assert.True(Ticked(opened, "CumulativeDeparture"));
            Assert.False(Ticked(opened, "Interpolate"));
        }

        [Fact]
        public void ExportWindowsExportTheShownSeriesAndFollowAnotherOne()
        {
            FormToolkit form = Rain();
            Toolkit.Import(form, "flow", Years, Toolkit.Range(35, i => i % 5));
            Toolkit.Pick(form, "Combobox_selecteddataseries", "rain");
            string[][] windows =
            {
                new[] { "export_time_series_textfile_ToolStripMenuItem_Click", "comboBox_export_csv_vector_dataseriesname", "comboBox_export_csv_vector_selectseries" },
                new[] { "export_grid_textfile_ToolStripMenuItem_Click", "comboBox_export_csv_grid_dataseriesname", "comboBox_export_csv_grid_select_series" },
                new[] { "export_grid_rasterFileToolStripMenuItem_Click", "comboBox_export_raster_dataseriesname", "comboBox_export_raster_select_series" },
            };
            foreach (string[] w in windows)
            {
                Toolkit.Click(form, w[0]);
                Form export = Application.OpenForms.Cast<Form>().Last();

                Assert.Equal("rain", Toolkit.Get<string>(export, "selectedseries"));
                Toolkit.Pick(export, w[1], "flow");
                Assert.Contains("flow", Items(export, w[2]));
                Assert.All(Items(export, w[2]), s => Assert.StartsWith("flow", s));
                Assert.Equal("flow", Toolkit.Get<string>(export, "selectedseries"));
                export.Close();
            }
        }

        [Fact]
        public void DescribeDataShowsTheStatisticsOfADerivedSeries()
        {
            FormToolkit form = RainAndDeparture();

            Toolkit.Pick(form, "comboBox_Describe_data_series_name", "rain_cdep");

            DataGridView grid = Toolkit.Get<DataGridView>(form, "dataGridView_descriptivestatistics");
            Func<string, double> stat = s => Convert.ToDouble(grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == s).Cells[1].Value);
            Assert.Equal(Toolkit.Column(form, "rain_cdep", 1).Min(), stat("min"), 10);
            Assert.Equal(Toolkit.Column(form, "rain_cdep", 1).Average(), stat("mean"), 10);
        }

        [Fact]
        public void SaveDataDescriptionKeepsOneSitesRowPerSeriesAndEachSeriesShowsItsOwn()
        {
            FormToolkit form = RainAndDeparture();
            Toolkit.Import(form, "flow", Years, Toolkit.Range(35, i => i % 5));
            Toolkit.Pick(form, "Combobox_selecteddataseries", "rain");
            Toolkit.Type(form, "textBox_describedata_StationName", "Gauge 7");
            Toolkit.Pick(form, "comboBox_describedata_timeunits", "Annual");
            Assert.Equal(new[] { "Data description is saved" }, Toolkit.Messages(() => Toolkit.Click(form, "button_savedatadescription_Click")));
            Toolkit.Messages(() => Toolkit.Click(form, "button_savedatadescription_Click"));

            Toolkit.Pick(form, "Combobox_selecteddataseries", "flow");   // never described
            Assert.Equal("", Toolkit.Get<TextBox>(form, "textBox_describedata_StationName").Text);
            Assert.Null(Toolkit.Get<ComboBox>(form, "comboBox_describedata_timeunits").SelectedItem);
            Toolkit.Pick(form, "Combobox_selecteddataseries", "rain");
            Assert.Equal("Gauge 7", Toolkit.Get<TextBox>(form, "textBox_describedata_StationName").Text);
            Assert.Equal("Annual", Toolkit.Get<ComboBox>(form, "comboBox_describedata_timeunits").SelectedItem);
            Toolkit.Import(form, "snow", Years, Years);
            Assert.Equal("", Toolkit.Get<TextBox>(form, "textBox_describedata_StationName").Text);
            Assert.Null(Toolkit.Get<ComboBox>(form, "comboBox_describedata_timeunits").SelectedItem);

            DataRow[] rows = Toolkit.Table(form, "sites").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "rain", "flow", "snow" }, rows.Select(r => r["SiteID"].ToString()));
            Assert.Equal("Gauge 7", rows[0]["StationName"]);
            Assert.Equal("Annual", rows[0]["TimeUnits"]);
            Assert.Equal("vector", rows[0]["DataForm"]);
        }
    }
}
