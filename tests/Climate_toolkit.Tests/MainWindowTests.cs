using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Climate_toolkit.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void DescribeDataShowsStatisticsOfImportedSeries()
        {
            FormToolkit form = Toolkit.Create();
            Toolkit.Import(form, "flow", Toolkit.Range(5, i => 2000 + i), new double[] { 1, 2, 3, 4, 10 });

            Toolkit.Pick(form, "comboBox_Describe_data_series_name", "flow");

            DataTable stats = Toolkit.Table(form, "flow_StatsTable");
            Func<string, double> stat = s => Convert.ToDouble(stats.Rows.Cast<DataRow>().Single(r => (string)r["statistic"] == s)["value"]);
            Assert.Equal(4.0, stat("mean"), 10);
            Assert.Equal(Math.Sqrt(10), stat("standard deviation"), 10);
            Assert.Equal(36 / Math.Pow(10, 1.5), stat("skew"), 10);
            Assert.Equal(278.8 / 100, stat("kurtosis"), 10);
        }
    }
}
