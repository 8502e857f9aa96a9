/*
 * Reads comma-separated text into a DataTable in three steps: the user picks a file in a dialog,
 * the file is read as an array of lines, and those lines become a DataTable whose columns all hold
 * strings. The line array has to be produced before the table is built, because csvToDataTable
 * takes its column count from the first line.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.IO;

namespace Climate_toolkit
{
    public class CImportDataFactory
    {
        public CImportDataFactory() { }

        public class CExcelFactory
        {
            public CExcelFactory() { }
        }
        public class CCsvFactory
        {
            /// <summary>
            /// Returns an empty string when the dialog is cancelled, so the caller must check for
            /// that before reading the file.
            /// </summary>
            public string GetCsvFilename()
            {
                string FileName = "";

                OpenFileDialog fd = new OpenFileDialog();

                fd.InitialDirectory = @"e:\shared\climate\code";
                fd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex counts from 1, so 2 selects the "All files" entry as the default.
                fd.FilterIndex = 2;
                fd.RestoreDirectory = true;

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FileName = fd.FileName;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }
                return FileName;
            }
            public string[] csvToString(string filename)
            {
                string[] csvData = File.ReadAllLines(filename);
                // Throwing here means csvToDataTable, which reads csvData[0] unchecked, never gets
                // an empty array from this path.
                if (csvData.Length == 0)
                {
                    throw new Exception("CSV File Appears to be Empty");
                }
                return csvData;
            }
            public DataTable csvToDataTable(string[] csvData, string dataseriesname, bool isRowOneHeader)
            {
                DataTable dt = new DataTable(dataseriesname);
                // The first line fixes the column count, and every later line is read against it.
                // A line with fewer fields throws IndexOutOfRangeException at the cell copy, and
                // any extra fields are dropped.
                string[] rowOneArray = csvData[0].Split(',');
                int startarray = 0;
                int i, j;
                if (isRowOneHeader == true)
                {
                    startarray = 1;
                    for (j = 0; j < rowOneArray.Length; j++)
                    {
                        // For example, the header "Year, Temp" gives the columns "Year" and
                        // "_Temp", because the space after the comma stays in the name. Two
                        // headers that end up equal make Columns.Add throw DuplicateNameException.
                        rowOneArray[j] = rowOneArray[j].Replace(" ", "_");
                        dt.Columns.Add(rowOneArray[j], typeof(string));
                    }
                }
                else
                {
                    for (j = 0; j < rowOneArray.Length; j++)
                    {   
                        // Without a header, three fields give the columns col1, col2 and col3, and
                        // the first line is kept as data.
                        dt.Columns.Add("col" + (j + 1).ToString(), typeof(string));
                    }
                }
                DataRow dr;
                for (i = startarray;i < csvData.Length;i++)
                {
                    dr = dt.NewRow();
                    for (j=0;j<rowOneArray.Length;j++)
                    {
                        dr[j]=csvData[i].Split(',')[j];
                    }
                    dt.Rows.Add(dr);
                }
                return dt;
            }
        }
        public class CAccessFactory
        {
            public CAccessFactory() { }
        }
    }
}
