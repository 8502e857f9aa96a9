namespace Climate_toolkit
{
    partial class AboutBox1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox1));
            this.label_about_title = new System.Windows.Forms.Label();
            this.label_about_version = new System.Windows.Forms.Label();
            this.textBox_about_description = new System.Windows.Forms.TextBox();
            this.button_about_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_about_title
            // 
            this.label_about_title.AutoSize = true;
            this.label_about_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label_about_title.Location = new System.Drawing.Point(12, 12);
            this.label_about_title.Name = "label_about_title";
            this.label_about_title.Size = new System.Drawing.Size(40, 17);
            this.label_about_title.TabIndex = 0;
            this.label_about_title.Text = "Title";
            // 
            // label_about_version
            // 
            this.label_about_version.AutoSize = true;
            this.label_about_version.Location = new System.Drawing.Point(12, 38);
            this.label_about_version.Name = "label_about_version";
            this.label_about_version.Size = new System.Drawing.Size(42, 13);
            this.label_about_version.TabIndex = 1;
            this.label_about_version.Text = "Version";
            // 
            // textBox_about_description
            // 
            this.textBox_about_description.Location = new System.Drawing.Point(12, 62);
            this.textBox_about_description.Multiline = true;
            this.textBox_about_description.Name = "textBox_about_description";
            this.textBox_about_description.ReadOnly = true;
            this.textBox_about_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_about_description.Size = new System.Drawing.Size(360, 120);
            this.textBox_about_description.TabIndex = 2;
            this.textBox_about_description.TabStop = false;
            // 
            // button_about_OK
            // 
            this.button_about_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_about_OK.Location = new System.Drawing.Point(297, 192);
            this.button_about_OK.Name = "button_about_OK";
            this.button_about_OK.Size = new System.Drawing.Size(75, 23);
            this.button_about_OK.TabIndex = 3;
            this.button_about_OK.Text = "OK";
            this.button_about_OK.UseVisualStyleBackColor = true;
            this.button_about_OK.Click += new System.EventHandler(this.button_about_OK_Click);
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.button_about_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_about_OK;
            this.ClientSize = new System.Drawing.Size(384, 227);
            this.Controls.Add(this.button_about_OK);
            this.Controls.Add(this.textBox_about_description);
            this.Controls.Add(this.label_about_version);
            this.Controls.Add(this.label_about_title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_about_title;
        private System.Windows.Forms.Label label_about_version;
        private System.Windows.Forms.TextBox textBox_about_description;
        private System.Windows.Forms.Button button_about_OK;
    }
}
