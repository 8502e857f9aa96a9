namespace Climate_toolkit
{
    partial class Form_export_csv_vector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_export_csv_vector));
            this.comboBox_export_csv_vector_dataseriesname = new System.Windows.Forms.ComboBox();
            this.label_export_csv_vector_dataseriesname = new System.Windows.Forms.Label();
            this.label_export_csv_vector_selectseries = new System.Windows.Forms.Label();
            this.comboBox_export_csv_vector_selectseries = new System.Windows.Forms.ComboBox();
            this.button_export_csv_vector_selectfile = new System.Windows.Forms.Button();
            this.button_export_csv_vector_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_export_csv_vector_dataseriesname
            // 
            this.comboBox_export_csv_vector_dataseriesname.FormattingEnabled = true;
            this.comboBox_export_csv_vector_dataseriesname.Location = new System.Drawing.Point(137, 10);
            this.comboBox_export_csv_vector_dataseriesname.Name = "comboBox_export_csv_vector_dataseriesname";
            this.comboBox_export_csv_vector_dataseriesname.Size = new System.Drawing.Size(370, 21);
            this.comboBox_export_csv_vector_dataseriesname.TabIndex = 0;
            this.comboBox_export_csv_vector_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_export_csv_vector_dataseriesname_SelectedIndexChanged);
            // 
            // label_export_csv_vector_dataseriesname
            // 
            this.label_export_csv_vector_dataseriesname.AutoSize = true;
            this.label_export_csv_vector_dataseriesname.Location = new System.Drawing.Point(13, 13);
            this.label_export_csv_vector_dataseriesname.Name = "label_export_csv_vector_dataseriesname";
            this.label_export_csv_vector_dataseriesname.Size = new System.Drawing.Size(93, 13);
            this.label_export_csv_vector_dataseriesname.TabIndex = 1;
            this.label_export_csv_vector_dataseriesname.Text = "Data Series Name";
            // 
            // label_export_csv_vector_selectseries
            // 
            this.label_export_csv_vector_selectseries.AutoSize = true;
            this.label_export_csv_vector_selectseries.Location = new System.Drawing.Point(13, 46);
            this.label_export_csv_vector_selectseries.Name = "label_export_csv_vector_selectseries";
            this.label_export_csv_vector_selectseries.Size = new System.Drawing.Size(72, 13);
            this.label_export_csv_vector_selectseries.TabIndex = 2;
            this.label_export_csv_vector_selectseries.Text = "Select Output";
            // 
            // comboBox_export_csv_vector_selectseries
            // 
            this.comboBox_export_csv_vector_selectseries.Enabled = false;
            this.comboBox_export_csv_vector_selectseries.FormattingEnabled = true;
            this.comboBox_export_csv_vector_selectseries.Location = new System.Drawing.Point(138, 44);
            this.comboBox_export_csv_vector_selectseries.Name = "comboBox_export_csv_vector_selectseries";
            this.comboBox_export_csv_vector_selectseries.Size = new System.Drawing.Size(370, 21);
            this.comboBox_export_csv_vector_selectseries.TabIndex = 3;
            this.comboBox_export_csv_vector_selectseries.SelectedIndexChanged += new System.EventHandler(this.comboBox_export_csv_vector_selectseries_SelectedIndexChanged);
            // 
            // button_export_csv_vector_selectfile
            // 
            this.button_export_csv_vector_selectfile.Location = new System.Drawing.Point(395, 71);
            this.button_export_csv_vector_selectfile.Name = "button_export_csv_vector_selectfile";
            this.button_export_csv_vector_selectfile.Size = new System.Drawing.Size(112, 23);
            this.button_export_csv_vector_selectfile.TabIndex = 4;
            this.button_export_csv_vector_selectfile.Text = "Select file to save";
            this.button_export_csv_vector_selectfile.UseVisualStyleBackColor = true;
            this.button_export_csv_vector_selectfile.Click += new System.EventHandler(this.button_export_csv_vector_selectfile_Click);
            // 
            // button_export_csv_vector_close
            // 
            this.button_export_csv_vector_close.Location = new System.Drawing.Point(432, 113);
            this.button_export_csv_vector_close.Name = "button_export_csv_vector_close";
            this.button_export_csv_vector_close.Size = new System.Drawing.Size(75, 23);
            this.button_export_csv_vector_close.TabIndex = 5;
            this.button_export_csv_vector_close.Text = "Close";
            this.button_export_csv_vector_close.UseVisualStyleBackColor = true;
            this.button_export_csv_vector_close.Click += new System.EventHandler(this.button_export_csv_vector_close_Click);
            // 
            // Form_export_csv_vector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 143);
            this.Controls.Add(this.button_export_csv_vector_close);
            this.Controls.Add(this.button_export_csv_vector_selectfile);
            this.Controls.Add(this.comboBox_export_csv_vector_selectseries);
            this.Controls.Add(this.label_export_csv_vector_selectseries);
            this.Controls.Add(this.label_export_csv_vector_dataseriesname);
            this.Controls.Add(this.comboBox_export_csv_vector_dataseriesname);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_export_csv_vector";
            this.Text = "Export vector to ASCII file";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_export_csv_vector_dataseriesname;
        private System.Windows.Forms.Label label_export_csv_vector_dataseriesname;
        private System.Windows.Forms.Label label_export_csv_vector_selectseries;
        private System.Windows.Forms.ComboBox comboBox_export_csv_vector_selectseries;
        private System.Windows.Forms.Button button_export_csv_vector_selectfile;
        private System.Windows.Forms.Button button_export_csv_vector_close;
    }
}
