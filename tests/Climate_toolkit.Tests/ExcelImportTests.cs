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
            Form_openExcel excel = new Form_openExcel(Toolkit.Get<Cdatamaster>(form, "datamaster"), form);
            // what the file dialog and the sheet list leave behind for data/series.xlsx
            TextBox file = Toolkit.Get<TextBox>(excel, "textBoxFilename");
            file.Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "series.xlsx");
            file.Tag = 2;
            Toolkit.Get<CheckBox>(excel, "checkBoxHeader").Checked = true;
            Toolkit.Get<ComboBox>(excel, "comboBoxSheet").Items.Add("Sheet1$");
            Toolkit.Get<ComboBox>(excel, "comboBoxSheet").SelectedIndex = 0;
            Toolkit.Type(excel, "textBox_dataseriesname", "series");

            Toolkit.Click(excel, "buttonOK_Click");

            Assert.Equal(new double[] { 2000, 2011 }, new[] { 0, 11 }.Select(i => Toolkit.Column(form, "series", 0)[i]));
            Assert.Equal(13.9, Toolkit.Column(form, "series", 1)[11]);
            DataRow site = Toolkit.Table(form, "Sites").Rows.Cast<DataRow>().Single(r => r["ID"].ToString() == "series");
            Assert.Equal("vector", site["DataForm"]);
            Assert.Equal(12, Convert.ToInt32(site["Dim1"]));
        }
    }
}
