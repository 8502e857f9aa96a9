namespace Climate_toolkit
{
    partial class Workspace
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace));
            this.listBox_workspace_tables = new System.Windows.Forms.ListBox();
            this.dataGridView_workspace = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_workspace)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox_workspace_tables
            // 
            this.listBox_workspace_tables.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBox_workspace_tables.FormattingEnabled = true;
            this.listBox_workspace_tables.Location = new System.Drawing.Point(12, 12);
            this.listBox_workspace_tables.Name = "listBox_workspace_tables";
            this.listBox_workspace_tables.Size = new System.Drawing.Size(180, 394);
            this.listBox_workspace_tables.TabIndex = 0;
            this.listBox_workspace_tables.SelectedIndexChanged += new System.EventHandler(this.listBox_workspace_tables_SelectedIndexChanged);
            // 
            // dataGridView_workspace
            // 
            this.dataGridView_workspace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_workspace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_workspace.Location = new System.Drawing.Point(200, 12);
            this.dataGridView_workspace.Name = "dataGridView_workspace";
            this.dataGridView_workspace.Size = new System.Drawing.Size(472, 397);
            this.dataGridView_workspace.TabIndex = 1;
            // 
            // Workspace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 421);
            this.Controls.Add(this.dataGridView_workspace);
            this.Controls.Add(this.listBox_workspace_tables);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Workspace";
            this.Text = "Workspace";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_workspace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox listBox_workspace_tables;
        private System.Windows.Forms.DataGridView dataGridView_workspace;
    }
}
