namespace Climate_toolkit
{
    partial class Form_organize_series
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_organize_series));
            this.dataGridView_organizeseries = new System.Windows.Forms.DataGridView();
            this.Tool = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Interpolation = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Standardization = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CumulativeDeparture = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ACF = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Differencing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Curvefitting = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FourierAnalysis = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SSA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EOFAnalysis = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RegressionCorrelation = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ARmodel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Projection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_organizeseries)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_organizeseries
            // 
            this.dataGridView_organizeseries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_organizeseries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_organizeseries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tool,
            this.Interpolation,
            this.Standardization,
            this.CumulativeDeparture,
            this.ACF,
            this.Differencing,
            this.Curvefitting,
            this.FourierAnalysis,
            this.MEM,
            this.SSA,
            this.EOFAnalysis,
            this.RegressionCorrelation,
            this.ARmodel,
            this.Projection});
            this.dataGridView_organizeseries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_organizeseries.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_organizeseries.Name = "dataGridView_organizeseries";
            this.dataGridView_organizeseries.RowHeadersVisible = false;
            this.dataGridView_organizeseries.Size = new System.Drawing.Size(1032, 369);
            this.dataGridView_organizeseries.TabIndex = 0;
            // 
            // Tool
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tool.DefaultCellStyle = dataGridViewCellStyle1;
            this.Tool.HeaderText = "Tool";
            this.Tool.Name = "Tool";
            // 
            // Interpolation
            // 
            this.Interpolation.HeaderText = "Interpolation";
            this.Interpolation.Name = "Interpolation";
            this.Interpolation.Width = 75;
            // 
            // Standardization
            // 
            this.Standardization.HeaderText = "Standardization";
            this.Standardization.Name = "Standardization";
            this.Standardization.Width = 85;
            // 
            // CumulativeDeparture
            // 
            this.CumulativeDeparture.HeaderText = "Cumulative Departure";
            this.CumulativeDeparture.Name = "CumulativeDeparture";
            this.CumulativeDeparture.Width = 75;
            // 
            // ACF
            // 
            this.ACF.HeaderText = "ACF";
            this.ACF.Name = "ACF";
            this.ACF.Width = 40;
            // 
            // Differencing
            // 
            this.Differencing.HeaderText = "Differencing";
            this.Differencing.Name = "Differencing";
            this.Differencing.Width = 75;
            // 
            // Curvefitting
            // 
            this.Curvefitting.HeaderText = "Curve Fitting";
            this.Curvefitting.Name = "Curvefitting";
            this.Curvefitting.Width = 75;
            // 
            // FourierAnalysis
            // 
            this.FourierAnalysis.HeaderText = "Fourier Analysis";
            this.FourierAnalysis.Name = "FourierAnalysis";
            this.FourierAnalysis.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FourierAnalysis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FourierAnalysis.Width = 60;
            // 
            // MEM
            // 
            this.MEM.HeaderText = "MEM";
            this.MEM.Name = "MEM";
            this.MEM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MEM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MEM.Width = 40;
            // 
            // SSA
            // 
            this.SSA.HeaderText = "SSA";
            this.SSA.Name = "SSA";
            this.SSA.Width = 40;
            // 
            // EOFAnalysis
            // 
            this.EOFAnalysis.HeaderText = "EOF Analysis";
            this.EOFAnalysis.Name = "EOFAnalysis";
            this.EOFAnalysis.Width = 75;
            // 
            // RegressionCorrelation
            // 
            this.RegressionCorrelation.HeaderText = "Regression and Correlation";
            this.RegressionCorrelation.Name = "RegressionCorrelation";
            this.RegressionCorrelation.Width = 65;
            // 
            // ARmodel
            // 
            this.ARmodel.HeaderText = "AR Modeling";
            this.ARmodel.Name = "ARmodel";
            this.ARmodel.Width = 75;
            // 
            // Projection
            // 
            this.Projection.HeaderText = "Projection";
            this.Projection.Name = "Projection";
            this.Projection.Width = 70;
            // 
            // Form_organize_series
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 369);
            this.Controls.Add(this.dataGridView_organizeseries);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_organize_series";
            this.Text = "Form_organize_series";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_organizeseries)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_organizeseries;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tool;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Interpolation;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Standardization;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CumulativeDeparture;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ACF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Differencing;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Curvefitting;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FourierAnalysis;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MEM;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SSA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn EOFAnalysis;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RegressionCorrelation;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ARmodel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Projection;
        private Cdatamaster datamaster;
    }
}
