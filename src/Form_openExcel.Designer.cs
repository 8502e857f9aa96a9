namespace Climate_toolkit
{
partial class Form_openExcel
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_openExcel));
        this.label1 = new System.Windows.Forms.Label();
        this.checkBoxHeader = new System.Windows.Forms.CheckBox();
        this.label2 = new System.Windows.Forms.Label();
        this.comboBoxSheet = new System.Windows.Forms.ComboBox();
        this.dataGridView_openexcel = new System.Windows.Forms.DataGridView();
        this.buttonOpen = new System.Windows.Forms.Button();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.buttonRead = new System.Windows.Forms.Button();
        this.button_readexcel_cancel = new System.Windows.Forms.Button();
        this.buttonOK = new System.Windows.Forms.Button();
        this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
        this.textBoxFilename = new System.Windows.Forms.TextBox();
        this.groupBox_loadexcel_columnnames = new System.Windows.Forms.GroupBox();
        this.textBox_col1name = new System.Windows.Forms.TextBox();
        this.textBox_col0name = new System.Windows.Forms.TextBox();
        this.label_column2name = new System.Windows.Forms.Label();
        this.label_column1name = new System.Windows.Forms.Label();
        this.label_dataseriesname = new System.Windows.Forms.Label();
        this.textBox_dataseriesname = new System.Windows.Forms.TextBox();
        this.groupBox_previewdata = new System.Windows.Forms.GroupBox();
        this.textBox_numrows_preview = new System.Windows.Forms.TextBox();
        this.label_numrows_preview = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView_openexcel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
        this.groupBox_loadexcel_columnnames.SuspendLayout();
        this.groupBox_previewdata.SuspendLayout();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 16);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(87, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Excel file to load:";
        this.label1.Click += new System.EventHandler(this.label1_Click);
        // 
        // checkBoxHeader
        // 
        this.checkBoxHeader.AutoSize = true;
        this.checkBoxHeader.Location = new System.Drawing.Point(10, 18);
        this.checkBoxHeader.Name = "checkBoxHeader";
        this.checkBoxHeader.Size = new System.Drawing.Size(156, 17);
        this.checkBoxHeader.TabIndex = 1;
        this.checkBoxHeader.Text = "First row has column names";
        this.checkBoxHeader.UseVisualStyleBackColor = true;
        this.checkBoxHeader.CheckedChanged += new System.EventHandler(this.checkBoxHeader_CheckedChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(13, 49);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(88, 13);
        this.label2.TabIndex = 2;
        this.label2.Text = "Worksheet name";
        // 
        // comboBoxSheet
        // 
        this.comboBoxSheet.FormattingEnabled = true;
        this.comboBoxSheet.Location = new System.Drawing.Point(104, 46);
        this.comboBoxSheet.Name = "comboBoxSheet";
        this.comboBoxSheet.Size = new System.Drawing.Size(403, 21);
        this.comboBoxSheet.TabIndex = 3;
        // 
        // dataGridView_openexcel
        // 
        this.dataGridView_openexcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView_openexcel.Location = new System.Drawing.Point(12, 197);
        this.dataGridView_openexcel.Name = "dataGridView_openexcel";
        this.dataGridView_openexcel.Size = new System.Drawing.Size(495, 143);
        this.dataGridView_openexcel.TabIndex = 6;
        this.dataGridView_openexcel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
        // 
        // buttonOpen
        // 
        this.buttonOpen.Location = new System.Drawing.Point(399, 12);
        this.buttonOpen.Name = "buttonOpen";
        this.buttonOpen.Size = new System.Drawing.Size(108, 22);
        this.buttonOpen.TabIndex = 7;
        this.buttonOpen.Text = "Browse";
        this.buttonOpen.UseVisualStyleBackColor = true;
        this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
        // 
        // openFileDialog1
        // 
        this.openFileDialog1.FileName = "openFileDialog1";
        this.openFileDialog1.Title = "Open Excel Worksheet";
        // 
        // buttonRead
        // 
        this.buttonRead.Location = new System.Drawing.Point(129, 43);
        this.buttonRead.Name = "buttonRead";
        this.buttonRead.Size = new System.Drawing.Size(84, 23);
        this.buttonRead.TabIndex = 8;
        this.buttonRead.Text = "Load preview";
        this.buttonRead.UseVisualStyleBackColor = true;
        this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
        this.buttonRead.Validating += new System.ComponentModel.CancelEventHandler(this.buttonRead_Validating);
        // 
        // button_readexcel_cancel
        // 
        this.button_readexcel_cancel.Location = new System.Drawing.Point(432, 363);
        this.button_readexcel_cancel.Name = "button_readexcel_cancel";
        this.button_readexcel_cancel.Size = new System.Drawing.Size(75, 23);
        this.button_readexcel_cancel.TabIndex = 9;
        this.button_readexcel_cancel.Text = "Cancel";
        this.button_readexcel_cancel.UseVisualStyleBackColor = true;
        this.button_readexcel_cancel.Click += new System.EventHandler(this.button3_Click);
        // 
        // buttonOK
        // 
        this.buttonOK.Location = new System.Drawing.Point(341, 363);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(75, 23);
        this.buttonOK.TabIndex = 10;
        this.buttonOK.Text = "OK";
        this.buttonOK.UseVisualStyleBackColor = true;
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
        // 
        // bindingSource1
        // 
        this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
        // 
        // textBoxFilename
        // 
        this.textBoxFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.textBoxFilename.Location = new System.Drawing.Point(101, 12);
        this.textBoxFilename.Name = "textBoxFilename";
        this.textBoxFilename.ReadOnly = true;
        this.textBoxFilename.Size = new System.Drawing.Size(292, 20);
        this.textBoxFilename.TabIndex = 11;
        this.textBoxFilename.TextChanged += new System.EventHandler(this.textBoxFilename_TextChanged);
        // 
        // groupBox_loadexcel_columnnames
        // 
        this.groupBox_loadexcel_columnnames.Controls.Add(this.textBox_col1name);
        this.groupBox_loadexcel_columnnames.Controls.Add(this.textBox_col0name);
        this.groupBox_loadexcel_columnnames.Controls.Add(this.label_column2name);
        this.groupBox_loadexcel_columnnames.Controls.Add(this.label_column1name);
        this.groupBox_loadexcel_columnnames.Controls.Add(this.checkBoxHeader);
        this.groupBox_loadexcel_columnnames.Location = new System.Drawing.Point(16, 75);
        this.groupBox_loadexcel_columnnames.Name = "groupBox_loadexcel_columnnames";
        this.groupBox_loadexcel_columnnames.Size = new System.Drawing.Size(255, 94);
        this.groupBox_loadexcel_columnnames.TabIndex = 12;
        this.groupBox_loadexcel_columnnames.TabStop = false;
        this.groupBox_loadexcel_columnnames.Text = "Column names";
        // 
        // textBox_col1name
        // 
        this.textBox_col1name.Location = new System.Drawing.Point(92, 68);
        this.textBox_col1name.Name = "textBox_col1name";
        this.textBox_col1name.Size = new System.Drawing.Size(158, 20);
        this.textBox_col1name.TabIndex = 5;
        this.textBox_col1name.Text = "value";
        this.textBox_col1name.Validating += new System.ComponentModel.CancelEventHandler(this.Column_2_name_Validating);
        // 
        // textBox_col0name
        // 
        this.textBox_col0name.Location = new System.Drawing.Point(92, 40);
        this.textBox_col0name.Name = "textBox_col0name";
        this.textBox_col0name.Size = new System.Drawing.Size(158, 20);
        this.textBox_col0name.TabIndex = 4;
        this.textBox_col0name.Text = "time";
        this.textBox_col0name.Validating += new System.ComponentModel.CancelEventHandler(this.Column_1_name_Validating);
        // 
        // label_column2name
        // 
        this.label_column2name.AutoSize = true;
        this.label_column2name.Location = new System.Drawing.Point(10, 71);
        this.label_column2name.Name = "label_column2name";
        this.label_column2name.Size = new System.Drawing.Size(80, 13);
        this.label_column2name.TabIndex = 3;
        this.label_column2name.Text = "Column 2 name";
        // 
        // label_column1name
        // 
        this.label_column1name.AutoSize = true;
        this.label_column1name.Location = new System.Drawing.Point(9, 42);
        this.label_column1name.Name = "label_column1name";
        this.label_column1name.Size = new System.Drawing.Size(80, 13);
        this.label_column1name.TabIndex = 2;
        this.label_column1name.Text = "Column 1 name";
        // 
        // label_dataseriesname
        // 
        this.label_dataseriesname.AutoSize = true;
        this.label_dataseriesname.Location = new System.Drawing.Point(12, 369);
        this.label_dataseriesname.Name = "label_dataseriesname";
        this.label_dataseriesname.Size = new System.Drawing.Size(96, 13);
        this.label_dataseriesname.TabIndex = 13;
        this.label_dataseriesname.Text = "Data Series Name:";
        // 
        // textBox_dataseriesname
        // 
        this.textBox_dataseriesname.Location = new System.Drawing.Point(114, 365);
        this.textBox_dataseriesname.Name = "textBox_dataseriesname";
        this.textBox_dataseriesname.Size = new System.Drawing.Size(221, 20);
        this.textBox_dataseriesname.TabIndex = 14;
        // 
        // groupBox_previewdata
        // 
        this.groupBox_previewdata.Controls.Add(this.textBox_numrows_preview);
        this.groupBox_previewdata.Controls.Add(this.label_numrows_preview);
        this.groupBox_previewdata.Controls.Add(this.buttonRead);
        this.groupBox_previewdata.Location = new System.Drawing.Point(277, 75);
        this.groupBox_previewdata.Name = "groupBox_previewdata";
        this.groupBox_previewdata.Size = new System.Drawing.Size(219, 70);
        this.groupBox_previewdata.TabIndex = 15;
        this.groupBox_previewdata.TabStop = false;
        this.groupBox_previewdata.Text = "Preview data";
        // 
        // textBox_numrows_preview
        // 
        this.textBox_numrows_preview.Location = new System.Drawing.Point(137, 17);
        this.textBox_numrows_preview.Name = "textBox_numrows_preview";
        this.textBox_numrows_preview.Size = new System.Drawing.Size(76, 20);
        this.textBox_numrows_preview.TabIndex = 10;
        this.textBox_numrows_preview.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_numrows_Preview);
        // 
        // label_numrows_preview
        // 
        this.label_numrows_preview.AutoSize = true;
        this.label_numrows_preview.Location = new System.Drawing.Point(3, 20);
        this.label_numrows_preview.Name = "label_numrows_preview";
        this.label_numrows_preview.Size = new System.Drawing.Size(133, 13);
        this.label_numrows_preview.TabIndex = 9;
        this.label_numrows_preview.Text = "Number of rows to preview";
        // 
        // Form_openExcel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(519, 398);
        this.Controls.Add(this.groupBox_previewdata);
        this.Controls.Add(this.textBox_dataseriesname);
        this.Controls.Add(this.label_dataseriesname);
        this.Controls.Add(this.groupBox_loadexcel_columnnames);
        this.Controls.Add(this.textBoxFilename);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.button_readexcel_cancel);
        this.Controls.Add(this.buttonOpen);
        this.Controls.Add(this.dataGridView_openexcel);
        this.Controls.Add(this.comboBoxSheet);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "Form_openExcel";
        this.Text = "Open Excel File";
        this.Load += new System.EventHandler(this.Form_openExcel_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView_openexcel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
        this.groupBox_loadexcel_columnnames.ResumeLayout(false);
        this.groupBox_loadexcel_columnnames.PerformLayout();
        this.groupBox_previewdata.ResumeLayout(false);
        this.groupBox_previewdata.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckBox checkBoxHeader;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox comboBoxSheet;
    private System.Windows.Forms.DataGridView dataGridView_openexcel;
    private System.Windows.Forms.Button buttonOpen;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Button buttonRead;
    private System.Windows.Forms.Button button_readexcel_cancel;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.BindingSource bindingSource1;
    private System.Windows.Forms.TextBox textBoxFilename;
    private System.Windows.Forms.GroupBox groupBox_loadexcel_columnnames;
    private System.Windows.Forms.Label label_column2name;
    private System.Windows.Forms.Label label_column1name;
    private System.Windows.Forms.TextBox textBox_col0name;
    private System.Windows.Forms.TextBox textBox_col1name;
    private System.Windows.Forms.Label label_dataseriesname;
    private System.Windows.Forms.TextBox textBox_dataseriesname;
    private System.Windows.Forms.GroupBox groupBox_previewdata;
    private System.Windows.Forms.Label label_numrows_preview;
    private System.Windows.Forms.TextBox textBox_numrows_preview;
}
}
