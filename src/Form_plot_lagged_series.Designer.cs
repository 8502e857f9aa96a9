namespace Climate_toolkit
{
    partial class Form_plot_lagged_series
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_plot_lagged_series));
            this.chart_plot_lagged_series = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart_plot_lagged_series)).BeginInit();
            this.SuspendLayout();
            // 
            // chart_plot_lagged_series
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_plot_lagged_series.ChartAreas.Add(chartArea1);
            this.chart_plot_lagged_series.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            this.chart_plot_lagged_series.Legends.Add(legend1);
            this.chart_plot_lagged_series.Location = new System.Drawing.Point(0, 0);
            this.chart_plot_lagged_series.Name = "chart_plot_lagged_series";
            this.chart_plot_lagged_series.Size = new System.Drawing.Size(716, 439);
            this.chart_plot_lagged_series.TabIndex = 0;
            this.chart_plot_lagged_series.Text = "chart_plot_lagged_series";
            // 
            // Form_plot_lagged_series
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 439);
            this.Controls.Add(this.chart_plot_lagged_series);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_plot_lagged_series";
            this.Text = "Form_plot_lagged_series";
            ((System.ComponentModel.ISupportInitialize)(this.chart_plot_lagged_series)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_plot_lagged_series;
    }
}
