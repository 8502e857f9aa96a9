using System;
using System.Reflection;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class AboutBox1 : Form
    {
        /// <summary>
        /// Shows the program's title, version and description as its assembly attributes give them.
        /// </summary>
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
            string titletext = (title != null && title.Title != "") ? title.Title : assembly.GetName().Name;
            this.Text = "About " + titletext;
            label_about_title.Text = titletext;
            label_about_version.Text = "Version " + assembly.GetName().Version.ToString();
            textBox_about_description.Text = description != null ? description.Description : "";
        }

        private void button_about_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
