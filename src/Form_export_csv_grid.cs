using System;
using System.Windows.Forms;

namespace Climate_toolkit
{
    partial class Form_export_csv_grid : Form
    {

        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_export_csv_grid));
            this.label_export_csv_grid_dataseriesname = new System.Windows.Forms.Label();
            this.comboBox_export_csv_grid_dataseriesname = new System.Windows.Forms.ComboBox();
            this.label_export_csv_grid_select_series = new System.Windows.Forms.Label();
            this.comboBox_export_csv_grid_select_series = new System.Windows.Forms.ComboBox();
            this.radioButton_export_csv_grid_vector = new System.Windows.Forms.RadioButton();
            this.radioButton_export_csv_grid_matrix = new System.Windows.Forms.RadioButton();
            this.groupBox_export_csv_grid_exportas = new System.Windows.Forms.GroupBox();
            this.button_export_csv_grid_select_save_file = new System.Windows.Forms.Button();
            this.button_export_csv_grid_close = new System.Windows.Forms.Button();
            this.groupBox_export_csv_grid_exportas.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_export_csv_grid_dataseriesname
            // 
            this.label_export_csv_grid_dataseriesname.AutoSize = true;
            this.label_export_csv_grid_dataseriesname.Location = new System.Drawing.Point(13, 13);
            this.label_export_csv_grid_dataseriesname.Name = "label_export_csv_grid_dataseriesname";
            this.label_export_csv_grid_dataseriesname.Size = new System.Drawing.Size(93, 13);
            this.label_export_csv_grid_dataseriesname.TabIndex = 0;
            this.label_export_csv_grid_dataseriesname.Text = "Data Series Name";
            // 
            // comboBox_export_csv_grid_dataseriesname
            // 
            this.comboBox_export_csv_grid_dataseriesname.FormattingEnabled = true;
            this.comboBox_export_csv_grid_dataseriesname.Location = new System.Drawing.Point(137, 10);
            this.comboBox_export_csv_grid_dataseriesname.Name = "comboBox_export_csv_grid_dataseriesname";
            this.comboBox_export_csv_grid_dataseriesname.Size = new System.Drawing.Size(370, 21);
            this.comboBox_export_csv_grid_dataseriesname.TabIndex = 1;
            this.comboBox_export_csv_grid_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_export_csv_grid_dataseriesname_SelectedIndexChanged);
            // 
            // label_export_csv_grid_select_series
            // 
            this.label_export_csv_grid_select_series.AutoSize = true;
            this.label_export_csv_grid_select_series.Location = new System.Drawing.Point(13, 46);
            this.label_export_csv_grid_select_series.Name = "label_export_csv_grid_select_series";
            this.label_export_csv_grid_select_series.Size = new System.Drawing.Size(118, 13);
            this.label_export_csv_grid_select_series.TabIndex = 2;
            this.label_export_csv_grid_select_series.Text = "Select Series To Export";
            // 
            // comboBox_export_csv_grid_select_series
            // 
            this.comboBox_export_csv_grid_select_series.FormattingEnabled = true;
            this.comboBox_export_csv_grid_select_series.Location = new System.Drawing.Point(138, 44);
            this.comboBox_export_csv_grid_select_series.Name = "comboBox_export_csv_grid_select_series";
            this.comboBox_export_csv_grid_select_series.Size = new System.Drawing.Size(369, 21);
            this.comboBox_export_csv_grid_select_series.TabIndex = 3;
            this.comboBox_export_csv_grid_select_series.SelectedIndexChanged += new System.EventHandler(this.comboBox_export_csv_grid_select_series_SelectedIndexChanged);
            // 
            // radioButton_export_csv_grid_vector
            // 
            this.radioButton_export_csv_grid_vector.AutoSize = true;
            this.radioButton_export_csv_grid_vector.Checked = true;
            this.radioButton_export_csv_grid_vector.Location = new System.Drawing.Point(6, 18);
            this.radioButton_export_csv_grid_vector.Name = "radioButton_export_csv_grid_vector";
            this.radioButton_export_csv_grid_vector.Size = new System.Drawing.Size(56, 17);
            this.radioButton_export_csv_grid_vector.TabIndex = 4;
            this.radioButton_export_csv_grid_vector.TabStop = true;
            this.radioButton_export_csv_grid_vector.Text = "Vector";
            this.radioButton_export_csv_grid_vector.UseVisualStyleBackColor = true;
            // 
            // radioButton_export_csv_grid_matrix
            // 
            this.radioButton_export_csv_grid_matrix.AutoSize = true;
            this.radioButton_export_csv_grid_matrix.Location = new System.Drawing.Point(6, 42);
            this.radioButton_export_csv_grid_matrix.Name = "radioButton_export_csv_grid_matrix";
            this.radioButton_export_csv_grid_matrix.Size = new System.Drawing.Size(53, 17);
            this.radioButton_export_csv_grid_matrix.TabIndex = 5;
            this.radioButton_export_csv_grid_matrix.Text = "Matrix";
            this.radioButton_export_csv_grid_matrix.UseVisualStyleBackColor = true;
            // 
            // groupBox_export_csv_grid_exportas
            // 
            this.groupBox_export_csv_grid_exportas.Controls.Add(this.radioButton_export_csv_grid_matrix);
            this.groupBox_export_csv_grid_exportas.Controls.Add(this.radioButton_export_csv_grid_vector);
            this.groupBox_export_csv_grid_exportas.Location = new System.Drawing.Point(16, 71);
            this.groupBox_export_csv_grid_exportas.Name = "groupBox_export_csv_grid_exportas";
            this.groupBox_export_csv_grid_exportas.Size = new System.Drawing.Size(132, 63);
            this.groupBox_export_csv_grid_exportas.TabIndex = 6;
            this.groupBox_export_csv_grid_exportas.TabStop = false;
            this.groupBox_export_csv_grid_exportas.Text = "Export as";
            // 
            // button_export_csv_grid_select_save_file
            // 
            this.button_export_csv_grid_select_save_file.Location = new System.Drawing.Point(395, 71);
            this.button_export_csv_grid_select_save_file.Name = "button_export_csv_grid_select_save_file";
            this.button_export_csv_grid_select_save_file.Size = new System.Drawing.Size(112, 23);
            this.button_export_csv_grid_select_save_file.TabIndex = 9;
            this.button_export_csv_grid_select_save_file.Text = "Select file to save";
            this.button_export_csv_grid_select_save_file.UseVisualStyleBackColor = true;
            this.button_export_csv_grid_select_save_file.Click += new System.EventHandler(this.button_export_csv_grid_select_save_file_Click);
            // 
            // button_export_csv_grid_close
            // 
            this.button_export_csv_grid_close.Location = new System.Drawing.Point(432, 113);
            this.button_export_csv_grid_close.Name = "button_export_csv_grid_close";
            this.button_export_csv_grid_close.Size = new System.Drawing.Size(75, 23);
            this.button_export_csv_grid_close.TabIndex = 10;
            this.button_export_csv_grid_close.Text = "Close";
            this.button_export_csv_grid_close.UseVisualStyleBackColor = true;
            this.button_export_csv_grid_close.Click += new System.EventHandler(this.button_export_csv_grid_close_Click);
            // 
            // Form_export_csv_grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 143);
            this.Controls.Add(this.button_export_csv_grid_close);
            this.Controls.Add(this.button_export_csv_grid_select_save_file);
            this.Controls.Add(this.groupBox_export_csv_grid_exportas);
            this.Controls.Add(this.comboBox_export_csv_grid_select_series);
            this.Controls.Add(this.label_export_csv_grid_select_series);
            this.Controls.Add(this.comboBox_export_csv_grid_dataseriesname);
            this.Controls.Add(this.label_export_csv_grid_dataseriesname);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_export_csv_grid";
            this.Text = "Export matrix to ASCII file";
           
            this.groupBox_export_csv_grid_exportas.ResumeLayout(false);
            this.groupBox_export_csv_grid_exportas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private Label label_export_csv_grid_dataseriesname;
        private ComboBox comboBox_export_csv_grid_dataseriesname;
        private Label label_export_csv_grid_select_series;
        private ComboBox comboBox_export_csv_grid_select_series;
        private RadioButton radioButton_export_csv_grid_vector;
        private RadioButton radioButton_export_csv_grid_matrix;
        private GroupBox groupBox_export_csv_grid_exportas;
        private Button button_export_csv_grid_select_save_file;
        private Button button_export_csv_grid_close;

        private Cdatamaster datamaster;
        private FormToolkit formtoolkit;

        private string dataseriesname;
        private string selectedseries;
        public Form_export_csv_grid(Cdatamaster datamasterToUse, string dataseriesnameToUse, FormToolkit formtoolkitToUse)
        {

            InitializeComponent();

            datamaster = datamasterToUse;
            dataseriesname = dataseriesnameToUse;
            formtoolkit = formtoolkitToUse;

            fill_combobox_with_datatablenames_export_csv_grid();
            comboBox_export_csv_grid_dataseriesname.Text = dataseriesname;
            comboBox_export_csv_grid_dataseriesname.SelectedText = dataseriesname.ToString();

            fill_combobox_with_datatablenames_export_csv_grid_seriesnames();
            comboBox_export_csv_grid_select_series.SelectedText = dataseriesname.ToString();
            selectedseries = dataseriesname;


        }

        public void fill_combobox_with_datatablenames_export_csv_grid()
        {
         
            comboBox_export_csv_grid_dataseriesname.Items.Clear();

            foreach (System.Data.DataRow r in datamaster.Tables["sites"].Rows)
            {
                comboBox_export_csv_grid_dataseriesname.Items.Add(r["SiteID"].ToString());
            }
        }

        public void fill_combobox_with_datatablenames_export_csv_grid_seriesnames()
        {
            comboBox_export_csv_grid_select_series.Items.Clear();

            foreach (System.Data.DataTable t in datamaster.Tables)
            {
                if (t.TableName != "sites" & t.TableName != "preprocess" & t.TableName != "stationarity" & t.TableName != "Fourier" & t.TableName != "SSA" & t.TableName != "EOF" & t.TableName != "Regression" & t.TableName!="AR" & t.TableName != "ProjectionSum" & t.TableName != "Projection" && t.TableName.Length >= dataseriesname.Length && t.TableName.Substring(0, dataseriesname.Length) == dataseriesname)
                {
                    comboBox_export_csv_grid_select_series.Items.Add(t.TableName);

                }
            }
        }


        private void comboBox_export_csv_grid_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataseriesname = comboBox_export_csv_grid_dataseriesname.SelectedItem.ToString();
            fill_combobox_with_datatablenames_export_csv_grid_seriesnames();
            comboBox_export_csv_grid_select_series.SelectedItem = dataseriesname;
        }

        private void button_export_csv_grid_select_save_file_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "csv";
            saveFileDialog.Filter = "Save File (*.csv)| *.csv";
            saveFileDialog.Title = "Save File";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (radioButton_export_csv_grid_matrix.Checked)
                {
                    formtoolkit.write_2D_array_string_csv(formtoolkit.get_stringArray_from_datatable(datamaster, selectedseries), saveFileDialog.FileName);
                }
                else
                {
                    double[] temp = formtoolkit.get_oneColArray_from_datatable(datamaster, selectedseries, 0);

                    formtoolkit.write_1D_results_double(temp, saveFileDialog.FileName);
                }
            }

        }

        private void comboBox_export_csv_grid_select_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedseries = comboBox_export_csv_grid_select_series.Text;
        }

        private void button_export_csv_grid_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
