namespace Climate_toolkit
{
    partial class Form_spectrum_plot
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_spectrum_plot));
            this.chart_spectrum_plot = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerVsWaveNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waveNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frequencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.periodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logScaleToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.showSigTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redNoiseNullHypothesisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.significance90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.significance95ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.significance99ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.logScaleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.xaxisLinearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xaxisBaseEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xaxisBase10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.yaxisLinearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yaxisBaseEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yaxisBase10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.chart_spectrum_plot)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart_spectrum_plot
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_spectrum_plot.ChartAreas.Add(chartArea1);
            this.chart_spectrum_plot.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart_spectrum_plot.Legends.Add(legend1);
            this.chart_spectrum_plot.Location = new System.Drawing.Point(0, 24);
            this.chart_spectrum_plot.Name = "chart_spectrum_plot";
            this.chart_spectrum_plot.Size = new System.Drawing.Size(716, 415);
            this.chart_spectrum_plot.TabIndex = 0;
            this.chart_spectrum_plot.Text = "chart1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(716, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.toolStripMenuItem1,
            this.printPreviewToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripMenuItem2,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Preview...";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.printToolStripMenuItem.Text = "Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.powerVsWaveNumberToolStripMenuItem,
            this.logScaleToolStripMenuItem,
            this.showSigTestToolStripMenuItem,
            this.toolStripMenuItem4,
            this.logScaleToolStripMenuItem1});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // powerVsWaveNumberToolStripMenuItem
            // 
            this.powerVsWaveNumberToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.waveNumberToolStripMenuItem,
            this.frequencyToolStripMenuItem,
            this.periodToolStripMenuItem});
            this.powerVsWaveNumberToolStripMenuItem.Name = "powerVsWaveNumberToolStripMenuItem";
            this.powerVsWaveNumberToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.powerVsWaveNumberToolStripMenuItem.Text = "Change x axis";
            this.powerVsWaveNumberToolStripMenuItem.Click += new System.EventHandler(this.powerVsWaveNumberToolStripMenuItem_Click);
            // 
            // waveNumberToolStripMenuItem
            // 
            this.waveNumberToolStripMenuItem.Name = "waveNumberToolStripMenuItem";
            this.waveNumberToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.waveNumberToolStripMenuItem.Text = "Wave Number";
            this.waveNumberToolStripMenuItem.Click += new System.EventHandler(this.waveNumberToolStripMenuItem_Click);
            // 
            // frequencyToolStripMenuItem
            // 
            this.frequencyToolStripMenuItem.Name = "frequencyToolStripMenuItem";
            this.frequencyToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.frequencyToolStripMenuItem.Text = "Frequency";
            this.frequencyToolStripMenuItem.Click += new System.EventHandler(this.frequencyToolStripMenuItem_Click);
            // 
            // periodToolStripMenuItem
            // 
            this.periodToolStripMenuItem.Name = "periodToolStripMenuItem";
            this.periodToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.periodToolStripMenuItem.Text = "Period";
            this.periodToolStripMenuItem.Click += new System.EventHandler(this.periodToolStripMenuItem_Click);
            // 
            // logScaleToolStripMenuItem
            // 
            this.logScaleToolStripMenuItem.Name = "logScaleToolStripMenuItem";
            this.logScaleToolStripMenuItem.Size = new System.Drawing.Size(143, 6);
            // 
            // showSigTestToolStripMenuItem
            // 
            this.showSigTestToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redNoiseNullHypothesisToolStripMenuItem,
            this.significance90ToolStripMenuItem,
            this.significance95ToolStripMenuItem,
            this.significance99ToolStripMenuItem});
            this.showSigTestToolStripMenuItem.Name = "showSigTestToolStripMenuItem";
            this.showSigTestToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.showSigTestToolStripMenuItem.Text = "Show sig. test";
            // 
            // redNoiseNullHypothesisToolStripMenuItem
            // 
            this.redNoiseNullHypothesisToolStripMenuItem.Name = "redNoiseNullHypothesisToolStripMenuItem";
            this.redNoiseNullHypothesisToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.redNoiseNullHypothesisToolStripMenuItem.Text = "Red noise null hypothesis";
            this.redNoiseNullHypothesisToolStripMenuItem.Click += new System.EventHandler(this.redNoiseNullHypothesisToolStripMenuItem_Click);
            // 
            // significance90ToolStripMenuItem
            // 
            this.significance90ToolStripMenuItem.Name = "significance90ToolStripMenuItem";
            this.significance90ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.significance90ToolStripMenuItem.Text = "90%";
            this.significance90ToolStripMenuItem.Click += new System.EventHandler(this.significance90ToolStripMenuItem_Click);
            // 
            // significance95ToolStripMenuItem
            // 
            this.significance95ToolStripMenuItem.Name = "significance95ToolStripMenuItem";
            this.significance95ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.significance95ToolStripMenuItem.Text = "95%";
            this.significance95ToolStripMenuItem.Click += new System.EventHandler(this.significance95ToolStripMenuItem_Click);
            // 
            // significance99ToolStripMenuItem
            // 
            this.significance99ToolStripMenuItem.Name = "significance99ToolStripMenuItem";
            this.significance99ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.significance99ToolStripMenuItem.Text = "99%";
            this.significance99ToolStripMenuItem.Click += new System.EventHandler(this.significance99ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(143, 6);
            // 
            // logScaleToolStripMenuItem1
            // 
            this.logScaleToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xaxisLinearToolStripMenuItem,
            this.xaxisBaseEToolStripMenuItem,
            this.xaxisBase10ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.yaxisLinearToolStripMenuItem,
            this.yaxisBaseEToolStripMenuItem,
            this.yaxisBase10ToolStripMenuItem});
            this.logScaleToolStripMenuItem1.Name = "logScaleToolStripMenuItem1";
            this.logScaleToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.logScaleToolStripMenuItem1.Text = "Log scale";
            // 
            // xaxisLinearToolStripMenuItem
            // 
            this.xaxisLinearToolStripMenuItem.Name = "xaxisLinearToolStripMenuItem";
            this.xaxisLinearToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.xaxisLinearToolStripMenuItem.Text = "X-axis linear";
            this.xaxisLinearToolStripMenuItem.Click += new System.EventHandler(this.xaxisLinearToolStripMenuItem_Click);
            // 
            // xaxisBaseEToolStripMenuItem
            // 
            this.xaxisBaseEToolStripMenuItem.Name = "xaxisBaseEToolStripMenuItem";
            this.xaxisBaseEToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.xaxisBaseEToolStripMenuItem.Text = "X-axis base e";
            this.xaxisBaseEToolStripMenuItem.Click += new System.EventHandler(this.xaxisBaseEToolStripMenuItem_Click);
            // 
            // xaxisBase10ToolStripMenuItem
            // 
            this.xaxisBase10ToolStripMenuItem.Name = "xaxisBase10ToolStripMenuItem";
            this.xaxisBase10ToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.xaxisBase10ToolStripMenuItem.Text = "X-axis base 10";
            this.xaxisBase10ToolStripMenuItem.Click += new System.EventHandler(this.xaxisBase10ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(144, 6);
            // 
            // yaxisLinearToolStripMenuItem
            // 
            this.yaxisLinearToolStripMenuItem.Name = "yaxisLinearToolStripMenuItem";
            this.yaxisLinearToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.yaxisLinearToolStripMenuItem.Text = "Y-axis linear";
            this.yaxisLinearToolStripMenuItem.Click += new System.EventHandler(this.yaxisLinearToolStripMenuItem_Click);
            // 
            // yaxisBaseEToolStripMenuItem
            // 
            this.yaxisBaseEToolStripMenuItem.Name = "yaxisBaseEToolStripMenuItem";
            this.yaxisBaseEToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.yaxisBaseEToolStripMenuItem.Text = "Y-axis base e";
            this.yaxisBaseEToolStripMenuItem.Click += new System.EventHandler(this.yaxisBaseEToolStripMenuItem_Click);
            // 
            // yaxisBase10ToolStripMenuItem
            // 
            this.yaxisBase10ToolStripMenuItem.Name = "yaxisBase10ToolStripMenuItem";
            this.yaxisBase10ToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.yaxisBase10ToolStripMenuItem.Text = "Y-axis base 10";
            this.yaxisBase10ToolStripMenuItem.Click += new System.EventHandler(this.yaxisBase10ToolStripMenuItem_Click);
            // 
            // Form_spectrum_plot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 439);
            this.Controls.Add(this.chart_spectrum_plot);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_spectrum_plot";
            this.Text = "Form_spectrum_plot";
            ((System.ComponentModel.ISupportInitialize)(this.chart_spectrum_plot)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_spectrum_plot;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powerVsWaveNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem waveNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frequencyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator logScaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logScaleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem xaxisBaseEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xaxisBase10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yaxisBaseEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yaxisBase10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xaxisLinearToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem yaxisLinearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSigTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redNoiseNullHypothesisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem significance95ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem significance99ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem significance90ToolStripMenuItem;
    }
}
