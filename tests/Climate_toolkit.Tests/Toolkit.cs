using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

// Forms on parallel test threads crash libgdiplus (fontconfig is not thread-safe).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Climate_toolkit.Tests
{
    /// <summary>
    /// Drives FormToolkit the way a user does: series registered through the program's own import,
    /// controls set, handlers clicked (they are private, so through reflection).
    /// </summary>
    static class Toolkit
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static FormToolkit Create(bool plots = false)
        {
            FormToolkit form = new FormToolkit();
            Get<System.Windows.Forms.ToolStripMenuItem>(form, "automaticallyGeneratePlotsToolStripMenuItem").Checked = plots;
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        public static void Pick(object o, string combobox, string item)
        {
            Get<System.Windows.Forms.ComboBox>(o, combobox).SelectedItem = item;
        }

        public static void Type(object o, string textbox, string text)
        {
            Get<System.Windows.Forms.TextBox>(o, textbox).Text = text;
        }

        public static DataTable Table(FormToolkit form, string name)
        {
            return Get<Cdatamaster>(form, "datamaster").Tables[name];
        }

        public static double[] Column(FormToolkit form, string name, int col)
        {
            return Table(form, name).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[col])).ToArray();
        }

        /// <summary>Writes a two-column text file and imports it through File > Import ASCII file.</summary>
        public static void Import(FormToolkit form, string name, double[] t, double[] y)
        {
            string file = Path.Combine(Path.GetTempPath(), name + ".csv");
            File.WriteAllLines(file, new[] { "time,value" }.Concat(t.Select((x, i) => x + "," + y[i])));
            Form_import_csv import = new Form_import_csv(Get<Cdatamaster>(form, "datamaster"), form);
            import.csvfilename = file;
            import.firstrowisheader = true;
            import.load_file();
            import.register_series();
        }

        public static double[] Range(int n, Func<int, double> f)
        {
            return Enumerable.Range(0, n).Select(f).ToArray();
        }

        /// <summary>Runs a job whose handler ends in MessageBox.Show: each box is read and closed (OK) by a timer; returns their texts.</summary>
        public static List<string> Messages(Action job)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Get<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            // Messages left by windows that earlier tests closed would end the box's modal loop at once.
            System.Windows.Forms.Application.DoEvents();
            try { job(); } finally { timer.Dispose(); }
            return texts;
        }
    }
}
