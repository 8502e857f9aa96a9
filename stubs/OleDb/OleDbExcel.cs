// Stands in for System.Data.OleDb with the Jet/ACE Excel providers (Windows only; Mono's classes throw):
// the members Form_openExcel calls, reading the workbook named by Data Source with ExcelDataReader.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string DataSource
        {
            get { return ContainsKey("Data Source") ? (string)this["Data Source"] : ""; }
            set { this["Data Source"] = value; }
        }

        public string Provider
        {
            set { this["Provider"] = value; }
        }
    }

    public class OleDbConnection : IDisposable
    {
        private readonly OleDbConnectionStringBuilder settings = new OleDbConnectionStringBuilder();
        // Sheet name -> rows of cell values (null for an empty cell), in workbook order.
        internal List<KeyValuePair<string, List<object[]>>> Sheets;

        public OleDbConnection(string connectionString)
        {
            settings.ConnectionString = connectionString;
        }

        internal bool Header
        {
            get
            {
                object ext;
                settings.TryGetValue("Extended Properties", out ext);
                return !Regex.IsMatch(Convert.ToString(ext), @"HDR\s*=\s*No", RegexOptions.IgnoreCase);
            }
        }

        public void Open()
        {
            Sheets = new List<KeyValuePair<string, List<object[]>>>();
            using (FileStream stream = File.Open(settings.DataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int c = 0; c < row.Length; c++)
                        {
                            row[c] = reader.GetValue(c);
                        }
                        if (row.Any(v => v != null))
                        {
                            rows.Add(row);
                        }
                    }
                    Sheets.Add(new KeyValuePair<string, List<object[]>>(reader.Name, rows));
                }
                while (reader.NextResult());
            }
        }

        /// <summary>
        /// Every call lists the sheets whatever collection is named, and it fills only TABLE_NAME,
        /// unlike OleDbConnection.GetSchema, whose Tables collection carries further columns such
        /// as TABLE_TYPE.
        /// </summary>
        public DataTable GetSchema(string collectionName)
        {
            DataTable table = new DataTable(collectionName);
            table.Columns.Add("TABLE_NAME", typeof(string));
            foreach (var sheet in Sheets)
            {
                table.Rows.Add(sheet.Key + "$");
            }
            return table;
        }

        public void Close()
        {
            Sheets = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly string sql;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            sql = selectCommandText;
            connection = selectConnection;
        }

        public int Fill(DataTable dataTable)
        {
            // Only SELECT * or SELECT TOP n * from one bracketed sheet is accepted and anything
            // else throws, unlike the OleDb provider, which runs general SQL.
            Match m = Regex.Match(sql.Trim(), @"^select\s+(?:top\s+(\d+)\s+)?\*\s+from\s+\[(.*)\]$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new InvalidOperationException("Statement not understood: " + sql);
            }
            string name = m.Groups[2].Value.TrimEnd('$');
            var found = connection.Sheets.Where(s => s.Key == name).ToList();
            if (found.Count == 0)
            {
                throw new InvalidOperationException("No sheet named '" + m.Groups[2].Value + "' in the workbook.");
            }
            List<object[]> rows = found[0].Value;
            int width = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            object[] names = connection.Header && rows.Count > 0 ? rows[0] : new object[0];
            List<object[]> data = rows.Skip(connection.Header ? 1 : 0).ToList();
            if (m.Groups[1].Success)
            {
                data = data.Take(int.Parse(m.Groups[1].Value)).ToList();
            }
            dataTable.BeginLoadData();
            for (int c = 0; c < width; c++)
            {
                // A column keeps double or DateTime when all its values have that type, otherwise text.
                List<object> values = data.Where(r => c < r.Length && r[c] != null).Select(r => r[c]).ToList();
                // Types here come from every value in the column, unlike the Excel provider, which
                // guesses a column's type from a sample of leading rows.
                Type type = values.Count > 0 && values.All(v => v.GetType() == values[0].GetType()) ? values[0].GetType() : typeof(string);
                string columnName = c < names.Length && names[c] != null ? Convert.ToString(names[c]) : "F" + (c + 1);
                dataTable.Columns.Add(columnName, type);
            }
            foreach (object[] r in data)
            {
                DataRow row = dataTable.NewRow();
                for (int c = 0; c < r.Length; c++)
                {
                    row[c] = r[c] == null ? DBNull.Value : dataTable.Columns[c].DataType == typeof(string) ? Convert.ToString(r[c]) : r[c];
                }
                dataTable.Rows.Add(row);
            }
            dataTable.EndLoadData();
            dataTable.AcceptChanges();
            return data.Count;
        }

        public void Dispose()
        {
        }
    }
}
