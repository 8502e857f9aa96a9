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
            ImportAscii(form, file, true);
        }

        /// <summary>
        /// File > Import time series from file > ASCII File: header ticked or not, Browse (the file
        /// dialog answered; the series is named after the file), OK.
        /// </summary>
        public static void ImportAscii(FormToolkit form, string file, bool header)
        {
            Click(form, "textFiletoolStripMenuItem_Click");
            Form_import_csv import = System.Windows.Forms.Application.OpenForms.OfType<Form_import_csv>().Last();
            Get<System.Windows.Forms.CheckBox>(import, "checkBox_import_csv_header").Checked = header;
            Messages(() => Click(import, "button_import_csv_browse_Click"), file);
            Click(import, "button_import_csv_OK_Click");
        }

        /// <summary>
        /// File > Import gridded time series (vector format) > ASCII File: Browse (the file dialog
        /// answered; the series is named after the file), Dim1 and Dim2 typed, OK.
        /// </summary>
        public static Form_import_2D_csv ImportGrid(FormToolkit form, string name, double[] values, int dim1, int dim2)
        {
            string file = Path.Combine(Path.GetTempPath(), name + ".csv");
            File.WriteAllLines(file, values.Select(v => v.ToString("R")));
            Click(form, "mnu_import_2D_text_Click");
            Form_import_2D_csv import = System.Windows.Forms.Application.OpenForms.OfType<Form_import_2D_csv>().Last();
            Messages(() => Click(import, "button_import_2D_csv_browse_Click"), file);
            Get<System.Windows.Forms.TextBox>(import, "textBox_import_2D_csv_dim1").Text = dim1.ToString();
            Get<System.Windows.Forms.TextBox>(import, "textBox_import_2D_csv_dim2").Text = dim2.ToString();
            Click(import, "button_import_2D_csv_OK_Click");
            return import;
        }

        /// <summary>
        /// A plot window's File > Save, once for each type its dialog offers: the type chosen, a name
        /// without extension typed, Save. Each file must hold the type its extension names (EMF
        /// aside: libgdiplus has no EMF encoder, so the Chart stand-in writes PNG there).
        /// </summary>
        public static void AssertSavesEachOfferedType(System.Windows.Forms.Form plot, string handler)
        {
            var magic = new Dictionary<string, string> { { ".bmp", "424D" }, { ".jpg", "FFD8" }, { ".png", "89504E47" }, { ".gif", "47494638" }, { ".tif", "49492A00" } };
            string dir = Path.Combine(Path.GetTempPath(), "saved_" + plot.GetType().Name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            int offered = 1;
            for (int i = 0; i < offered; i++)
            {
                Messages(() => Click(plot, handler), answer: box =>
                {
                    var types = box.Controls.OfType<System.Windows.Forms.ComboBox>().First(c => c.GetType() == typeof(System.Windows.Forms.ComboBox) && c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList);
                    offered = types.Items.Count;
                    types.SelectedIndex = i;
                    box.Controls.OfType<System.Windows.Forms.ComboBox>().First(c => c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown).Text = Path.Combine(dir, "plot" + i);
                    ((System.Windows.Forms.Button)box.AcceptButton).PerformClick();
                });
            }
            string[] files = Directory.GetFiles(dir);
            Xunit.Assert.Equal(offered, files.Length);
            foreach (string file in files)
            {
                string ext = Path.GetExtension(file);
                Xunit.Assert.True(ext == ".emf" || magic.ContainsKey(ext) && BitConverter.ToString(File.ReadAllBytes(file), 0, 4).Replace("-", "").StartsWith(magic[ext]), ext);
            }
        }

        public static double[] Range(int n, Func<int, double> f)
        {
            return Enumerable.Range(0, n).Select(f).ToArray();
        }

        /// <summary>
        /// Runs a job whose handler shows message boxes, a file dialog or another modal window: a
        /// timer reads and closes (OK) each box, answers Mono's file dialog with the given file and
        /// hands any other modal window to answer; returns the boxes' texts.
        /// </summary>
        public static List<string> Messages(Action job, string file = null, Action<System.Windows.Forms.Form> answer = null)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    if (box.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Get<string>(box, "msgbox_text"));
                        box.Close();
                    }
                    else if (box.GetType().Name == "DialogForm" && file != null)
                    {
                        box.Controls.OfType<System.Windows.Forms.ComboBox>().First(c => c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown).Text = file;
                        ((System.Windows.Forms.Button)box.AcceptButton).PerformClick();
                    }
                    else if (box.Modal && answer != null)
                    {
                        answer(box);
                    }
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
