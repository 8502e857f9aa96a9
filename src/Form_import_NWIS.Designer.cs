namespace Climate_toolkit
{
    partial class Form_import_NWIS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_import_NWIS));
            this.label_siteselectioncriteria = new System.Windows.Forms.Label();
            this.textBox_siteID = new System.Windows.Forms.TextBox();
            this.textBox_sitename = new System.Windows.Forms.TextBox();
            this.button_getsites = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.textBox_numberobs = new System.Windows.Forms.TextBox();
            this.label_numberobs = new System.Windows.Forms.Label();
            this.textBox_northlimit = new System.Windows.Forms.TextBox();
            this.label_coordinateformat = new System.Windows.Forms.Label();
            this.textBox_westlimit = new System.Windows.Forms.TextBox();
            this.textBox_eastlimit = new System.Windows.Forms.TextBox();
            this.textBox_southlimit = new System.Windows.Forms.TextBox();
            this.label_northlimit = new System.Windows.Forms.Label();
            this.label_westlimit = new System.Windows.Forms.Label();
            this.label_eastlimit = new System.Windows.Forms.Label();
            this.label_southlimit = new System.Windows.Forms.Label();
            this.groupBox_sitelocation = new System.Windows.Forms.GroupBox();
            this.radioButton_LatLong_DMS = new System.Windows.Forms.RadioButton();
            this.radioButton_LatLong_DD = new System.Windows.Forms.RadioButton();
            this.label_latlong_box = new System.Windows.Forms.Label();
            this.groupBox_siteidentifier = new System.Windows.Forms.GroupBox();
            this.groupBox_sitenumber = new System.Windows.Forms.GroupBox();
            this.radioButton_sitenumber_exactmatch = new System.Windows.Forms.RadioButton();
            this.radioButton_sitenumber_matchstart = new System.Windows.Forms.RadioButton();
            this.radioButton_sitenumber_matchanypart = new System.Windows.Forms.RadioButton();
            this.groupBox_sitename = new System.Windows.Forms.GroupBox();
            this.radioButton_sitename_matchanypart = new System.Windows.Forms.RadioButton();
            this.radioButton_sitename_matchstart = new System.Windows.Forms.RadioButton();
            this.groupBox_dataattribute = new System.Windows.Forms.GroupBox();
            this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.checkBoxUseDateRange = new System.Windows.Forms.CheckBox();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.label_enddate = new System.Windows.Forms.Label();
            this.label_datacategory = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.selectSite = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_sitenumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_sitename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_begindate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_enddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_numberobs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_getdata = new System.Windows.Forms.Button();
            this.radioButton_DataCat_GW = new System.Windows.Forms.RadioButton();
            this.radioButton_DataCat_SW = new System.Windows.Forms.RadioButton();
            this.button_resetform = new System.Windows.Forms.Button();
            this.groupBox_sitelocation.SuspendLayout();
            this.groupBox_siteidentifier.SuspendLayout();
            this.groupBox_sitenumber.SuspendLayout();
            this.groupBox_sitename.SuspendLayout();
            this.groupBox_dataattribute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_siteselectioncriteria
            // 
            this.label_siteselectioncriteria.AutoSize = true;
            this.label_siteselectioncriteria.Location = new System.Drawing.Point(12, 31);
            this.label_siteselectioncriteria.Name = "label_siteselectioncriteria";
            this.label_siteselectioncriteria.Size = new System.Drawing.Size(141, 13);
            this.label_siteselectioncriteria.TabIndex = 0;
            this.label_siteselectioncriteria.Text = "Choose site selection criteria";
            // 
            // textBox_siteID
            // 
            this.textBox_siteID.Location = new System.Drawing.Point(14, 19);
            this.textBox_siteID.Name = "textBox_siteID";
            this.textBox_siteID.Size = new System.Drawing.Size(147, 20);
            this.textBox_siteID.TabIndex = 4;
            this.textBox_siteID.TextChanged += new System.EventHandler(this.textBox_siteID_TextChanged);
            this.textBox_siteID.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_siteID_Validating);
            // 
            // textBox_sitename
            // 
            this.textBox_sitename.Location = new System.Drawing.Point(14, 19);
            this.textBox_sitename.Name = "textBox_sitename";
            this.textBox_sitename.Size = new System.Drawing.Size(147, 20);
            this.textBox_sitename.TabIndex = 5;
            this.textBox_sitename.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_sitename_Validating);
            // 
            // button_getsites
            // 
            this.button_getsites.Location = new System.Drawing.Point(735, 198);
            this.button_getsites.Name = "button_getsites";
            this.button_getsites.Size = new System.Drawing.Size(75, 23);
            this.button_getsites.TabIndex = 6;
            this.button_getsites.Text = "Get sites";
            this.button_getsites.UseVisualStyleBackColor = true;
            this.button_getsites.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Location = new System.Drawing.Point(901, 484);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 7;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // textBox_numberobs
            // 
            this.textBox_numberobs.Location = new System.Drawing.Point(178, 31);
            this.textBox_numberobs.Name = "textBox_numberobs";
            this.textBox_numberobs.Size = new System.Drawing.Size(30, 20);
            this.textBox_numberobs.TabIndex = 11;
            this.textBox_numberobs.Text = "30";
            this.textBox_numberobs.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_numberobs_Validating);
            // 
            // label_numberobs
            // 
            this.label_numberobs.AutoSize = true;
            this.label_numberobs.Location = new System.Drawing.Point(11, 34);
            this.label_numberobs.Name = "label_numberobs";
            this.label_numberobs.Size = new System.Drawing.Size(161, 13);
            this.label_numberobs.TabIndex = 12;
            this.label_numberobs.Text = "Minimum number of observations";
            // 
            // textBox_northlimit
            // 
            this.textBox_northlimit.Location = new System.Drawing.Point(116, 38);
            this.textBox_northlimit.Name = "textBox_northlimit";
            this.textBox_northlimit.Size = new System.Drawing.Size(100, 20);
            this.textBox_northlimit.TabIndex = 13;
            this.textBox_northlimit.Text = "33";
            this.textBox_northlimit.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_northlimit_Validating);
            // 
            // label_coordinateformat
            // 
            this.label_coordinateformat.AutoSize = true;
            this.label_coordinateformat.Location = new System.Drawing.Point(7, 129);
            this.label_coordinateformat.Name = "label_coordinateformat";
            this.label_coordinateformat.Size = new System.Drawing.Size(134, 13);
            this.label_coordinateformat.TabIndex = 14;
            this.label_coordinateformat.Text = "Coordinates are entered as";
            // 
            // textBox_westlimit
            // 
            this.textBox_westlimit.Location = new System.Drawing.Point(6, 68);
            this.textBox_westlimit.Name = "textBox_westlimit";
            this.textBox_westlimit.Size = new System.Drawing.Size(100, 20);
            this.textBox_westlimit.TabIndex = 16;
            this.textBox_westlimit.Text = "-111";
            this.textBox_westlimit.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_westlimit_Validating);
            // 
            // textBox_eastlimit
            // 
            this.textBox_eastlimit.Location = new System.Drawing.Point(223, 69);
            this.textBox_eastlimit.Name = "textBox_eastlimit";
            this.textBox_eastlimit.Size = new System.Drawing.Size(100, 20);
            this.textBox_eastlimit.TabIndex = 17;
            this.textBox_eastlimit.Text = "-109";
            this.textBox_eastlimit.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_eastlimit_Validating);
            // 
            // textBox_southlimit
            // 
            this.textBox_southlimit.Location = new System.Drawing.Point(115, 103);
            this.textBox_southlimit.Name = "textBox_southlimit";
            this.textBox_southlimit.Size = new System.Drawing.Size(100, 20);
            this.textBox_southlimit.TabIndex = 18;
            this.textBox_southlimit.Text = "31";
            this.textBox_southlimit.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_southlimit_Validating);
            // 
            // label_northlimit
            // 
            this.label_northlimit.AutoSize = true;
            this.label_northlimit.Location = new System.Drawing.Point(132, 22);
            this.label_northlimit.Name = "label_northlimit";
            this.label_northlimit.Size = new System.Drawing.Size(70, 13);
            this.label_northlimit.TabIndex = 19;
            this.label_northlimit.Text = "North latitude";
            // 
            // label_westlimit
            // 
            this.label_westlimit.AutoSize = true;
            this.label_westlimit.Location = new System.Drawing.Point(21, 52);
            this.label_westlimit.Name = "label_westlimit";
            this.label_westlimit.Size = new System.Drawing.Size(69, 13);
            this.label_westlimit.TabIndex = 20;
            this.label_westlimit.Text = "West latitude";
            // 
            // label_eastlimit
            // 
            this.label_eastlimit.AutoSize = true;
            this.label_eastlimit.Location = new System.Drawing.Point(240, 53);
            this.label_eastlimit.Name = "label_eastlimit";
            this.label_eastlimit.Size = new System.Drawing.Size(65, 13);
            this.label_eastlimit.TabIndex = 21;
            this.label_eastlimit.Text = "East latitude";
            // 
            // label_southlimit
            // 
            this.label_southlimit.AutoSize = true;
            this.label_southlimit.Location = new System.Drawing.Point(130, 87);
            this.label_southlimit.Name = "label_southlimit";
            this.label_southlimit.Size = new System.Drawing.Size(72, 13);
            this.label_southlimit.TabIndex = 22;
            this.label_southlimit.Text = "South latitude";
            // 
            // groupBox_sitelocation
            // 
            this.groupBox_sitelocation.Controls.Add(this.radioButton_LatLong_DMS);
            this.groupBox_sitelocation.Controls.Add(this.radioButton_LatLong_DD);
            this.groupBox_sitelocation.Controls.Add(this.label_southlimit);
            this.groupBox_sitelocation.Controls.Add(this.label_latlong_box);
            this.groupBox_sitelocation.Controls.Add(this.label_eastlimit);
            this.groupBox_sitelocation.Controls.Add(this.textBox_northlimit);
            this.groupBox_sitelocation.Controls.Add(this.label_westlimit);
            this.groupBox_sitelocation.Controls.Add(this.label_coordinateformat);
            this.groupBox_sitelocation.Controls.Add(this.label_northlimit);
            this.groupBox_sitelocation.Controls.Add(this.textBox_westlimit);
            this.groupBox_sitelocation.Controls.Add(this.textBox_southlimit);
            this.groupBox_sitelocation.Controls.Add(this.textBox_eastlimit);
            this.groupBox_sitelocation.Location = new System.Drawing.Point(16, 57);
            this.groupBox_sitelocation.Name = "groupBox_sitelocation";
            this.groupBox_sitelocation.Size = new System.Drawing.Size(341, 181);
            this.groupBox_sitelocation.TabIndex = 23;
            this.groupBox_sitelocation.TabStop = false;
            this.groupBox_sitelocation.Text = "Site location";
            // 
            // radioButton_LatLong_DMS
            // 
            this.radioButton_LatLong_DMS.AutoSize = true;
            this.radioButton_LatLong_DMS.Location = new System.Drawing.Point(147, 147);
            this.radioButton_LatLong_DMS.Name = "radioButton_LatLong_DMS";
            this.radioButton_LatLong_DMS.Size = new System.Drawing.Size(183, 17);
            this.radioButton_LatLong_DMS.TabIndex = 24;
            this.radioButton_LatLong_DMS.Text = "Degrees Minutes Seconds (DMS)";
            this.radioButton_LatLong_DMS.UseVisualStyleBackColor = true;
            // 
            // radioButton_LatLong_DD
            // 
            this.radioButton_LatLong_DD.AutoSize = true;
            this.radioButton_LatLong_DD.Checked = true;
            this.radioButton_LatLong_DD.Location = new System.Drawing.Point(147, 129);
            this.radioButton_LatLong_DD.Name = "radioButton_LatLong_DD";
            this.radioButton_LatLong_DD.Size = new System.Drawing.Size(106, 17);
            this.radioButton_LatLong_DD.TabIndex = 23;
            this.radioButton_LatLong_DD.TabStop = true;
            this.radioButton_LatLong_DD.Text = "Decimal Degrees";
            this.radioButton_LatLong_DD.UseVisualStyleBackColor = true;
            // 
            // label_latlong_box
            // 
            this.label_latlong_box.AutoSize = true;
            this.label_latlong_box.Location = new System.Drawing.Point(7, 22);
            this.label_latlong_box.Name = "label_latlong_box";
            this.label_latlong_box.Size = new System.Drawing.Size(65, 13);
            this.label_latlong_box.TabIndex = 1;
            this.label_latlong_box.Text = "Lat-long box";
            // 
            // groupBox_siteidentifier
            // 
            this.groupBox_siteidentifier.Controls.Add(this.groupBox_sitenumber);
            this.groupBox_siteidentifier.Controls.Add(this.groupBox_sitename);
            this.groupBox_siteidentifier.Location = new System.Drawing.Point(363, 12);
            this.groupBox_siteidentifier.Name = "groupBox_siteidentifier";
            this.groupBox_siteidentifier.Size = new System.Drawing.Size(218, 252);
            this.groupBox_siteidentifier.TabIndex = 24;
            this.groupBox_siteidentifier.TabStop = false;
            this.groupBox_siteidentifier.Text = "Site identifier";
            // 
            // groupBox_sitenumber
            // 
            this.groupBox_sitenumber.Controls.Add(this.radioButton_sitenumber_exactmatch);
            this.groupBox_sitenumber.Controls.Add(this.textBox_siteID);
            this.groupBox_sitenumber.Controls.Add(this.radioButton_sitenumber_matchstart);
            this.groupBox_sitenumber.Controls.Add(this.radioButton_sitenumber_matchanypart);
            this.groupBox_sitenumber.Location = new System.Drawing.Point(17, 19);
            this.groupBox_sitenumber.Name = "groupBox_sitenumber";
            this.groupBox_sitenumber.Size = new System.Drawing.Size(180, 115);
            this.groupBox_sitenumber.TabIndex = 12;
            this.groupBox_sitenumber.TabStop = false;
            this.groupBox_sitenumber.Text = "Site number";
            // 
            // radioButton_sitenumber_exactmatch
            // 
            this.radioButton_sitenumber_exactmatch.AutoSize = true;
            this.radioButton_sitenumber_exactmatch.Location = new System.Drawing.Point(14, 91);
            this.radioButton_sitenumber_exactmatch.Name = "radioButton_sitenumber_exactmatch";
            this.radioButton_sitenumber_exactmatch.Size = new System.Drawing.Size(84, 17);
            this.radioButton_sitenumber_exactmatch.TabIndex = 8;
            this.radioButton_sitenumber_exactmatch.Text = "Exact match";
            this.radioButton_sitenumber_exactmatch.UseVisualStyleBackColor = true;
            // 
            // radioButton_sitenumber_matchstart
            // 
            this.radioButton_sitenumber_matchstart.AutoSize = true;
            this.radioButton_sitenumber_matchstart.Checked = true;
            this.radioButton_sitenumber_matchstart.Location = new System.Drawing.Point(14, 45);
            this.radioButton_sitenumber_matchstart.Name = "radioButton_sitenumber_matchstart";
            this.radioButton_sitenumber_matchstart.Size = new System.Drawing.Size(119, 17);
            this.radioButton_sitenumber_matchstart.TabIndex = 6;
            this.radioButton_sitenumber_matchstart.TabStop = true;
            this.radioButton_sitenumber_matchstart.Text = "Match from the start";
            this.radioButton_sitenumber_matchstart.UseVisualStyleBackColor = true;
            // 
            // radioButton_sitenumber_matchanypart
            // 
            this.radioButton_sitenumber_matchanypart.AutoSize = true;
            this.radioButton_sitenumber_matchanypart.Location = new System.Drawing.Point(14, 68);
            this.radioButton_sitenumber_matchanypart.Name = "radioButton_sitenumber_matchanypart";
            this.radioButton_sitenumber_matchanypart.Size = new System.Drawing.Size(96, 17);
            this.radioButton_sitenumber_matchanypart.TabIndex = 7;
            this.radioButton_sitenumber_matchanypart.Text = "Match any part";
            this.radioButton_sitenumber_matchanypart.UseVisualStyleBackColor = true;
            // 
            // groupBox_sitename
            // 
            this.groupBox_sitename.Controls.Add(this.radioButton_sitename_matchanypart);
            this.groupBox_sitename.Controls.Add(this.textBox_sitename);
            this.groupBox_sitename.Controls.Add(this.radioButton_sitename_matchstart);
            this.groupBox_sitename.Location = new System.Drawing.Point(17, 140);
            this.groupBox_sitename.Name = "groupBox_sitename";
            this.groupBox_sitename.Size = new System.Drawing.Size(180, 96);
            this.groupBox_sitename.TabIndex = 11;
            this.groupBox_sitename.TabStop = false;
            this.groupBox_sitename.Text = "Site name";
            // 
            // radioButton_sitename_matchanypart
            // 
            this.radioButton_sitename_matchanypart.AutoSize = true;
            this.radioButton_sitename_matchanypart.Location = new System.Drawing.Point(19, 68);
            this.radioButton_sitename_matchanypart.Name = "radioButton_sitename_matchanypart";
            this.radioButton_sitename_matchanypart.Size = new System.Drawing.Size(96, 17);
            this.radioButton_sitename_matchanypart.TabIndex = 9;
            this.radioButton_sitename_matchanypart.Text = "Match any part";
            this.radioButton_sitename_matchanypart.UseVisualStyleBackColor = true;
            // 
            // radioButton_sitename_matchstart
            // 
            this.radioButton_sitename_matchstart.AutoSize = true;
            this.radioButton_sitename_matchstart.Checked = true;
            this.radioButton_sitename_matchstart.Location = new System.Drawing.Point(19, 45);
            this.radioButton_sitename_matchstart.Name = "radioButton_sitename_matchstart";
            this.radioButton_sitename_matchstart.Size = new System.Drawing.Size(119, 17);
            this.radioButton_sitename_matchstart.TabIndex = 8;
            this.radioButton_sitename_matchstart.TabStop = true;
            this.radioButton_sitename_matchstart.Text = "Match from the start";
            this.radioButton_sitename_matchstart.UseVisualStyleBackColor = true;
            // 
            // groupBox_dataattribute
            // 
            this.groupBox_dataattribute.Controls.Add(this.dateTimePickerEndDate);
            this.groupBox_dataattribute.Controls.Add(this.checkBoxUseDateRange);
            this.groupBox_dataattribute.Controls.Add(this.dateTimePickerStartDate);
            this.groupBox_dataattribute.Controls.Add(this.label_enddate);
            this.groupBox_dataattribute.Controls.Add(this.textBox_numberobs);
            this.groupBox_dataattribute.Controls.Add(this.label_numberobs);
            this.groupBox_dataattribute.Location = new System.Drawing.Point(594, 12);
            this.groupBox_dataattribute.Name = "groupBox_dataattribute";
            this.groupBox_dataattribute.Size = new System.Drawing.Size(253, 145);
            this.groupBox_dataattribute.TabIndex = 25;
            this.groupBox_dataattribute.TabStop = false;
            this.groupBox_dataattribute.Text = "Data attribute to restrict sites";
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.CustomFormat = "";
            this.dateTimePickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEndDate.Location = new System.Drawing.Point(55, 113);
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.Size = new System.Drawing.Size(86, 20);
            this.dateTimePickerEndDate.TabIndex = 19;
            this.dateTimePickerEndDate.Value = new System.DateTime(2012, 7, 2, 0, 0, 0, 0);
            // 
            // checkBoxUseDateRange
            // 
            this.checkBoxUseDateRange.AutoSize = true;
            this.checkBoxUseDateRange.Location = new System.Drawing.Point(14, 57);
            this.checkBoxUseDateRange.Name = "checkBoxUseDateRange";
            this.checkBoxUseDateRange.Size = new System.Drawing.Size(192, 17);
            this.checkBoxUseDateRange.TabIndex = 18;
            this.checkBoxUseDateRange.Text = "Select only sites with data between";
            this.checkBoxUseDateRange.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.CustomFormat = "";
            this.dateTimePickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(55, 87);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(86, 20);
            this.dateTimePickerStartDate.TabIndex = 17;
            this.dateTimePickerStartDate.Value = new System.DateTime(1960, 1, 1, 0, 0, 0, 0);
            // 
            // label_enddate
            // 
            this.label_enddate.AutoSize = true;
            this.label_enddate.Location = new System.Drawing.Point(11, 117);
            this.label_enddate.Name = "label_enddate";
            this.label_enddate.Size = new System.Drawing.Size(25, 13);
            this.label_enddate.TabIndex = 15;
            this.label_enddate.Text = "and";
            // 
            // label_datacategory
            // 
            this.label_datacategory.AutoSize = true;
            this.label_datacategory.Location = new System.Drawing.Point(14, 10);
            this.label_datacategory.Name = "label_datacategory";
            this.label_datacategory.Size = new System.Drawing.Size(74, 13);
            this.label_datacategory.TabIndex = 26;
            this.label_datacategory.Text = "Data category";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectSite,
            this.Column_sitenumber,
            this.Column_sitename,
            this.Column_begindate,
            this.Column_enddate,
            this.Column_numberobs});
            this.dataGridView1.Location = new System.Drawing.Point(17, 270);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(793, 237);
            this.dataGridView1.TabIndex = 28;
            // 
            // selectSite
            // 
            this.selectSite.HeaderText = "Select Site";
            this.selectSite.Name = "selectSite";
            // 
            // Column_sitenumber
            // 
            this.Column_sitenumber.HeaderText = "Site number";
            this.Column_sitenumber.Name = "Column_sitenumber";
            this.Column_sitenumber.Width = 200;
            // 
            // Column_sitename
            // 
            this.Column_sitename.HeaderText = "Site name";
            this.Column_sitename.Name = "Column_sitename";
            this.Column_sitename.Width = 150;
            // 
            // Column_begindate
            // 
            this.Column_begindate.HeaderText = "Begin date";
            this.Column_begindate.Name = "Column_begindate";
            // 
            // Column_enddate
            // 
            this.Column_enddate.HeaderText = "End date";
            this.Column_enddate.Name = "Column_enddate";
            // 
            // Column_numberobs
            // 
            this.Column_numberobs.HeaderText = "Number of observations";
            this.Column_numberobs.Name = "Column_numberobs";
            // 
            // button_getdata
            // 
            this.button_getdata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_getdata.Location = new System.Drawing.Point(820, 484);
            this.button_getdata.Name = "button_getdata";
            this.button_getdata.Size = new System.Drawing.Size(75, 23);
            this.button_getdata.TabIndex = 29;
            this.button_getdata.Text = "Get data";
            this.button_getdata.UseVisualStyleBackColor = true;
            this.button_getdata.Click += new System.EventHandler(this.button_getdata_Click);
            // 
            // radioButton_DataCat_GW
            // 
            this.radioButton_DataCat_GW.AutoSize = true;
            this.radioButton_DataCat_GW.Checked = true;
            this.radioButton_DataCat_GW.Location = new System.Drawing.Point(94, 8);
            this.radioButton_DataCat_GW.Name = "radioButton_DataCat_GW";
            this.radioButton_DataCat_GW.Size = new System.Drawing.Size(86, 17);
            this.radioButton_DataCat_GW.TabIndex = 30;
            this.radioButton_DataCat_GW.TabStop = true;
            this.radioButton_DataCat_GW.Text = "Groundwater";
            this.radioButton_DataCat_GW.UseVisualStyleBackColor = true;
            this.radioButton_DataCat_GW.CheckedChanged += new System.EventHandler(this.radioButton_DataCat_CheckedChanged);
            // 
            // radioButton_DataCat_SW
            // 
            this.radioButton_DataCat_SW.AutoSize = true;
            this.radioButton_DataCat_SW.Location = new System.Drawing.Point(186, 8);
            this.radioButton_DataCat_SW.Name = "radioButton_DataCat_SW";
            this.radioButton_DataCat_SW.Size = new System.Drawing.Size(94, 17);
            this.radioButton_DataCat_SW.TabIndex = 31;
            this.radioButton_DataCat_SW.Text = "Surface Water";
            this.radioButton_DataCat_SW.UseVisualStyleBackColor = true;
            this.radioButton_DataCat_SW.CheckedChanged += new System.EventHandler(this.radioButton_DataCat_CheckedChanged);
            // 
            // button_resetform
            // 
            this.button_resetform.Location = new System.Drawing.Point(649, 198);
            this.button_resetform.Name = "button_resetform";
            this.button_resetform.Size = new System.Drawing.Size(75, 23);
            this.button_resetform.TabIndex = 32;
            this.button_resetform.Text = "Reset Form";
            this.button_resetform.UseVisualStyleBackColor = true;
            this.button_resetform.Click += new System.EventHandler(this.button_resetform_Click);
            // 
            // Form_import_NWIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 519);
            this.Controls.Add(this.button_resetform);
            this.Controls.Add(this.radioButton_DataCat_SW);
            this.Controls.Add(this.radioButton_DataCat_GW);
            this.Controls.Add(this.button_getdata);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label_datacategory);
            this.Controls.Add(this.groupBox_dataattribute);
            this.Controls.Add(this.groupBox_siteidentifier);
            this.Controls.Add(this.groupBox_sitelocation);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_getsites);
            this.Controls.Add(this.label_siteselectioncriteria);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_import_NWIS";
            this.Text = "Import from NWIS";
            this.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_southlimit_Validating);
            this.groupBox_sitelocation.ResumeLayout(false);
            this.groupBox_sitelocation.PerformLayout();
            this.groupBox_siteidentifier.ResumeLayout(false);
            this.groupBox_sitenumber.ResumeLayout(false);
            this.groupBox_sitenumber.PerformLayout();
            this.groupBox_sitename.ResumeLayout(false);
            this.groupBox_sitename.PerformLayout();
            this.groupBox_dataattribute.ResumeLayout(false);
            this.groupBox_dataattribute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_siteselectioncriteria;
        private System.Windows.Forms.TextBox textBox_siteID;
        private System.Windows.Forms.TextBox textBox_sitename;
        private System.Windows.Forms.Button button_getsites;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.TextBox textBox_numberobs;
        private System.Windows.Forms.Label label_numberobs;
        private System.Windows.Forms.TextBox textBox_northlimit;
        private System.Windows.Forms.Label label_coordinateformat;
        private System.Windows.Forms.TextBox textBox_westlimit;
        private System.Windows.Forms.TextBox textBox_eastlimit;
        private System.Windows.Forms.TextBox textBox_southlimit;
        private System.Windows.Forms.Label label_northlimit;
        private System.Windows.Forms.Label label_westlimit;
        private System.Windows.Forms.Label label_eastlimit;
        private System.Windows.Forms.Label label_southlimit;
        private System.Windows.Forms.GroupBox groupBox_sitelocation;
        private System.Windows.Forms.Label label_latlong_box;
        private System.Windows.Forms.GroupBox groupBox_siteidentifier;
        private System.Windows.Forms.GroupBox groupBox_dataattribute;
        private System.Windows.Forms.RadioButton radioButton_sitename_matchanypart;
        private System.Windows.Forms.RadioButton radioButton_sitename_matchstart;
        private System.Windows.Forms.RadioButton radioButton_sitenumber_matchanypart;
        private System.Windows.Forms.RadioButton radioButton_sitenumber_matchstart;
        private System.Windows.Forms.Label label_enddate;
        private System.Windows.Forms.Label label_datacategory;
        private System.Windows.Forms.GroupBox groupBox_sitename;
        private System.Windows.Forms.GroupBox groupBox_sitenumber;
        private System.Windows.Forms.RadioButton radioButton_sitenumber_exactmatch;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectSite;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_sitenumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_sitename;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_begindate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_enddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_numberobs;
        private System.Windows.Forms.Button button_getdata;
        private System.Windows.Forms.RadioButton radioButton_DataCat_GW;
        private System.Windows.Forms.RadioButton radioButton_DataCat_SW;
        private System.Windows.Forms.RadioButton radioButton_LatLong_DMS;
        private System.Windows.Forms.RadioButton radioButton_LatLong_DD;
        private System.Windows.Forms.Button button_resetform;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.CheckBox checkBoxUseDateRange;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
    }
}
