using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace Climate_toolkit
{

    partial class Form_plot_ACF_PACF : Form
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
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_plot_ACF_PACF));
            this.chart_ACF_PACF_plot = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.chart_ACF_PACF_plot)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart_ACF_PACF_plot
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_ACF_PACF_plot.ChartAreas.Add(chartArea1);
            this.chart_ACF_PACF_plot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_ACF_PACF_plot.Location = new System.Drawing.Point(0, 24);
            this.chart_ACF_PACF_plot.Name = "chart_ACF_PACF_plot";
            series1.ChartArea = "ChartArea1";
            series1.Name = "Series1";
            this.chart_ACF_PACF_plot.Series.Add(series1);
            this.chart_ACF_PACF_plot.Size = new System.Drawing.Size(716, 415);
            this.chart_ACF_PACF_plot.TabIndex = 0;
            this.chart_ACF_PACF_plot.Text = "chart1";
         
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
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
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.printPreviewToolStripMenuItem.Text = "Print preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
           
            // 
            // Form_plot_ACF_PACF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 439);
            this.Controls.Add(this.chart_ACF_PACF_plot);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_plot_ACF_PACF";
            this.Text = "Form_plot_ACF_PACF";
            ((System.ComponentModel.ISupportInitialize)(this.chart_ACF_PACF_plot)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_ACF_PACF_plot;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem closeToolStripMenuItem;


        private System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();

        private Cdatamaster datamaster;
        private string selecteddataseries;
        private FormToolkit formtoolkit;

        private double[] x;
        private double[] y;

        private double[] temp_y;

        private double[] upper_bound;
        private double[] lower_bound;

        public Form_plot_ACF_PACF(Cdatamaster datamasterToUse, string selecteddataseriesToUse, FormToolkit formtoolkitToUse)
        {

            InitializeComponent();

            datamaster = datamasterToUse;
            selecteddataseries = selecteddataseriesToUse;
            formtoolkit = formtoolkitToUse;

            series = chart_ACF_PACF_plot.Series.Add(selecteddataseries);
            series = chart_ACF_PACF_plot.Series.Add("upper_bound");
            series = chart_ACF_PACF_plot.Series.Add("lower_bound");

            x = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 0);

            y = formtoolkit.get_oneColArray_from_datatable(datamaster, selecteddataseries, 1);

            upper_bound = get_upper_95_conf_bound();

            lower_bound = get_lower_95_conf_bound();

            this.chart_ACF_PACF_plot.ChartAreas[0].CursorX.IsUserEnabled = true;
            this.chart_ACF_PACF_plot.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            this.chart_ACF_PACF_plot.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            this.chart_ACF_PACF_plot.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            this.chart_ACF_PACF_plot.ChartAreas[0].BackColor = System.Drawing.Color.Transparent;
            this.chart_ACF_PACF_plot.ChartAreas[0].AxisX.Title = "Lag";
            this.chart_ACF_PACF_plot.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            this.chart_ACF_PACF_plot.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            this.chart_ACF_PACF_plot.ChartAreas[0].AxisY.MajorGrid.Interval = 1;

            if (x.Min() == 0)
            {
                this.chart_ACF_PACF_plot.ChartAreas[0].AxisX.Minimum = 0;
            }

            this.chart_ACF_PACF_plot.ChartAreas[0].AxisY.Maximum = 1;
            this.chart_ACF_PACF_plot.ChartAreas[0].AxisY.Minimum = -1;

            //set tooltip for datapoint
            this.chart_ACF_PACF_plot.Series[selecteddataseries].ToolTip = "#VALX, #VALY";

            UpdateChartSettings();

        }

        private void UpdateChartSettings()
        {
            this.chart_ACF_PACF_plot.Series[selecteddataseries].Points.DataBindXY(x, y);
            this.chart_ACF_PACF_plot.Series[selecteddataseries].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.chart_ACF_PACF_plot.Series[selecteddataseries]["PixelPointWidth"] = "1";
            this.chart_ACF_PACF_plot.Series[selecteddataseries].Color = System.Drawing.Color.Black;

            this.chart_ACF_PACF_plot.Series["upper_bound"].Points.DataBindXY(x, upper_bound);
            this.chart_ACF_PACF_plot.Series["upper_bound"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            this.chart_ACF_PACF_plot.Series["upper_bound"].Color = System.Drawing.Color.Red;

            this.chart_ACF_PACF_plot.Series["lower_bound"].Points.DataBindXY(x, lower_bound);
            this.chart_ACF_PACF_plot.Series["lower_bound"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            this.chart_ACF_PACF_plot.Series["lower_bound"].Color = System.Drawing.Color.Red;

            this.chart_ACF_PACF_plot.Series[selecteddataseries].Enabled = true;
            this.chart_ACF_PACF_plot.Series["upper_bound"].Enabled = true;
            this.chart_ACF_PACF_plot.Series["lower_bound"].Enabled = true;
        }

        private double[] get_upper_95_conf_bound()
        {
            double[] upper_95_conf_bound = new double[x.Length];
            double n = Convert.ToDouble(x.Length);

            for (int i = 0; i < x.Length; i++)
            {
                upper_95_conf_bound[i] = (-1.0 / n) + 2.0 * Math.Sqrt(1.0 / n);
            }

            return upper_95_conf_bound;

        }


        private double[] get_lower_95_conf_bound()
        {
            double[] lower_95_conf_bound = new double[x.Length];
            double n = Convert.ToDouble(x.Length);

            for (int i = 0; i < x.Length; i++)
            {
                lower_95_conf_bound[i] = (-1.0 / n) - 2.0 * Math.Sqrt(1.0 / n);
            }

            return lower_95_conf_bound;

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Windows.Forms.DataVisualization.Charting.ChartImageFormat format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp;

                if (saveFileDialog1.FileName.EndsWith("bmp", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp;
                else if (saveFileDialog1.FileName.EndsWith("jpg", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Jpeg;
                else if (saveFileDialog1.FileName.EndsWith("emf", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Emf;
                else if (saveFileDialog1.FileName.EndsWith("gif", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Gif;
                else if (saveFileDialog1.FileName.EndsWith("png", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png;
                else if (saveFileDialog1.FileName.EndsWith("tif", StringComparison.OrdinalIgnoreCase))
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Tiff;

                this.chart_ACF_PACF_plot.SaveImage(saveFileDialog1.FileName, format);
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            chart_ACF_PACF_plot.SaveImage(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(ms);

            Clipboard.SetDataObject(bmp);

        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chart_ACF_PACF_plot.Printing.PrintPreview();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chart_ACF_PACF_plot.Printing.Print(true);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
   
}
