/*
 * Exercises the main window's project life cycle and data views by calling its private event
 * handlers through Toolkit. Series are imported from text files, cleared with New, saved and
 * reopened, exported to text and ESRI ASCII grid files, summarised on the Describe data tab,
 * plotted, listed in the workspace and described in the sites table. Most tests start from Rain,
 * which imports a 35-year series, or from RainAndDeparture, which also derives rain_cdep, so that
 * a derived series and a ticked progress step exist. Windows that a click opens are found as the
 * last matching entry of Application.OpenForms. Export and Rows compare a file written to the temp
 * folder with the table's rows joined by commas.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Climate_toolkit.Tests
{
    // File menu, Describe data tab and the progress grid: one test per job through FormToolkit's handlers.
    public class FileDescribeTests
    {
        /// <summary>
        /// Years 1950 to 1984, one value per step, shared by the series imported with
        /// Toolkit.Import, so each of them has 35 rows.
        /// </summary>
        static readonly double[] Years = Toolkit.Range(35, i => 1950 + i);

        static FormToolkit Rain()
        {
            FormToolkit form = Toolkit.Create();
            // Values 10 + 3 sin(i) swing around 10, so the departure derived from them is not
            // flat; for example i = 0 gives 10 and i = 1 gives about 12.52.
            Toolkit.Import(form, "rain", Years, Toolkit.Range(35, i => 10 + 3 * Math.Sin(i)));
            return form;
        }

        // rain plus its cumulative departure "rain_cdep", made on the Preprocess Data tab
        static FormToolkit RainAndDeparture()
        {
            FormToolkit form = Rain();
            // Picking rain in the cumulative departure box and then clicking its button creates
            // the table rain_cdep and ticks the CumulativeDeparture step that later tests check.
            Toolkit.Pick(form, "comboBox_preprocessdata_cumulative_depature_dataseriesname", "rain");
            Toolkit.Click(form, "button_cumulativedeparture_Click");
            return form;
        }

        static string[] Items(object form, string combobox)
        {
            // Returns the item texts in list order, so a box's contents can be compared with an
            // expected array.
            return Toolkit.Get<ComboBox>(form, combobox).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static bool Ticked(FormToolkit form, string step)
        {
            // Compares true against the cell value with Equals, so an empty (null) or non-bool
            // cell reads as not ticked instead of throwing; only the first progress row is read.
            return true.Equals(Toolkit.Get<DataGridView>(form, "dataGridView_progress").Rows[0].Cells[step].Value);
        }

        [Fact]
        public void AsciiImportWithAndWithoutHeaderListsTheSeries()
        {
            FormToolkit form = Toolkit.Create();
            // The file name "flow data" becomes the series name flow_data asserted below, with its
            // space turned into an underscore.
            string rain = Path.Combine(Path.GetTempPath(), "rain.csv"), flow = Path.Combine(Path.GetTempPath(), "flow data.txt");
            // rain.csv starts with a header line and holds t % 3 (for example 1950 % 3 = 0). flow
            // has no header and 40 years from 1960, so its first data row must be kept rather than
            // read as a header.
            File.WriteAllLines(rain, new[] { "year,rain" }.Concat(Years.Select(t => t + "," + (t % 3))));
            File.WriteAllLines(flow, Toolkit.Range(40, i => 1960 + i).Select(t => t + "," + (t % 7)));
            Toolkit.ImportAscii(form, rain, true);
            Toolkit.ImportAscii(form, flow, false);

            // No Form_import_csv is left open after the two imports, so each import window closed
            // itself.
            Assert.Empty(Application.OpenForms.OfType<Form_import_csv>());
            Assert.Equal(35, Toolkit.Table(form, "rain").Rows.Count);
            Assert.Equal(40, Toolkit.Table(form, "flow_data").Rows.Count);
            Assert.Equal(1960.0, Toolkit.Column(form, "flow_data", 0)[0]);
            // Both series reach the selection box in import order, and the last import becomes its
            // text; the MEM box lists only flow_data after both imports.
            Assert.Equal(new[] { "rain", "flow_data" }, Items(form, "Combobox_selecteddataseries"));
            Assert.Equal("flow_data", Toolkit.Get<ComboBox>(form, "Combobox_selecteddataseries").Text);
            Assert.Equal(new[] { "flow_data" }, Items(form, "comboBox_MEM_dataseriesname"));
        }

        [Fact]
        public void NewLeavesAnEmptyProject()
        {
            FormToolkit form = RainAndDeparture();
            // Leftover state is set by hand (save file name, project name, saved flag, time unit),
            // so the assertions after New show that each piece is reset.
            Toolkit.Set(form, "savefilename", "old.xml");
            Toolkit.Set(form, "projectname", "old");
            Toolkit.Set(form, "savefileexists", true);
            Toolkit.Pick(form, "comboBox_describedata_timeunits", "Annual");

            // toolStripMenuItem2_Click is the New handler; Press in a later test reaches the same
            // reset with Ctrl+N.
            Toolkit.Click(form, "toolStripMenuItem2_Click");

            Assert.Empty(Toolkit.Table(form, "sites").Rows);
            Assert.Null(Toolkit.Table(form, "rain"));
            Assert.Empty(Items(form, "Combobox_selecteddataseries"));
            Assert.Empty(Items(form, "comboBox_Describe_data_series_name"));
            Assert.Equal("", Toolkit.Get<string>(form, "selecteddataseriesname"));
            Assert.False(Toolkit.Get<bool>(form, "savefileexists"));
            Assert.Empty(Toolkit.Get<DataGridView>(form, "dataGridView_descriptivestatistics").Rows);
            Assert.Null(Toolkit.Get<ComboBox>(form, "comboBox_describedata_timeunits").SelectedItem);
            // The title ends in an empty bracket pair once the project name has been cleared.
            Assert.EndsWith("[]", form.Text);
            Assert.False(Ticked(form, "CumulativeDeparture"));
        }

        [Fact]
        public void SaveSaveAsAndOpenRestoreTheProjectWithItsProgressAndDescription()
        {
            FormToolkit form = RainAndDeparture();
            // Both files are deleted first, so the projects reopened below can only come from this
            // run's saves.
            string file = Path.Combine(Path.GetTempPath(), "i5_project.xml"), copy = Path.Combine(Path.GetTempPath(), "i5_copy.xml");
            File.Delete(file);
            File.Delete(copy);
            Toolkit.Messages(() => Toolkit.Click(form, "mnuSave_Click"), file);   // the first Save asks for the file
            Toolkit.Type(form, "textBox_describedata_StationName", "Gauge 7");
            Toolkit.Messages(() => Toolkit.Click(form, "button_savedatadescription_Click"));
            // The second Save reuses the remembered file, and its message carries the file name
            // without .xml as the project name.
            Assert.Equal(new[] { "Project i5_project Saved" }, Toolkit.Messages(() => Toolkit.Click(form, "mnuSave_Click")));
            // Save As writes the same project to a second file; the loop opens each of the two
            // files into a fresh form.
            Toolkit.Messages(() => Toolkit.Click(form, "mnuSaveAs_Click"), copy);

            foreach (string saved in new[] { file, copy })
            {
                FormToolkit opened = Toolkit.Create();
                Toolkit.Messages(() => Toolkit.Click(opened, "mnuOpen_Click"), saved);

                // Assert.Equal on the arrays needs every value of rain_cdep to come back exactly,
                // not just approximately.
                Assert.Equal(Toolkit.Column(form, "rain_cdep", 1), Toolkit.Column(opened, "rain_cdep", 1));
                Assert.Equal(new[] { "rain" }, Items(opened, "Combobox_selecteddataseries"));
                // The two boxes differ after Open: the derived rain_cdep is listed for description
                // but not in the series selection.
                Assert.Equal(new[] { "rain", "rain_cdep" }, Items(opened, "comboBox_Describe_data_series_name"));
                Assert.Equal("Gauge 7", Toolkit.Get<TextBox>(opened, "textBox_describedata_StationName").Text);
                // Progress survives the round trip: the step that ran is ticked, and Interpolate,
                // which never ran, is not.
                Assert.True(Ticked(opened, "CumulativeDeparture"));
                Assert.False(Ticked(opened, "Interpolate"));
            }

            // a file that is not a project: Open says so, leaves an empty project and closes the file
            File.WriteAllText(copy, "not a project");
            // The message is checked word for word and must be the only one shown.
            Assert.Equal(new[] { "The file could not be opened as a project." }, Toolkit.Messages(() => Toolkit.Click(form, "mnuOpen_Click"), copy));
            Assert.Empty(Toolkit.Table(form, "sites").Rows);
            Assert.EndsWith("[]", form.Text);
            // This write succeeding is what shows that the failed Open let go of the file.
            File.WriteAllText(copy, "written again");
        }

        // a key pressed in the main window, as the window's key handling sees it
        static void Press(Form form, Keys keys)
        {
            // WParam carries only the key-code part of keys; the modifiers reach ProcessCmdKey
            // through its second argument.
            Message m = Message.Create(form.Handle, 0x100, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero);
            // ProcessCmdKey is protected on Form, so it is reached through reflection; it is where
            // a form matches menu shortcut keys.
            typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { m, keys });
        }

        [Fact]
        public void FileMenuShortcutsRunTheirOwnItems()
        {
            FormToolkit form = Rain();
            ToolStripMenuItem nwis = Toolkit.Get<ToolStripMenuItem>(form, "mnuImport_NWIS"), paste = Toolkit.Get<ToolStripMenuItem>(form, "mnuPaste");
            int windows = Application.OpenForms.OfType<Form_import_NWIS>().Count();
            bool pasted = false;
            // The extra Click handler records that the Paste shortcut reached its own item,
            // whatever Paste itself does.
            paste.Click += (s, e) => pasted = true;

            Press(form, nwis.ShortcutKeys);
            // The NWIS shortcut opens exactly one new import window and, unlike New, leaves the
            // rain table in place.
            Assert.Equal(windows + 1, Application.OpenForms.OfType<Form_import_NWIS>().Count());
            Assert.NotNull(Toolkit.Table(form, "rain"));
            Press(form, paste.ShortcutKeys);
            Assert.True(pasted);
            // Ctrl+N is given directly rather than read from an item, and it must clear the
            // project just as the New handler does.
            Press(form, Keys.Control | Keys.N);   // New
            Assert.Null(Toolkit.Table(form, "rain"));
        }

        // what an export window writes when its save button's file dialog is answered with file
        internal static string[] Export(Form window, string handler, string file)
        {
            // Deleting first means ReadAllLines can only see what this export wrote; if nothing is
            // written, it throws instead of returning stale lines.
            File.Delete(file);
            Toolkit.Messages(() => Toolkit.Click(window, handler), file);
            return File.ReadAllLines(file);
        }

        internal static string[] Rows(FormToolkit form, string table)
        {
            // Each row becomes its fields' default text joined with commas, the form a text export
            // line is compared against.
            return Toolkit.Table(form, table).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)).ToArray();
        }

        [Fact]
        public void ExportWindowsWriteTheShownSeriesAndFollowAnotherOne()
        {
            FormToolkit form = Rain();
            Toolkit.Import(form, "flow", Years, Toolkit.Range(35, i => i % 5));
            // two 3 x 2 grids over 2 steps
            Toolkit.ImportGrid(form, "gridA", Toolkit.Range(12, i => i), 3, 2);
            // gridA holds 0 to 11 and gridB 100 to 111, and the first step of each grid is its
            // first six values.
            Toolkit.ImportGrid(form, "gridB", Toolkit.Range(12, i => 100 + i), 3, 2);
            string file = Path.Combine(Path.GetTempPath(), "i5_export.txt");

            // Each entry lists the series selected in the main window, the series picked later
            // inside the export window, the menu handler that opens the window, the window's
            // series box and its save handler.
            string[][] windows =
            {
                new[] { "rain", "flow", "export_time_series_textfile_ToolStripMenuItem_Click", "comboBox_export_csv_vector_dataseriesname", "button_export_csv_vector_selectfile_Click" },
                new[] { "gridA", "gridB", "export_grid_textfile_ToolStripMenuItem_Click", "comboBox_export_csv_grid_dataseriesname", "button_export_csv_grid_select_save_file_Click" },
            };
            foreach (string[] w in windows)
            {
                Toolkit.Pick(form, "Combobox_selecteddataseries", w[0]);
                Toolkit.Click(form, w[2]);
                // The window just opened is the last open form; its file must equal the table's
                // rows line for line.
                Form window = Application.OpenForms.Cast<Form>().Last();
                Assert.Equal(Rows(form, w[0]), Export(window, w[4], file));
                // The first export shows the window starts on the main window's selection; after
                // picking w[1], the next export follows it.
                Toolkit.Pick(window, w[3], w[1]);
                Assert.Equal(Rows(form, w[1]), Export(window, w[4], file));
            }

            // an ESRI ASCII grid of the first step, north row first
            Toolkit.Click(form, "export_grid_rasterFileToolStripMenuItem_Click");
            Form raster = Application.OpenForms.OfType<Form_export_raster>().Last();
            string[] asc = Export(raster, "button_export_raster_select_save_file_Click", file);
            Assert.Equal(new[] { "ncols 3", "nrows 2" }, asc.Take(2).Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
            // The six header lines are skipped. The first step, 0 to 5, is written as 2 rows of 3
            // with the north row first, so 3 4 5 comes before 0 1 2.
            Assert.Equal(new[] { "3 4 5", "0 1 2" }, asc.Skip(6).Select(l => l.Trim()));
            Toolkit.Pick(raster, "comboBox_export_raster_dataseriesname", "gridB");
            // gridB is 100 more in every cell, in the same north-first order.
            Assert.Equal(new[] { "103 104 105", "100 101 102" }, Export(raster, "button_export_raster_select_save_file_Click", file).Skip(6).Select(l => l.Trim()));
            // a header box left empty and one holding no number are written, and shown, as 0
            Toolkit.Type(raster, "textBox_export_raster_xllcorner", "");
            Toolkit.Type(raster, "textBox_export_raster_cellsize", "ten");
            // Toolkit.Call runs the Validating handlers directly, as leaving each box would in a
            // real window.
            Toolkit.Call(raster, "textBox_export_raster_xllcorner_Validating", null, new System.ComponentModel.CancelEventArgs());
            Toolkit.Call(raster, "textBox_export_raster_cellsize_Validating", null, new System.ComponentModel.CancelEventArgs());
            Assert.Equal("0", Toolkit.Get<TextBox>(raster, "textBox_export_raster_cellsize").Text);
            // yllcorner was never typed, yet it is also expected as 0 together with the two boxes
            // changed above.
            Assert.Equal(new[] { "xllcorner 0", "yllcorner 0", "cellsize 0" }, Export(raster, "button_export_raster_select_save_file_Click", file).Skip(2).Take(3).Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
        }

        [Fact]
        public void DescribeDataShowsTheStatisticsOfADerivedSeries()
        {
            FormToolkit form = RainAndDeparture();

            Toolkit.Pick(form, "comboBox_Describe_data_series_name", "rain_cdep");

            DataGridView grid = Toolkit.Get<DataGridView>(form, "dataGridView_descriptivestatistics");
            // Finds a statistic by its label in column 0 and reads column 1; Single fails if a
            // label is missing or repeated.
            Func<string, double> stat = s => Convert.ToDouble(grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == s).Cells[1].Value);
            double[] x = Toolkit.Column(form, "rain_cdep", 1);
            // moment(k) is the k-th central moment divided by n, not n - 1, so the standard
            // deviation below is the population one.
            Func<int, double> moment = k => x.Average(v => Math.Pow(v - x.Average(), k));
            // Ten decimal places leave room for rounding differences in the form's own sums.
            Assert.Equal(x.Min(), stat("min"), 10);
            Assert.Equal(x.Average(), stat("mean"), 10);
            Assert.Equal(Math.Sqrt(moment(2)), stat("standard deviation"), 10);
            // skew and kurtosis are the dimensionless coefficients
            Assert.Equal(moment(3) / Math.Pow(moment(2), 1.5), stat("skew"), 10);
            // Kurtosis is m4 / m2 squared with no 3 subtracted, so a normal sample gives about 3;
            // skew above is m3 / m2^1.5.
            Assert.Equal(moment(4) / (moment(2) * moment(2)), stat("kurtosis"), 10);
        }

        [Fact]
        public void ViewDataPlotAddsTheSeriesChosenInSelectSeries()
        {
            FormToolkit form = RainAndDeparture();
            Toolkit.Pick(form, "comboBox_Describe_data_series_name", "rain_cdep");
            // The plot opens on the series chosen in the Describe box, so rain_cdep becomes its
            // first chart series.
            Toolkit.Click(form, "button_plot_data_Click");
            Form_series_plot plot = Application.OpenForms.OfType<Form_series_plot>().Last();

            // Edit > Add series: choosing the site rain lists its series, and rain is added
            string[] listed = null;
            // answer receives the select-series window that Add series opens and fills it in while
            // that window is shown.
            Toolkit.Messages(() => Toolkit.Click(plot, "addSeriesToolStripMenuItem_Click"), answer: select =>
            {
                Toolkit.Pick(select, "comboBox_dataseriesname", "rain");
                // Picking the site rain lists both rain and its derived rain_cdep, captured here
                // for the check below.
                listed = Items(select, "comboBox_selectseries");
                Toolkit.Pick(select, "comboBox_selectseries", "rain");
                Toolkit.Click(select, "button_add_series_Click");
            });

            Assert.Equal(new[] { "rain", "rain_cdep" }, listed);
            // Chart series keep the order in which they were added.
            Assert.Equal(new[] { "rain_cdep", "rain" }, Toolkit.Get<Chart>(plot, "chart_series_plot").Series.Select(s => s.Name));

            // Add series again: the box shows the plotted series; a name typed there is added
            Toolkit.Import(form, "snow", Years, Years);
            string shown = null;
            // snow was imported after the plot opened and is still found by name.
            Toolkit.Messages(() => Toolkit.Click(plot, "addSeriesToolStripMenuItem_Click"), answer: select =>
            {
                shown = Toolkit.Get<ComboBox>(select, "comboBox_selectseries").Text;
                // Only the box's Text is set and no item is picked, yet the add button still uses
                // that text.
                Toolkit.Get<ComboBox>(select, "comboBox_selectseries").Text = "snow";
                Toolkit.Click(select, "button_add_series_Click");
            });
            Assert.Equal("rain_cdep", shown);
            Assert.Equal(new[] { "rain_cdep", "rain", "snow" }, Toolkit.Get<Chart>(plot, "chart_series_plot").Series.Select(s => s.Name));
        }

        [Fact]
        public void WorkspaceListsTheTablesAndShowsTheChosenSeries()
        {
            FormToolkit form = RainAndDeparture();
            Toolkit.Click(form, "workspaceToolStripMenuItem_Click");

            Workspace workspace = Application.OpenForms.OfType<Workspace>().Last();
            ListBox tables = Toolkit.Get<ListBox>(workspace, "listBox_workspace_tables");
            // The list must show every datamaster table in the same order.
            Assert.Equal(Toolkit.Get<Cdatamaster>(form, "datamaster").Tables.Cast<DataTable>().Select(t => t.TableName), tables.Items.Cast<string>());
            Assert.Equal("rain", tables.SelectedItem);
            // Assert.Same requires the grid to be bound to the form's own rain DataTable instance,
            // not a copy.
            Assert.Same(Toolkit.Table(form, "rain"), Toolkit.Get<DataGridView>(workspace, "dataGridView_workspace").DataSource);
        }

        [Fact]
        public void AutomaticallyGeneratePlotsOpensAJobsPlotOnlyWhenTicked()
        {
            FormToolkit form = Rain();
            // The series is picked once, and both departure clicks below use it.
            Toolkit.Pick(form, "comboBox_preprocessdata_cumulative_depature_dataseriesname", "rain");
            Func<int> plots = () => Application.OpenForms.OfType<Form_series_plot>().Count();
            int before = plots();

            // The menu item flips each time it is clicked, so the second click below unticks it.
            Toolkit.Click(form, "automaticallyGeneratePlotsToolStripMenuItem_Click");   // ticked
            Toolkit.Click(form, "button_cumulativedeparture_Click");
            Assert.Equal(before + 1, plots());
            // The new plot window's title is the name of the series that the job produced.
            Assert.Equal("rain_cdep", Application.OpenForms.OfType<Form_series_plot>().Last().Text);

            Toolkit.Click(form, "automaticallyGeneratePlotsToolStripMenuItem_Click");   // unticked
            Toolkit.Click(form, "button_cumulativedeparture_Click");
            // While unticked, the same job opens no further plot window.
            Assert.Equal(before + 1, plots());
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
            // Saving the same series a second time must not add another sites row, as the row list
            // below shows.
            Toolkit.Messages(() => Toolkit.Click(form, "button_savedatadescription_Click"));

            Toolkit.Pick(form, "Combobox_selecteddataseries", "flow");   // never described
            // Switching to flow clears the description boxes instead of carrying over rain's
            // values.
            Assert.Equal("", Toolkit.Get<TextBox>(form, "textBox_describedata_StationName").Text);
            Assert.Null(Toolkit.Get<ComboBox>(form, "comboBox_describedata_timeunits").SelectedItem);
            Toolkit.Pick(form, "Combobox_selecteddataseries", "rain");
            Assert.Equal("Gauge 7", Toolkit.Get<TextBox>(form, "textBox_describedata_StationName").Text);
            Assert.Equal("Annual", Toolkit.Get<ComboBox>(form, "comboBox_describedata_timeunits").SelectedItem);
            // Importing snow makes it the selected series, so the boxes clear again.
            Toolkit.Import(form, "snow", Years, Years);
            Assert.Equal("", Toolkit.Get<TextBox>(form, "textBox_describedata_StationName").Text);
            Assert.Null(Toolkit.Get<ComboBox>(form, "comboBox_describedata_timeunits").SelectedItem);

            DataRow[] rows = Toolkit.Table(form, "sites").Rows.Cast<DataRow>().ToArray();
            // There is one sites row per imported series, in import order: rain_cdep has no row of
            // its own, and the repeated save added none.
            Assert.Equal(new[] { "rain", "flow", "snow" }, rows.Select(r => r["SiteID"].ToString()));
            Assert.Equal("Gauge 7", rows[0]["StationName"]);
            Assert.Equal("Annual", rows[0]["TimeUnits"]);
            Assert.Equal("vector", rows[0]["DataForm"]);
        }
    }
}
