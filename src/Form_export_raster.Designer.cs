namespace Climate_toolkit
{
    partial class Form_export_raster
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_export_raster));
            this.button_export_raster_close = new System.Windows.Forms.Button();
            this.button_export_raster_select_save_file = new System.Windows.Forms.Button();
            this.comboBox_export_raster_select_series = new System.Windows.Forms.ComboBox();
            this.label_export_csv_grid_select_series = new System.Windows.Forms.Label();
            this.comboBox_export_raster_dataseriesname = new System.Windows.Forms.ComboBox();
            this.label_export_csv_grid_dataseriesname = new System.Windows.Forms.Label();
            this.textBox_export_raster_xllcorner = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_export_raster_yllcorner = new System.Windows.Forms.TextBox();
            this.textBox_export_raster_cellsize = new System.Windows.Forms.TextBox();
            this.textBox_export_raster_nodata = new System.Windows.Forms.TextBox();
            this.groupBox_export_raster_header = new System.Windows.Forms.GroupBox();
            this.groupBox_export_raster_header.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_export_raster_close
            // 
            this.button_export_raster_close.Location = new System.Drawing.Point(432, 171);
            this.button_export_raster_close.Name = "button_export_raster_close";
            this.button_export_raster_close.Size = new System.Drawing.Size(75, 23);
            this.button_export_raster_close.TabIndex = 16;
            this.button_export_raster_close.Text = "Close";
            this.button_export_raster_close.UseVisualStyleBackColor = true;
            this.button_export_raster_close.Click += new System.EventHandler(this.button_export_raster_close_Click);
            // 
            // button_export_raster_select_save_file
            // 
            this.button_export_raster_select_save_file.Location = new System.Drawing.Point(395, 83);
            this.button_export_raster_select_save_file.Name = "button_export_raster_select_save_file";
            this.button_export_raster_select_save_file.Size = new System.Drawing.Size(112, 23);
            this.button_export_raster_select_save_file.TabIndex = 15;
            this.button_export_raster_select_save_file.Text = "Select file to save";
            this.button_export_raster_select_save_file.UseVisualStyleBackColor = true;
            this.button_export_raster_select_save_file.Click += new System.EventHandler(this.button_export_raster_select_save_file_Click);
            // 
            // comboBox_export_raster_select_series
            // 
            this.comboBox_export_raster_select_series.Enabled = false;
            this.comboBox_export_raster_select_series.FormattingEnabled = true;
            this.comboBox_export_raster_select_series.Location = new System.Drawing.Point(138, 45);
            this.comboBox_export_raster_select_series.Name = "comboBox_export_raster_select_series";
            this.comboBox_export_raster_select_series.Size = new System.Drawing.Size(369, 21);
            this.comboBox_export_raster_select_series.TabIndex = 14;
            this.comboBox_export_raster_select_series.SelectedIndexChanged += new System.EventHandler(this.comboBox_export_raster_select_series_SelectedIndexChanged);
            // 
            // label_export_csv_grid_select_series
            // 
            this.label_export_csv_grid_select_series.AutoSize = true;
            this.label_export_csv_grid_select_series.Location = new System.Drawing.Point(13, 47);
            this.label_export_csv_grid_select_series.Name = "label_export_csv_grid_select_series";
            this.label_export_csv_grid_select_series.Size = new System.Drawing.Size(118, 13);
            this.label_export_csv_grid_select_series.TabIndex = 13;
            this.label_export_csv_grid_select_series.Text = "Select Series To Export";
            // 
            // comboBox_export_raster_dataseriesname
            // 
            this.comboBox_export_raster_dataseriesname.FormattingEnabled = true;
            this.comboBox_export_raster_dataseriesname.Location = new System.Drawing.Point(137, 11);
            this.comboBox_export_raster_dataseriesname.Name = "comboBox_export_raster_dataseriesname";
            this.comboBox_export_raster_dataseriesname.Size = new System.Drawing.Size(370, 21);
            this.comboBox_export_raster_dataseriesname.TabIndex = 12;
            this.comboBox_export_raster_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_export_raster_dataseriesname_SelectedIndexChanged);
            // 
            // label_export_csv_grid_dataseriesname
            // 
            this.label_export_csv_grid_dataseriesname.AutoSize = true;
            this.label_export_csv_grid_dataseriesname.Location = new System.Drawing.Point(13, 14);
            this.label_export_csv_grid_dataseriesname.Name = "label_export_csv_grid_dataseriesname";
            this.label_export_csv_grid_dataseriesname.Size = new System.Drawing.Size(93, 13);
            this.label_export_csv_grid_dataseriesname.TabIndex = 11;
            this.label_export_csv_grid_dataseriesname.Text = "Data Series Name";
            // 
            // textBox_export_raster_xllcorner
            // 
            this.textBox_export_raster_xllcorner.Location = new System.Drawing.Point(179, 18);
            this.textBox_export_raster_xllcorner.Name = "textBox_export_raster_xllcorner";
            this.textBox_export_raster_xllcorner.Size = new System.Drawing.Size(100, 20);
            this.textBox_export_raster_xllcorner.TabIndex = 17;
            this.textBox_export_raster_xllcorner.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_export_raster_xllcorner_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "X coordinate at lower left corner";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Y coordinate at lower left corner";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Cell size";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "NODATA value";
            // 
            // textBox_export_raster_yllcorner
            // 
            this.textBox_export_raster_yllcorner.Location = new System.Drawing.Point(179, 45);
            this.textBox_export_raster_yllcorner.Name = "textBox_export_raster_yllcorner";
            this.textBox_export_raster_yllcorner.Size = new System.Drawing.Size(100, 20);
            this.textBox_export_raster_yllcorner.TabIndex = 22;
            this.textBox_export_raster_yllcorner.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_export_raster_yllcorner_Validating);
            // 
            // textBox_export_raster_cellsize
            // 
            this.textBox_export_raster_cellsize.Location = new System.Drawing.Point(179, 72);
            this.textBox_export_raster_cellsize.Name = "textBox_export_raster_cellsize";
            this.textBox_export_raster_cellsize.Size = new System.Drawing.Size(100, 20);
            this.textBox_export_raster_cellsize.TabIndex = 23;
            this.textBox_export_raster_cellsize.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_export_raster_cellsize_Validating);
            // 
            // textBox_export_raster_nodata
            // 
            this.textBox_export_raster_nodata.Location = new System.Drawing.Point(179, 99);
            this.textBox_export_raster_nodata.Name = "textBox_export_raster_nodata";
            this.textBox_export_raster_nodata.Size = new System.Drawing.Size(100, 20);
            this.textBox_export_raster_nodata.TabIndex = 24;
            this.textBox_export_raster_nodata.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_export_raster_NODATAvalue_Validating);
            // 
            // groupBox_export_raster_header
            // 
            this.groupBox_export_raster_header.Controls.Add(this.textBox_export_raster_nodata);
            this.groupBox_export_raster_header.Controls.Add(this.label3);
            this.groupBox_export_raster_header.Controls.Add(this.label4);
            this.groupBox_export_raster_header.Controls.Add(this.label2);
            this.groupBox_export_raster_header.Controls.Add(this.textBox_export_raster_xllcorner);
            this.groupBox_export_raster_header.Controls.Add(this.label1);
            this.groupBox_export_raster_header.Controls.Add(this.textBox_export_raster_cellsize);
            this.groupBox_export_raster_header.Controls.Add(this.textBox_export_raster_yllcorner);
            this.groupBox_export_raster_header.Location = new System.Drawing.Point(16, 72);
            this.groupBox_export_raster_header.Name = "groupBox_export_raster_header";
            this.groupBox_export_raster_header.Size = new System.Drawing.Size(311, 128);
            this.groupBox_export_raster_header.TabIndex = 25;
            this.groupBox_export_raster_header.TabStop = false;
            this.groupBox_export_raster_header.Text = "Raster header";
            // 
            // Form_export_raster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 203);
            this.Controls.Add(this.groupBox_export_raster_header);
            this.Controls.Add(this.button_export_raster_close);
            this.Controls.Add(this.button_export_raster_select_save_file);
            this.Controls.Add(this.comboBox_export_raster_select_series);
            this.Controls.Add(this.label_export_csv_grid_select_series);
            this.Controls.Add(this.comboBox_export_raster_dataseriesname);
            this.Controls.Add(this.label_export_csv_grid_dataseriesname);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_export_raster";
            this.Text = "Export raster";
            this.groupBox_export_raster_header.ResumeLayout(false);
            this.groupBox_export_raster_header.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_export_raster_close;
        private System.Windows.Forms.Button button_export_raster_select_save_file;
        private System.Windows.Forms.ComboBox comboBox_export_raster_select_series;
        private System.Windows.Forms.Label label_export_csv_grid_select_series;
        private System.Windows.Forms.ComboBox comboBox_export_raster_dataseriesname;
        private System.Windows.Forms.Label label_export_csv_grid_dataseriesname;
        private System.Windows.Forms.TextBox textBox_export_raster_xllcorner;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_export_raster_yllcorner;
        private System.Windows.Forms.TextBox textBox_export_raster_cellsize;
        private System.Windows.Forms.TextBox textBox_export_raster_nodata;
        private System.Windows.Forms.GroupBox groupBox_export_raster_header;
    }
}
