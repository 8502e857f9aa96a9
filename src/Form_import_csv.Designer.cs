namespace Climate_toolkit
{
    partial class Form_import_csv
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_import_csv));
            this.label_import_csv_filename = new System.Windows.Forms.Label();
            this.textBox_import_csv_filename = new System.Windows.Forms.TextBox();
            this.button_import_csv_browse = new System.Windows.Forms.Button();
            this.checkBox_import_csv_header = new System.Windows.Forms.CheckBox();
            this.dataGridView_import_csv_preview = new System.Windows.Forms.DataGridView();
            this.label_import_csv_dataseriesname = new System.Windows.Forms.Label();
            this.textBox_import_csv_dataseriesname = new System.Windows.Forms.TextBox();
            this.button_import_csv_OK = new System.Windows.Forms.Button();
            this.button_import_csv_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_import_csv_preview)).BeginInit();
            this.SuspendLayout();
            // 
            // label_import_csv_filename
            // 
            this.label_import_csv_filename.AutoSize = true;
            this.label_import_csv_filename.Location = new System.Drawing.Point(12, 16);
            this.label_import_csv_filename.Name = "label_import_csv_filename";
            this.label_import_csv_filename.Size = new System.Drawing.Size(83, 13);
            this.label_import_csv_filename.TabIndex = 0;
            this.label_import_csv_filename.Text = "Text file to load:";
            // 
            // textBox_import_csv_filename
            // 
            this.textBox_import_csv_filename.Location = new System.Drawing.Point(101, 12);
            this.textBox_import_csv_filename.Name = "textBox_import_csv_filename";
            this.textBox_import_csv_filename.ReadOnly = true;
            this.textBox_import_csv_filename.Size = new System.Drawing.Size(292, 20);
            this.textBox_import_csv_filename.TabIndex = 1;
            // 
            // button_import_csv_browse
            // 
            this.button_import_csv_browse.Location = new System.Drawing.Point(399, 11);
            this.button_import_csv_browse.Name = "button_import_csv_browse";
            this.button_import_csv_browse.Size = new System.Drawing.Size(108, 22);
            this.button_import_csv_browse.TabIndex = 2;
            this.button_import_csv_browse.Text = "Browse";
            this.button_import_csv_browse.UseVisualStyleBackColor = true;
            this.button_import_csv_browse.Click += new System.EventHandler(this.button_import_csv_browse_Click);
            // 
            // checkBox_import_csv_header
            // 
            this.checkBox_import_csv_header.AutoSize = true;
            this.checkBox_import_csv_header.Location = new System.Drawing.Point(15, 44);
            this.checkBox_import_csv_header.Name = "checkBox_import_csv_header";
            this.checkBox_import_csv_header.Size = new System.Drawing.Size(156, 17);
            this.checkBox_import_csv_header.TabIndex = 3;
            this.checkBox_import_csv_header.Text = "First row has column names";
            this.checkBox_import_csv_header.UseVisualStyleBackColor = true;
            this.checkBox_import_csv_header.CheckedChanged += new System.EventHandler(this.checkBox_import_csv_header_CheckedChanged);
            // 
            // dataGridView_import_csv_preview
            // 
            this.dataGridView_import_csv_preview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_import_csv_preview.Location = new System.Drawing.Point(12, 70);
            this.dataGridView_import_csv_preview.Name = "dataGridView_import_csv_preview";
            this.dataGridView_import_csv_preview.ReadOnly = true;
            this.dataGridView_import_csv_preview.Size = new System.Drawing.Size(495, 270);
            this.dataGridView_import_csv_preview.TabIndex = 4;
            // 
            // label_import_csv_dataseriesname
            // 
            this.label_import_csv_dataseriesname.AutoSize = true;
            this.label_import_csv_dataseriesname.Location = new System.Drawing.Point(12, 369);
            this.label_import_csv_dataseriesname.Name = "label_import_csv_dataseriesname";
            this.label_import_csv_dataseriesname.Size = new System.Drawing.Size(96, 13);
            this.label_import_csv_dataseriesname.TabIndex = 5;
            this.label_import_csv_dataseriesname.Text = "Data Series Name:";
            // 
            // textBox_import_csv_dataseriesname
            // 
            this.textBox_import_csv_dataseriesname.Location = new System.Drawing.Point(114, 365);
            this.textBox_import_csv_dataseriesname.Name = "textBox_import_csv_dataseriesname";
            this.textBox_import_csv_dataseriesname.Size = new System.Drawing.Size(221, 20);
            this.textBox_import_csv_dataseriesname.TabIndex = 6;
            // 
            // button_import_csv_OK
            // 
            this.button_import_csv_OK.Location = new System.Drawing.Point(341, 363);
            this.button_import_csv_OK.Name = "button_import_csv_OK";
            this.button_import_csv_OK.Size = new System.Drawing.Size(75, 23);
            this.button_import_csv_OK.TabIndex = 7;
            this.button_import_csv_OK.Text = "OK";
            this.button_import_csv_OK.UseVisualStyleBackColor = true;
            this.button_import_csv_OK.Click += new System.EventHandler(this.button_import_csv_OK_Click);
            // 
            // button_import_csv_cancel
            // 
            this.button_import_csv_cancel.Location = new System.Drawing.Point(432, 363);
            this.button_import_csv_cancel.Name = "button_import_csv_cancel";
            this.button_import_csv_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_import_csv_cancel.TabIndex = 8;
            this.button_import_csv_cancel.Text = "Cancel";
            this.button_import_csv_cancel.UseVisualStyleBackColor = true;
            this.button_import_csv_cancel.Click += new System.EventHandler(this.button_import_csv_cancel_Click);
            // 
            // Form_import_csv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 398);
            this.Controls.Add(this.button_import_csv_cancel);
            this.Controls.Add(this.button_import_csv_OK);
            this.Controls.Add(this.textBox_import_csv_dataseriesname);
            this.Controls.Add(this.label_import_csv_dataseriesname);
            this.Controls.Add(this.dataGridView_import_csv_preview);
            this.Controls.Add(this.checkBox_import_csv_header);
            this.Controls.Add(this.button_import_csv_browse);
            this.Controls.Add(this.textBox_import_csv_filename);
            this.Controls.Add(this.label_import_csv_filename);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_import_csv";
            this.Text = "Import time series from text file";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_import_csv_preview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_import_csv_filename;
        private System.Windows.Forms.TextBox textBox_import_csv_filename;
        private System.Windows.Forms.Button button_import_csv_browse;
        private System.Windows.Forms.CheckBox checkBox_import_csv_header;
        private System.Windows.Forms.DataGridView dataGridView_import_csv_preview;
        private System.Windows.Forms.Label label_import_csv_dataseriesname;
        private System.Windows.Forms.TextBox textBox_import_csv_dataseriesname;
        private System.Windows.Forms.Button button_import_csv_OK;
        private System.Windows.Forms.Button button_import_csv_cancel;
    }
}
