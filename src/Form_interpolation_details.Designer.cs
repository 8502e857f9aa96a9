namespace Climate_toolkit
{
    partial class Form_interpolation_details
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_interpolation_details));
            this.groupBox_cubic_spline_interp_details = new System.Windows.Forms.GroupBox();
            this.radioButton_define_points = new System.Windows.Forms.RadioButton();
            this.radioButton_load_points = new System.Windows.Forms.RadioButton();
            this.textBox_define_points_end_date = new System.Windows.Forms.TextBox();
            this.textBox_define_points_start_date = new System.Windows.Forms.TextBox();
            this.label_cubic_spline_enddate = new System.Windows.Forms.Label();
            this.label_cubic_spline_startdate = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_filetoload = new System.Windows.Forms.Label();
            this.groupBox_uniform_intervals = new System.Windows.Forms.GroupBox();
            this.textBox_define_points_number_points = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_calculate_interpolation = new System.Windows.Forms.Button();
            this.dataGridView_inpolationpoints = new System.Windows.Forms.DataGridView();
            this.ColumnInterpolationpoints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_viewinterpolationpoints = new System.Windows.Forms.Button();
            this.groupBox_cubic_spline_interp_details.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_uniform_intervals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_inpolationpoints)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_cubic_spline_interp_details
            // 
            this.groupBox_cubic_spline_interp_details.Controls.Add(this.radioButton_define_points);
            this.groupBox_cubic_spline_interp_details.Controls.Add(this.radioButton_load_points);
            this.groupBox_cubic_spline_interp_details.Location = new System.Drawing.Point(17, 12);
            this.groupBox_cubic_spline_interp_details.Name = "groupBox_cubic_spline_interp_details";
            this.groupBox_cubic_spline_interp_details.Size = new System.Drawing.Size(295, 52);
            this.groupBox_cubic_spline_interp_details.TabIndex = 1;
            this.groupBox_cubic_spline_interp_details.TabStop = false;
            this.groupBox_cubic_spline_interp_details.Text = "Describe points on which to interpolate";
            // 
            // radioButton_define_points
            // 
            this.radioButton_define_points.AutoSize = true;
            this.radioButton_define_points.Checked = true;
            this.radioButton_define_points.Location = new System.Drawing.Point(17, 19);
            this.radioButton_define_points.Name = "radioButton_define_points";
            this.radioButton_define_points.Size = new System.Drawing.Size(137, 17);
            this.radioButton_define_points.TabIndex = 7;
            this.radioButton_define_points.TabStop = true;
            this.radioButton_define_points.Text = "Define number of points";
            this.radioButton_define_points.UseVisualStyleBackColor = true;
            this.radioButton_define_points.CheckedChanged += new System.EventHandler(this.radioButton_define_points_CheckedChanged);
            // 
            // radioButton_load_points
            // 
            this.radioButton_load_points.AutoSize = true;
            this.radioButton_load_points.Location = new System.Drawing.Point(185, 19);
            this.radioButton_load_points.Name = "radioButton_load_points";
            this.radioButton_load_points.Size = new System.Drawing.Size(109, 17);
            this.radioButton_load_points.TabIndex = 6;
            this.radioButton_load_points.Text = "Load set of points";
            this.radioButton_load_points.UseVisualStyleBackColor = true;
            this.radioButton_load_points.CheckedChanged += new System.EventHandler(this.radioButton_load_points_CheckedChanged);
            // 
            // textBox_define_points_end_date
            // 
            this.textBox_define_points_end_date.Location = new System.Drawing.Point(108, 55);
            this.textBox_define_points_end_date.Name = "textBox_define_points_end_date";
            this.textBox_define_points_end_date.Size = new System.Drawing.Size(100, 20);
            this.textBox_define_points_end_date.TabIndex = 7;
            this.textBox_define_points_end_date.EnabledChanged += new System.EventHandler(this.radioButton_define_points_CheckedChanged);
            this.textBox_define_points_end_date.TextChanged += new System.EventHandler(this.textBox_define_points_end_date_TextChanged);
            // 
            // textBox_define_points_start_date
            // 
            this.textBox_define_points_start_date.AcceptsReturn = true;
            this.textBox_define_points_start_date.AcceptsTab = true;
            this.textBox_define_points_start_date.Location = new System.Drawing.Point(108, 25);
            this.textBox_define_points_start_date.Name = "textBox_define_points_start_date";
            this.textBox_define_points_start_date.Size = new System.Drawing.Size(100, 20);
            this.textBox_define_points_start_date.TabIndex = 6;
            this.textBox_define_points_start_date.Click += new System.EventHandler(this.radioButton_define_points_CheckedChanged);
            this.textBox_define_points_start_date.EnabledChanged += new System.EventHandler(this.radioButton_define_points_CheckedChanged);
            this.textBox_define_points_start_date.TextChanged += new System.EventHandler(this.textBox_define_points_start_date_TextChanged);
            // 
            // label_cubic_spline_enddate
            // 
            this.label_cubic_spline_enddate.AutoSize = true;
            this.label_cubic_spline_enddate.Location = new System.Drawing.Point(50, 58);
            this.label_cubic_spline_enddate.Name = "label_cubic_spline_enddate";
            this.label_cubic_spline_enddate.Size = new System.Drawing.Size(52, 13);
            this.label_cubic_spline_enddate.TabIndex = 5;
            this.label_cubic_spline_enddate.Text = "End Date";
            // 
            // label_cubic_spline_startdate
            // 
            this.label_cubic_spline_startdate.AutoSize = true;
            this.label_cubic_spline_startdate.Location = new System.Drawing.Point(47, 28);
            this.label_cubic_spline_startdate.Name = "label_cubic_spline_startdate";
            this.label_cubic_spline_startdate.Size = new System.Drawing.Size(55, 13);
            this.label_cubic_spline_startdate.TabIndex = 4;
            this.label_cubic_spline_startdate.Text = "Start Date";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_browse);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label_filetoload);
            this.groupBox1.Location = new System.Drawing.Point(17, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 56);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Load set of points";
            // 
            // button_browse
            // 
            this.button_browse.Enabled = false;
            this.button_browse.Location = new System.Drawing.Point(377, 19);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(75, 23);
            this.button_browse.TabIndex = 2;
            this.button_browse.Text = "Browse";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(72, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(292, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label_filetoload
            // 
            this.label_filetoload.AutoSize = true;
            this.label_filetoload.Location = new System.Drawing.Point(9, 23);
            this.label_filetoload.Name = "label_filetoload";
            this.label_filetoload.Size = new System.Drawing.Size(58, 13);
            this.label_filetoload.TabIndex = 0;
            this.label_filetoload.Text = "File to load";
            // 
            // groupBox_uniform_intervals
            // 
            this.groupBox_uniform_intervals.Controls.Add(this.textBox_define_points_number_points);
            this.groupBox_uniform_intervals.Controls.Add(this.label1);
            this.groupBox_uniform_intervals.Controls.Add(this.textBox_define_points_start_date);
            this.groupBox_uniform_intervals.Controls.Add(this.textBox_define_points_end_date);
            this.groupBox_uniform_intervals.Controls.Add(this.label_cubic_spline_startdate);
            this.groupBox_uniform_intervals.Controls.Add(this.label_cubic_spline_enddate);
            this.groupBox_uniform_intervals.Location = new System.Drawing.Point(164, 145);
            this.groupBox_uniform_intervals.Name = "groupBox_uniform_intervals";
            this.groupBox_uniform_intervals.Size = new System.Drawing.Size(294, 120);
            this.groupBox_uniform_intervals.TabIndex = 9;
            this.groupBox_uniform_intervals.TabStop = false;
            this.groupBox_uniform_intervals.Text = "Define uniformly-spaced interpolation points";
            // 
            // textBox_define_points_number_points
            // 
            this.textBox_define_points_number_points.Location = new System.Drawing.Point(108, 87);
            this.textBox_define_points_number_points.Name = "textBox_define_points_number_points";
            this.textBox_define_points_number_points.Size = new System.Drawing.Size(100, 20);
            this.textBox_define_points_number_points.TabIndex = 9;
            this.textBox_define_points_number_points.EnabledChanged += new System.EventHandler(this.radioButton_define_points_CheckedChanged);
            this.textBox_define_points_number_points.TextChanged += new System.EventHandler(this.textBox_define_points_number_points_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Number of points";
            // 
            // button_calculate_interpolation
            // 
            this.button_calculate_interpolation.Location = new System.Drawing.Point(353, 306);
            this.button_calculate_interpolation.Name = "button_calculate_interpolation";
            this.button_calculate_interpolation.Size = new System.Drawing.Size(120, 23);
            this.button_calculate_interpolation.TabIndex = 10;
            this.button_calculate_interpolation.Text = "Done defining points";
            this.button_calculate_interpolation.UseVisualStyleBackColor = true;
            this.button_calculate_interpolation.Click += new System.EventHandler(this.button_interp_details_ok_Click);
            // 
            // dataGridView_inpolationpoints
            // 
            this.dataGridView_inpolationpoints.AllowUserToResizeColumns = false;
            this.dataGridView_inpolationpoints.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_inpolationpoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_inpolationpoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnInterpolationpoints});
            this.dataGridView_inpolationpoints.Location = new System.Drawing.Point(21, 148);
            this.dataGridView_inpolationpoints.Name = "dataGridView_inpolationpoints";
            this.dataGridView_inpolationpoints.ReadOnly = true;
            this.dataGridView_inpolationpoints.RowHeadersVisible = false;
            this.dataGridView_inpolationpoints.Size = new System.Drawing.Size(121, 184);
            this.dataGridView_inpolationpoints.TabIndex = 11;
            // 
            // ColumnInterpolationpoints
            // 
            this.ColumnInterpolationpoints.HeaderText = "Interpolation points";
            this.ColumnInterpolationpoints.Name = "ColumnInterpolationpoints";
            this.ColumnInterpolationpoints.ReadOnly = true;
            // 
            // button_viewinterpolationpoints
            // 
            this.button_viewinterpolationpoints.Location = new System.Drawing.Point(164, 305);
            this.button_viewinterpolationpoints.Name = "button_viewinterpolationpoints";
            this.button_viewinterpolationpoints.Size = new System.Drawing.Size(148, 23);
            this.button_viewinterpolationpoints.TabIndex = 12;
            this.button_viewinterpolationpoints.Text = "Preview interpolation points";
            this.button_viewinterpolationpoints.UseVisualStyleBackColor = true;
            this.button_viewinterpolationpoints.Click += new System.EventHandler(this.button_viewinterpolationpoints_Click);
            // 
            // Form_interpolation_details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 346);
            this.Controls.Add(this.button_viewinterpolationpoints);
            this.Controls.Add(this.dataGridView_inpolationpoints);
            this.Controls.Add(this.button_calculate_interpolation);
            this.Controls.Add(this.groupBox_uniform_intervals);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_cubic_spline_interp_details);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_interpolation_details";
            this.Text = "Interpolation Details";
            this.groupBox_cubic_spline_interp_details.ResumeLayout(false);
            this.groupBox_cubic_spline_interp_details.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_uniform_intervals.ResumeLayout(false);
            this.groupBox_uniform_intervals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_inpolationpoints)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_cubic_spline_interp_details;
        private System.Windows.Forms.TextBox textBox_define_points_end_date;
        private System.Windows.Forms.TextBox textBox_define_points_start_date;
        private System.Windows.Forms.Label label_cubic_spline_enddate;
        private System.Windows.Forms.Label label_cubic_spline_startdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox_uniform_intervals;
        private System.Windows.Forms.TextBox textBox_define_points_number_points;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_define_points;
        private System.Windows.Forms.RadioButton radioButton_load_points;
        private System.Windows.Forms.Button button_calculate_interpolation;
        private System.Windows.Forms.Label label_filetoload;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.DataGridView dataGridView_inpolationpoints;
        private System.Windows.Forms.Button button_viewinterpolationpoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnInterpolationpoints;
    }
}
