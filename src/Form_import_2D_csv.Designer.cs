namespace Climate_toolkit
{
    partial class Form_import_2D_csv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_import_2D_csv));
            this.label_import_2D_csv_filename = new System.Windows.Forms.Label();
            this.textBox_import_2D_csv_filename = new System.Windows.Forms.TextBox();
            this.button_import_2D_csv_browse = new System.Windows.Forms.Button();
            this.label_import_2D_csv_dim1 = new System.Windows.Forms.Label();
            this.textBox_import_2D_csv_dim1 = new System.Windows.Forms.TextBox();
            this.label_import_2D_csv_dim2 = new System.Windows.Forms.Label();
            this.textBox_import_2D_csv_dim2 = new System.Windows.Forms.TextBox();
            this.label_import_2D_csv_dataseriesname = new System.Windows.Forms.Label();
            this.textBox_import_2D_csv_dataseriesname = new System.Windows.Forms.TextBox();
            this.label_import_2D_csv_message = new System.Windows.Forms.Label();
            this.button_import_2D_csv_OK = new System.Windows.Forms.Button();
            this.button_import_2D_csv_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_import_2D_csv_filename
            // 
            this.label_import_2D_csv_filename.AutoSize = true;
            this.label_import_2D_csv_filename.Location = new System.Drawing.Point(12, 16);
            this.label_import_2D_csv_filename.Name = "label_import_2D_csv_filename";
            this.label_import_2D_csv_filename.Size = new System.Drawing.Size(83, 13);
            this.label_import_2D_csv_filename.TabIndex = 0;
            this.label_import_2D_csv_filename.Text = "Text file to load:";
            // 
            // textBox_import_2D_csv_filename
            // 
            this.textBox_import_2D_csv_filename.Location = new System.Drawing.Point(101, 12);
            this.textBox_import_2D_csv_filename.Name = "textBox_import_2D_csv_filename";
            this.textBox_import_2D_csv_filename.ReadOnly = true;
            this.textBox_import_2D_csv_filename.Size = new System.Drawing.Size(292, 20);
            this.textBox_import_2D_csv_filename.TabIndex = 1;
            // 
            // button_import_2D_csv_browse
            // 
            this.button_import_2D_csv_browse.Location = new System.Drawing.Point(399, 11);
            this.button_import_2D_csv_browse.Name = "button_import_2D_csv_browse";
            this.button_import_2D_csv_browse.Size = new System.Drawing.Size(108, 22);
            this.button_import_2D_csv_browse.TabIndex = 2;
            this.button_import_2D_csv_browse.Text = "Browse";
            this.button_import_2D_csv_browse.UseVisualStyleBackColor = true;
            this.button_import_2D_csv_browse.Click += new System.EventHandler(this.button_import_2D_csv_browse_Click);
            // 
            // label_import_2D_csv_dim1
            // 
            this.label_import_2D_csv_dim1.AutoSize = true;
            this.label_import_2D_csv_dim1.Location = new System.Drawing.Point(12, 49);
            this.label_import_2D_csv_dim1.Name = "label_import_2D_csv_dim1";
            this.label_import_2D_csv_dim1.Size = new System.Drawing.Size(180, 13);
            this.label_import_2D_csv_dim1.TabIndex = 3;
            this.label_import_2D_csv_dim1.Text = "Dim1: cells in x (west to east)";
            // 
            // textBox_import_2D_csv_dim1
            // 
            this.textBox_import_2D_csv_dim1.Location = new System.Drawing.Point(200, 46);
            this.textBox_import_2D_csv_dim1.Name = "textBox_import_2D_csv_dim1";
            this.textBox_import_2D_csv_dim1.Size = new System.Drawing.Size(76, 20);
            this.textBox_import_2D_csv_dim1.TabIndex = 4;
            // 
            // label_import_2D_csv_dim2
            // 
            this.label_import_2D_csv_dim2.AutoSize = true;
            this.label_import_2D_csv_dim2.Location = new System.Drawing.Point(12, 75);
            this.label_import_2D_csv_dim2.Name = "label_import_2D_csv_dim2";
            this.label_import_2D_csv_dim2.Size = new System.Drawing.Size(180, 13);
            this.label_import_2D_csv_dim2.TabIndex = 5;
            this.label_import_2D_csv_dim2.Text = "Dim2: cells in y (south to north)";
            // 
            // textBox_import_2D_csv_dim2
            // 
            this.textBox_import_2D_csv_dim2.Location = new System.Drawing.Point(200, 72);
            this.textBox_import_2D_csv_dim2.Name = "textBox_import_2D_csv_dim2";
            this.textBox_import_2D_csv_dim2.Size = new System.Drawing.Size(76, 20);
            this.textBox_import_2D_csv_dim2.TabIndex = 6;
            // 
            // label_import_2D_csv_dataseriesname
            // 
            this.label_import_2D_csv_dataseriesname.AutoSize = true;
            this.label_import_2D_csv_dataseriesname.Location = new System.Drawing.Point(12, 105);
            this.label_import_2D_csv_dataseriesname.Name = "label_import_2D_csv_dataseriesname";
            this.label_import_2D_csv_dataseriesname.Size = new System.Drawing.Size(96, 13);
            this.label_import_2D_csv_dataseriesname.TabIndex = 7;
            this.label_import_2D_csv_dataseriesname.Text = "Data Series Name:";
            // 
            // textBox_import_2D_csv_dataseriesname
            // 
            this.textBox_import_2D_csv_dataseriesname.Location = new System.Drawing.Point(114, 101);
            this.textBox_import_2D_csv_dataseriesname.Name = "textBox_import_2D_csv_dataseriesname";
            this.textBox_import_2D_csv_dataseriesname.Size = new System.Drawing.Size(221, 20);
            this.textBox_import_2D_csv_dataseriesname.TabIndex = 8;
            // 
            // label_import_2D_csv_message
            // 
            this.label_import_2D_csv_message.Location = new System.Drawing.Point(12, 130);
            this.label_import_2D_csv_message.Name = "label_import_2D_csv_message";
            this.label_import_2D_csv_message.Size = new System.Drawing.Size(495, 30);
            this.label_import_2D_csv_message.TabIndex = 9;
            this.label_import_2D_csv_message.Text = "One value per line: x fastest, then y, then time. Time steps = values / (Dim1 x Dim2).";
            // 
            // button_import_2D_csv_OK
            // 
            this.button_import_2D_csv_OK.Location = new System.Drawing.Point(341, 168);
            this.button_import_2D_csv_OK.Name = "button_import_2D_csv_OK";
            this.button_import_2D_csv_OK.Size = new System.Drawing.Size(75, 23);
            this.button_import_2D_csv_OK.TabIndex = 10;
            this.button_import_2D_csv_OK.Text = "OK";
            this.button_import_2D_csv_OK.UseVisualStyleBackColor = true;
            this.button_import_2D_csv_OK.Click += new System.EventHandler(this.button_import_2D_csv_OK_Click);
            // 
            // button_import_2D_csv_cancel
            // 
            this.button_import_2D_csv_cancel.Location = new System.Drawing.Point(432, 168);
            this.button_import_2D_csv_cancel.Name = "button_import_2D_csv_cancel";
            this.button_import_2D_csv_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_import_2D_csv_cancel.TabIndex = 11;
            this.button_import_2D_csv_cancel.Text = "Cancel";
            this.button_import_2D_csv_cancel.UseVisualStyleBackColor = true;
            this.button_import_2D_csv_cancel.Click += new System.EventHandler(this.button_import_2D_csv_cancel_Click);
            // 
            // Form_import_2D_csv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 203);
            this.Controls.Add(this.button_import_2D_csv_cancel);
            this.Controls.Add(this.button_import_2D_csv_OK);
            this.Controls.Add(this.label_import_2D_csv_message);
            this.Controls.Add(this.textBox_import_2D_csv_dataseriesname);
            this.Controls.Add(this.label_import_2D_csv_dataseriesname);
            this.Controls.Add(this.textBox_import_2D_csv_dim2);
            this.Controls.Add(this.label_import_2D_csv_dim2);
            this.Controls.Add(this.textBox_import_2D_csv_dim1);
            this.Controls.Add(this.label_import_2D_csv_dim1);
            this.Controls.Add(this.button_import_2D_csv_browse);
            this.Controls.Add(this.textBox_import_2D_csv_filename);
            this.Controls.Add(this.label_import_2D_csv_filename);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_import_2D_csv";
            this.Text = "Import gridded time series (vector format)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_import_2D_csv_filename;
        private System.Windows.Forms.TextBox textBox_import_2D_csv_filename;
        private System.Windows.Forms.Button button_import_2D_csv_browse;
        private System.Windows.Forms.Label label_import_2D_csv_dim1;
        private System.Windows.Forms.TextBox textBox_import_2D_csv_dim1;
        private System.Windows.Forms.Label label_import_2D_csv_dim2;
        private System.Windows.Forms.TextBox textBox_import_2D_csv_dim2;
        private System.Windows.Forms.Label label_import_2D_csv_dataseriesname;
        private System.Windows.Forms.TextBox textBox_import_2D_csv_dataseriesname;
        private System.Windows.Forms.Label label_import_2D_csv_message;
        private System.Windows.Forms.Button button_import_2D_csv_OK;
        private System.Windows.Forms.Button button_import_2D_csv_cancel;
    }
}
