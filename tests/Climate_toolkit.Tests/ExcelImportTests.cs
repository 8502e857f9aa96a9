/*
 * Drives the Excel import window, opened from the main form's File menu, through its own event
 * handlers. One test picks a workbook and a sheet, then checks the imported columns and the new
 * Sites row. The other presses OK before any workbook is chosen and checks that one message
 * appears, nothing is added and the window stays open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Climate_toolkit.Tests
{
    public class ExcelImportTests
    {
        [Fact]
        public void OkImportsTheSheetAndRegistersTheSeries()
        {
            FormToolkit form = Toolkit.Create();
            // File > Import time series from file > Excel File, header ticked, Browse (the file
            // dialog answered), the sheet picked from the list Browse filled, OK
            Toolkit.Click(form, "excelFileToolStripMenuItem_Click");
            // Last() takes the newest Form_openExcel, the one this click opened, rather than any
            // earlier one still listed.
            Form_openExcel excel = Application.OpenForms.OfType<Form_openExcel>().Last();
            Toolkit.Get<CheckBox>(excel, "checkBoxHeader").Checked = true;
            Toolkit.Messages(() => Toolkit.Click(excel, "buttonOpen_Click"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "series.xlsx"));
            Toolkit.Pick(excel, "comboBoxSheet", "Sheet1$");

            Toolkit.Messages(() => Toolkit.Click(excel, "buttonOK_Click"));

            // Rows 0 and 11 are the first and last of the twelve rows that Dim1 reports below, and
            // column 0 holds the year.
            Assert.Equal(new double[] { 2000, 2011 }, new[] { 0, 11 }.Select(i => Toolkit.Column(form, "series", 0)[i]));
            Assert.Equal(13.9, Toolkit.Column(form, "series", 1)[11]);
            DataRow site = Toolkit.Table(form, "Sites").Rows.Cast<DataRow>().Single(r => r["ID"].ToString() == "series");
            Assert.Equal("vector", site["DataForm"]);
            Assert.Equal(12, Convert.ToInt32(site["Dim1"]));
        }

        [Fact]
        public void OkBeforeAWorkbookIsChosenReportsItAndAddsNoSeries()
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.Click(form, "excelFileToolStripMenuItem_Click");
            Form_openExcel excel = Application.OpenForms.OfType<Form_openExcel>().Last();
            // Counting the datamaster's tables before OK lets the test show that a rejected OK
            // adds no table.
            int tables = Toolkit.Get<Cdatamaster>(form, "datamaster").Tables.Count;

            Assert.Single(Toolkit.Messages(() => Toolkit.Click(excel, "buttonOK_Click")));
            Assert.Equal(tables, Toolkit.Get<Cdatamaster>(form, "datamaster").Tables.Count);
            Assert.Empty(Toolkit.Table(form, "Sites").Rows);
            Assert.False(excel.IsDisposed);
        }
    }
}
