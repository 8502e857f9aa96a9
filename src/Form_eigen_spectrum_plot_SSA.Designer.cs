namespace Climate_toolkit
{
    partial class Form_eigen_spectrum_plot_SSA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_eigen_spectrum_plot_SSA));
            this.chart_eigen_spectrum = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart_eigen_spectrum)).BeginInit();
            this.SuspendLayout();
            // 
            // chart_eigen_spectrum
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_eigen_spectrum.ChartAreas.Add(chartArea1);
            this.chart_eigen_spectrum.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart_eigen_spectrum.Legends.Add(legend1);
            this.chart_eigen_spectrum.Location = new System.Drawing.Point(0, 0);
            this.chart_eigen_spectrum.Name = "chart_eigen_spectrum";
            this.chart_eigen_spectrum.Size = new System.Drawing.Size(708, 381);
            this.chart_eigen_spectrum.TabIndex = 0;
            this.chart_eigen_spectrum.Text = "chart_eigen_spectrum";
            // 
            // Form_eigen_spectrum_plot_SSA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 381);
            this.Controls.Add(this.chart_eigen_spectrum);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_eigen_spectrum_plot_SSA";
            this.Text = "Form_eigen_spectrum_plot";
            ((System.ComponentModel.ISupportInitialize)(this.chart_eigen_spectrum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_eigen_spectrum;
    }
}
