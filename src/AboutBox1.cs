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
            // Runs first because it creates the labels and text box; the designer's placeholder
            // texts are then overwritten below.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
            this.Text = "About " + title.Title;
            label_about_title.Text = title.Title;
            label_about_version.Text = "Version " + assembly.GetName().Version.ToString();
            textBox_about_description.Text = description.Description;
        }

        private void button_about_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
