namespace Climate_toolkit
{
    public partial class FormToolkit : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormToolkit));
            this.textBox_describedata_latitudeDMS.TabIndex = 14;
            this.textBox_describedata_latitudeDMS.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_latitudeDMS_Validating);
            //
            // label_describedata_longDMS
            //
            this.label_describedata_longDMS.AutoSize = true;
            this.label_describedata_longDMS.Location = new System.Drawing.Point(112, 23);
            this.label_describedata_longDMS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_describedata_longDMS.Name = "label_describedata_longDMS";
            this.label_describedata_longDMS.Size = new System.Drawing.Size(87, 13);
            this.label_describedata_longDMS.TabIndex = 15;
            this.label_describedata_longDMS.Text = "Longitude (DMS)";
            //
            // textBox_describedata_longitudeDMS
            //
            this.textBox_describedata_longitudeDMS.Location = new System.Drawing.Point(120, 40);
            this.textBox_describedata_longitudeDMS.Name = "textBox_describedata_longitudeDMS";
            this.textBox_describedata_longitudeDMS.Size = new System.Drawing.Size(74, 20);
            this.textBox_describedata_longitudeDMS.TabIndex = 16;
            this.textBox_describedata_longitudeDMS.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_longitudeDMS_Validating);
            //
            // label_describedata_UTMdatum
            //
            this.label_describedata_UTMdatum.AutoSize = true;
            this.label_describedata_UTMdatum.Location = new System.Drawing.Point(230, 121);
            this.label_describedata_UTMdatum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_describedata_UTMdatum.Name = "label_describedata_UTMdatum";
            this.label_describedata_UTMdatum.Size = new System.Drawing.Size(65, 13);
            this.label_describedata_UTMdatum.TabIndex = 17;
            this.label_describedata_UTMdatum.Text = "Datum UTM";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 123);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "UTM Northing (m)";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            //
            // textBox_describedata_utmnorthing
            //
            this.textBox_describedata_utmnorthing.Location = new System.Drawing.Point(27, 140);
            this.textBox_describedata_utmnorthing.Name = "textBox_describedata_utmnorthing";
            this.textBox_describedata_utmnorthing.Size = new System.Drawing.Size(74, 20);
            this.textBox_describedata_utmnorthing.TabIndex = 20;
            this.textBox_describedata_utmnorthing.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_utmnorthing_Validating);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(120, 123);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 21;
            this.label16.Text = "UTM Easting (m)";
            //
            // textBox_describedata_utmeasting
            //
            this.textBox_describedata_utmeasting.Location = new System.Drawing.Point(120, 140);
            this.textBox_describedata_utmeasting.Name = "textBox_describedata_utmeasting";
            this.textBox_describedata_utmeasting.Size = new System.Drawing.Size(74, 20);
            this.textBox_describedata_utmeasting.TabIndex = 22;
            this.textBox_describedata_utmeasting.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_utmeasting_Validating);
            //
            // label_describedata_latlongDMSDatum
            //
            this.label_describedata_latlongDMSDatum.AutoSize = true;
            this.label_describedata_latlongDMSDatum.Location = new System.Drawing.Point(224, 23);
            this.label_describedata_latlongDMSDatum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_describedata_latlongDMSDatum.Name = "label_describedata_latlongDMSDatum";
            this.label_describedata_latlongDMSDatum.Size = new System.Drawing.Size(112, 13);
            this.label_describedata_latlongDMSDatum.TabIndex = 23;
            this.label_describedata_latlongDMSDatum.Text = "Datum Lat-long (DMS)";
            //
            // comboBox_describedata_latlongDMS_datum
            //
            this.comboBox_describedata_latlongDMS_datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_describedata_latlongDMS_datum.FormattingEnabled = true;
            this.comboBox_describedata_latlongDMS_datum.Items.AddRange(new object[] {
            "NAD27",
            "NAD83"});
            this.comboBox_describedata_latlongDMS_datum.Location = new System.Drawing.Point(226, 38);
            this.comboBox_describedata_latlongDMS_datum.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_describedata_latlongDMS_datum.Name = "comboBox_describedata_latlongDMS_datum";
            this.comboBox_describedata_latlongDMS_datum.Size = new System.Drawing.Size(68, 21);
            this.comboBox_describedata_latlongDMS_datum.TabIndex = 25;
            this.comboBox_describedata_latlongDMS_datum.SelectedIndexChanged += new System.EventHandler(this.comboBox_latlong_datum_SelectedIndexChanged);
            //
            // comboBox_describedata_utmzone
            //
            this.comboBox_describedata_utmzone.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_describedata_utmzone.FormattingEnabled = true;
            this.comboBox_describedata_utmzone.Items.AddRange(new object[] {
            "N9",
            "N10",
            "N11",
            "N12"});
            this.comboBox_describedata_utmzone.Location = new System.Drawing.Point(314, 137);
            this.comboBox_describedata_utmzone.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_describedata_utmzone.Name = "comboBox_describedata_utmzone";
            this.comboBox_describedata_utmzone.Size = new System.Drawing.Size(54, 21);
            this.comboBox_describedata_utmzone.TabIndex = 28;
            this.comboBox_describedata_utmzone.SelectedIndexChanged += new System.EventHandler(this.comboBox_utmzone_SelectedIndexChanged);
            //
            // comboBox_describedata_utmdatum
            //
            this.comboBox_describedata_utmdatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_describedata_utmdatum.FormattingEnabled = true;
            this.comboBox_describedata_utmdatum.Items.AddRange(new object[] {
            "NAD27",
            "NAD83"});
            this.comboBox_describedata_utmdatum.Location = new System.Drawing.Point(226, 138);
            this.comboBox_describedata_utmdatum.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_describedata_utmdatum.Name = "comboBox_describedata_utmdatum";
            this.comboBox_describedata_utmdatum.Size = new System.Drawing.Size(66, 21);
            this.comboBox_describedata_utmdatum.TabIndex = 26;
            this.comboBox_describedata_utmdatum.SelectedIndexChanged += new System.EventHandler(this.comboBox_utmdatum_SelectedIndexChanged);
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(322, 120);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Zone";
            //
            // button_savedatadescription
            //
            this.button_savedatadescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_savedatadescription.Location = new System.Drawing.Point(761, 22);
            this.button_savedatadescription.Name = "button_savedatadescription";
            this.button_savedatadescription.Size = new System.Drawing.Size(124, 23);
            this.button_savedatadescription.TabIndex = 17;
            this.button_savedatadescription.Text = "Save data description";
            this.button_savedatadescription.UseVisualStyleBackColor = true;
            this.button_savedatadescription.Click += new System.EventHandler(this.button_savedatadescription_Click);
            //
            // groupBox2
            //
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.comboBox_describedata_varUnits);
            this.groupBox2.Controls.Add(this.comboBox_describedata_timeunits);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.comboBox_describedata_dataType);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(501, 7);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(243, 101);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data description (optional)";
            //
            // comboBox_describedata_varUnits
            //
            this.comboBox_describedata_varUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_describedata_varUnits.FormattingEnabled = true;
            this.comboBox_describedata_varUnits.Items.AddRange(new object[] {
            "Time [hh mm s]",
            "Hourly",
            "Daily",
            "Weekly",
            "Monthly",
            "Annual"});
            this.comboBox_describedata_varUnits.Location = new System.Drawing.Point(80, 74);
            this.comboBox_describedata_varUnits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_describedata_varUnits.Name = "comboBox_describedata_varUnits";
            this.comboBox_describedata_varUnits.Size = new System.Drawing.Size(133, 21);
            this.comboBox_describedata_varUnits.TabIndex = 11;
            this.comboBox_describedata_varUnits.SelectedIndexChanged += new System.EventHandler(this.comboBox_varUnits_SelectedIndexChanged);
            //
            // comboBox_describedata_timeunits
            //
            this.comboBox_describedata_timeunits.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_describedata_timeunits.FormattingEnabled = true;
            this.comboBox_describedata_timeunits.Items.AddRange(new object[] {
            "Time [hh mm s]",
            "Hourly",
            "Daily",
            "Weekly",
            "Monthly",
            "Annual"});
            this.comboBox_describedata_timeunits.Location = new System.Drawing.Point(80, 49);
            this.comboBox_describedata_timeunits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_describedata_timeunits.Name = "comboBox_describedata_timeunits";
            this.comboBox_describedata_timeunits.Size = new System.Drawing.Size(133, 21);
            this.comboBox_describedata_timeunits.TabIndex = 4;
            this.comboBox_describedata_timeunits.SelectedIndexChanged += new System.EventHandler(this.comboBox_timeunits_SelectedIndexChanged);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 24);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Data Type";
            //
            // comboBox_describedata_dataType
            //
            this.comboBox_describedata_dataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_describedata_dataType.FormattingEnabled = true;
            this.comboBox_describedata_dataType.Items.AddRange(new object[] {
            "Precipitation",
            "Streamflow",
            "Groundwater levels",
            "Tree Rings",
            "Climate Index"});
            this.comboBox_describedata_dataType.Location = new System.Drawing.Point(80, 22);
            this.comboBox_describedata_dataType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_describedata_dataType.Name = "comboBox_describedata_dataType";
            this.comboBox_describedata_dataType.Size = new System.Drawing.Size(133, 21);
            this.comboBox_describedata_dataType.TabIndex = 1;
            this.comboBox_describedata_dataType.SelectedIndexChanged += new System.EventHandler(this.comboBox_Data_type_SelectedIndexChanged);
            this.comboBox_describedata_dataType.TextChanged += new System.EventHandler(this.comboBox_Data_type_SelectedIndexChanged);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 74);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Units";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 49);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Time Units";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            //
            // groupBox1
            //
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.button_viewhistogram);
            this.groupBox1.Controls.Add(this.comboBox_Describe_data_series_name);
            this.groupBox1.Controls.Add(this.button_describe_data_datatable);
            this.groupBox1.Controls.Add(this.button_plot_data);
            this.groupBox1.Controls.Add(this.textBox_describedata_comments);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.textBox_describedata_StationName);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.textBox_describedata_USGS_siteId);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(18, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(466, 159);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Site Information";
            //
            // button_viewhistogram
            //
            this.button_viewhistogram.Location = new System.Drawing.Point(292, 48);
            this.button_viewhistogram.Name = "button_viewhistogram";
            this.button_viewhistogram.Size = new System.Drawing.Size(122, 23);
            this.button_viewhistogram.TabIndex = 41;
            this.button_viewhistogram.Text = "View Histogram";
            this.button_viewhistogram.UseVisualStyleBackColor = true;
            this.button_viewhistogram.Click += new System.EventHandler(this.button_viewhistogram_Click);
            //
            // comboBox_Describe_data_series_name
            //
            this.comboBox_Describe_data_series_name.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_Describe_data_series_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Describe_data_series_name.FormattingEnabled = true;
            this.comboBox_Describe_data_series_name.Location = new System.Drawing.Point(81, 15);
            this.comboBox_Describe_data_series_name.Name = "comboBox_Describe_data_series_name";
            this.comboBox_Describe_data_series_name.Size = new System.Drawing.Size(367, 21);
            this.comboBox_Describe_data_series_name.TabIndex = 40;
            this.comboBox_Describe_data_series_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_Describe_data_series_name_SelectedIndexChanged);
            //
            // button_describe_data_datatable
            //
            this.button_describe_data_datatable.Location = new System.Drawing.Point(167, 48);
            this.button_describe_data_datatable.Margin = new System.Windows.Forms.Padding(2);
            this.button_describe_data_datatable.Name = "button_describe_data_datatable";
            this.button_describe_data_datatable.Size = new System.Drawing.Size(104, 23);
            this.button_describe_data_datatable.TabIndex = 39;
            this.button_describe_data_datatable.Text = "View Data Table";
            this.button_describe_data_datatable.UseVisualStyleBackColor = true;
            this.button_describe_data_datatable.Click += new System.EventHandler(this.button_describedata_datatable_Click);
            //
            // button_plot_data
            //
            this.button_plot_data.Location = new System.Drawing.Point(53, 48);
            this.button_plot_data.Margin = new System.Windows.Forms.Padding(2);
            this.button_plot_data.Name = "button_plot_data";
            this.button_plot_data.Size = new System.Drawing.Size(92, 23);
            this.button_plot_data.TabIndex = 38;
            this.button_plot_data.Text = "View Data Plot";
            this.button_plot_data.UseVisualStyleBackColor = true;
            this.button_plot_data.Click += new System.EventHandler(this.button_plot_data_Click);
            //
            // textBox_describedata_comments
            //
            this.textBox_describedata_comments.Location = new System.Drawing.Point(171, 129);
            this.textBox_describedata_comments.Name = "textBox_describedata_comments";
            this.textBox_describedata_comments.Size = new System.Drawing.Size(236, 20);
            this.textBox_describedata_comments.TabIndex = 36;
            this.textBox_describedata_comments.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_comments_Validating);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(51, 129);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(104, 13);
            this.label22.TabIndex = 35;
            this.label22.Text = "Comments (Optional)";
            //
            // textBox_describedata_StationName
            //
            this.textBox_describedata_StationName.Location = new System.Drawing.Point(171, 104);
            this.textBox_describedata_StationName.Name = "textBox_describedata_StationName";
            this.textBox_describedata_StationName.Size = new System.Drawing.Size(236, 20);
            this.textBox_describedata_StationName.TabIndex = 34;
            this.textBox_describedata_StationName.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_StationName_Validating);
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(51, 105);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(119, 13);
            this.label21.TabIndex = 33;
            this.label21.Text = "Station Name (Optional)";
            //
            // textBox_describedata_USGS_siteId
            //
            this.textBox_describedata_USGS_siteId.Location = new System.Drawing.Point(171, 78);
            this.textBox_describedata_USGS_siteId.Name = "textBox_describedata_USGS_siteId";
            this.textBox_describedata_USGS_siteId.Size = new System.Drawing.Size(236, 20);
            this.textBox_describedata_USGS_siteId.TabIndex = 32;
            this.textBox_describedata_USGS_siteId.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_USGS_siteId_Validating);
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(51, 81);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 13);
            this.label20.TabIndex = 31;
            this.label20.Text = "USGS Site ID (Optional)";
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 18);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Select series";
            this.label9.Click += new System.EventHandler(this.label9_Click_1);
            //
            // Toolkit_tabs
            //
            this.Toolkit_tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Toolkit_tabs.Controls.Add(this.tabPage_describe_data);
            this.Toolkit_tabs.Controls.Add(this.tabPage_preprocess_data);
            this.Toolkit_tabs.Controls.Add(this.tabPage_stationary_data);
            this.Toolkit_tabs.Controls.Add(this.tabPage_periodicanalysis);
            this.Toolkit_tabs.Controls.Add(this.tabPage_MEM);
            this.Toolkit_tabs.Controls.Add(this.tabPage_SSA);
            this.Toolkit_tabs.Controls.Add(this.tabPage_EOF);
            this.Toolkit_tabs.Controls.Add(this.tabPage_correlation);
            this.Toolkit_tabs.Controls.Add(this.tabPage_projection);
            this.Toolkit_tabs.Location = new System.Drawing.Point(2, 52);
            this.Toolkit_tabs.Margin = new System.Windows.Forms.Padding(2);
            this.Toolkit_tabs.Name = "Toolkit_tabs";
            this.Toolkit_tabs.SelectedIndex = 0;
            this.Toolkit_tabs.Size = new System.Drawing.Size(901, 405);
            this.Toolkit_tabs.TabIndex = 0;
            //
            // tabPage_MEM
            //
            this.tabPage_MEM.Controls.Add(this.button_MEM_viewdatatable);
            this.tabPage_MEM.Controls.Add(this.button_MEM_plotspectrum);
            this.tabPage_MEM.Controls.Add(this.groupBox_MEMoptions);
            this.tabPage_MEM.Controls.Add(this.button_MEM_calculatespectrum);
            this.tabPage_MEM.Controls.Add(this.groupBox_MEM_defineinputs);
            this.tabPage_MEM.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MEM.Name = "tabPage_MEM";
            this.tabPage_MEM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_MEM.Size = new System.Drawing.Size(893, 379);
            this.tabPage_MEM.TabIndex = 9;
            this.tabPage_MEM.Text = "MEM";
            this.tabPage_MEM.UseVisualStyleBackColor = true;
            //
            // button_MEM_viewdatatable
            //
            this.button_MEM_viewdatatable.Enabled = false;
            this.button_MEM_viewdatatable.Location = new System.Drawing.Point(364, 240);
            this.button_MEM_viewdatatable.Name = "button_MEM_viewdatatable";
            this.button_MEM_viewdatatable.Size = new System.Drawing.Size(88, 23);
            this.button_MEM_viewdatatable.TabIndex = 13;
            this.button_MEM_viewdatatable.Text = "View data table";
            this.button_MEM_viewdatatable.UseVisualStyleBackColor = true;
            this.button_MEM_viewdatatable.Click += new System.EventHandler(this.button_MEM_viewdatatable_Click);
            //
            // button_MEM_plotspectrum
            //
            this.button_MEM_plotspectrum.Enabled = false;
            this.button_MEM_plotspectrum.Location = new System.Drawing.Point(206, 240);
            this.button_MEM_plotspectrum.Name = "button_MEM_plotspectrum";
            this.button_MEM_plotspectrum.Size = new System.Drawing.Size(80, 23);
            this.button_MEM_plotspectrum.TabIndex = 12;
            this.button_MEM_plotspectrum.Text = "Plot spectrum";
            this.button_MEM_plotspectrum.UseVisualStyleBackColor = true;
            this.button_MEM_plotspectrum.Click += new System.EventHandler(this.button_MEM_plotspectrum_Click);
            //
            // groupBox_MEMoptions
            //
            this.groupBox_MEMoptions.Controls.Add(this.button_MEM_getdefault);
            this.groupBox_MEMoptions.Controls.Add(this.label_MEM_sampling_interval);
            this.groupBox_MEMoptions.Controls.Add(this.label_MEM_MEMorder);
            this.groupBox_MEMoptions.Controls.Add(this.textBox_MEM_samplinginterval);
            this.groupBox_MEMoptions.Controls.Add(this.textBox_MEM_MEMorder);
            this.groupBox_MEMoptions.Location = new System.Drawing.Point(8, 115);
            this.groupBox_MEMoptions.Name = "groupBox_MEMoptions";
            this.groupBox_MEMoptions.Size = new System.Drawing.Size(476, 77);
            this.groupBox_MEMoptions.TabIndex = 2;
            this.groupBox_MEMoptions.TabStop = false;
            this.groupBox_MEMoptions.Text = "MEM options";
            //
            // button_MEM_getdefault
            //
            this.button_MEM_getdefault.Location = new System.Drawing.Point(346, 19);
            this.button_MEM_getdefault.Name = "button_MEM_getdefault";
            this.button_MEM_getdefault.Size = new System.Drawing.Size(108, 23);
            this.button_MEM_getdefault.TabIndex = 10;
            this.button_MEM_getdefault.Text = "Get default settings";
            this.button_MEM_getdefault.UseVisualStyleBackColor = true;
            this.button_MEM_getdefault.Click += new System.EventHandler(this.button_MEM_getdefault_Click);
            //
            // label_MEM_sampling_interval
            //
            this.label_MEM_sampling_interval.AutoSize = true;
            this.label_MEM_sampling_interval.Location = new System.Drawing.Point(8, 19);
            this.label_MEM_sampling_interval.Name = "label_MEM_sampling_interval";
            this.label_MEM_sampling_interval.Size = new System.Drawing.Size(87, 13);
            this.label_MEM_sampling_interval.TabIndex = 2;
            this.label_MEM_sampling_interval.Text = "Sampling interval";
            //
            // label_MEM_MEMorder
            //
            this.label_MEM_MEMorder.AutoSize = true;
            this.label_MEM_MEMorder.Location = new System.Drawing.Point(8, 48);
            this.label_MEM_MEMorder.Name = "label_MEM_MEMorder";
            this.label_MEM_MEMorder.Size = new System.Drawing.Size(59, 13);
            this.label_MEM_MEMorder.TabIndex = 3;
            this.label_MEM_MEMorder.Text = "MEM order";
            //
            // textBox_MEM_samplinginterval
            //
            this.textBox_MEM_samplinginterval.Location = new System.Drawing.Point(164, 17);
            this.textBox_MEM_samplinginterval.Name = "textBox_MEM_samplinginterval";
            this.textBox_MEM_samplinginterval.Size = new System.Drawing.Size(66, 20);
            this.textBox_MEM_samplinginterval.TabIndex = 7;
            this.textBox_MEM_samplinginterval.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_MEM_samplinginterval_Validating);
            //
            // textBox_MEM_MEMorder
            //
            this.textBox_MEM_MEMorder.Location = new System.Drawing.Point(164, 45);
            this.textBox_MEM_MEMorder.Name = "textBox_MEM_MEMorder";
            this.textBox_MEM_MEMorder.Size = new System.Drawing.Size(66, 20);
            this.textBox_MEM_MEMorder.TabIndex = 8;
            this.textBox_MEM_MEMorder.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_MEM_MEMorder_Validating);
            //
            // button_MEM_calculatespectrum
            //
            this.button_MEM_calculatespectrum.Location = new System.Drawing.Point(38, 240);
            this.button_MEM_calculatespectrum.Name = "button_MEM_calculatespectrum";
            this.button_MEM_calculatespectrum.Size = new System.Drawing.Size(106, 23);
            this.button_MEM_calculatespectrum.TabIndex = 11;
            this.button_MEM_calculatespectrum.Text = "Calculate spectrum";
            this.button_MEM_calculatespectrum.UseVisualStyleBackColor = true;
            this.button_MEM_calculatespectrum.Click += new System.EventHandler(this.button_MEM_calculatespectrum_Click);
            //
            // groupBox_MEM_defineinputs
            //
            this.groupBox_MEM_defineinputs.Controls.Add(this.textBox_seriesname_MEM_spectrum_output);
            this.groupBox_MEM_defineinputs.Controls.Add(this.comboBox_MEM_dataseriesname);
            this.groupBox_MEM_defineinputs.Controls.Add(this.label_MEM_spectrum_output);
            this.groupBox_MEM_defineinputs.Controls.Add(this.label_MEM_selectseries);
            this.groupBox_MEM_defineinputs.Location = new System.Drawing.Point(8, 6);
            this.groupBox_MEM_defineinputs.Name = "groupBox_MEM_defineinputs";
            this.groupBox_MEM_defineinputs.Size = new System.Drawing.Size(476, 91);
            this.groupBox_MEM_defineinputs.TabIndex = 1;
            this.groupBox_MEM_defineinputs.TabStop = false;
            this.groupBox_MEM_defineinputs.Text = "Define inputs and outputs";
            //
            // textBox_seriesname_MEM_spectrum_output
            //
            this.textBox_seriesname_MEM_spectrum_output.Location = new System.Drawing.Point(141, 50);
            this.textBox_seriesname_MEM_spectrum_output.Name = "textBox_seriesname_MEM_spectrum_output";
            this.textBox_seriesname_MEM_spectrum_output.Size = new System.Drawing.Size(319, 20);
            this.textBox_seriesname_MEM_spectrum_output.TabIndex = 6;
            this.textBox_seriesname_MEM_spectrum_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_MEM_spectrum_output_Validating);
            //
            // comboBox_MEM_dataseriesname
            //
            this.comboBox_MEM_dataseriesname.FormattingEnabled = true;
            this.comboBox_MEM_dataseriesname.Location = new System.Drawing.Point(141, 18);
            this.comboBox_MEM_dataseriesname.Name = "comboBox_MEM_dataseriesname";
            this.comboBox_MEM_dataseriesname.Size = new System.Drawing.Size(319, 21);
            this.comboBox_MEM_dataseriesname.TabIndex = 5;
            this.comboBox_MEM_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_MEM_selectseriesname_SelectedIndexChanged);
            //
            // label_MEM_spectrum_output
            //
            this.label_MEM_spectrum_output.AutoSize = true;
            this.label_MEM_spectrum_output.Location = new System.Drawing.Point(8, 50);
            this.label_MEM_spectrum_output.Name = "label_MEM_spectrum_output";
            this.label_MEM_spectrum_output.Size = new System.Drawing.Size(126, 13);
            this.label_MEM_spectrum_output.TabIndex = 1;
            this.label_MEM_spectrum_output.Text = "Name of spectrum output";
            //
            // label_MEM_selectseries
            //
            this.label_MEM_selectseries.AutoSize = true;
            this.label_MEM_selectseries.Location = new System.Drawing.Point(8, 21);
            this.label_MEM_selectseries.Name = "label_MEM_selectseries";
            this.label_MEM_selectseries.Size = new System.Drawing.Size(110, 13);
            this.label_MEM_selectseries.TabIndex = 0;
            this.label_MEM_selectseries.Text = "Select series for MEM";
            //
            // tabPage_SSA
            //
            this.tabPage_SSA.Controls.Add(this.groupBox_SSA_viewoutputs);
            this.tabPage_SSA.Controls.Add(this.groupBoxSSA);
            this.tabPage_SSA.Controls.Add(this.groupBox_SSAoptions);
            this.tabPage_SSA.Controls.Add(this.button_calculate_SSA);
            this.tabPage_SSA.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SSA.Name = "tabPage_SSA";
            this.tabPage_SSA.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SSA.Size = new System.Drawing.Size(893, 379);
            this.tabPage_SSA.TabIndex = 8;
            this.tabPage_SSA.Text = "SSA";
            this.tabPage_SSA.UseVisualStyleBackColor = true;
            //
            // groupBox_SSA_viewoutputs
            //
            this.groupBox_SSA_viewoutputs.Controls.Add(this.groupBox_SSA_reconstructed_components);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.radioButton_SSA_plot_components);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.radioButton_SSA_plot_frequencies);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.button_plot_SSA_spectrum);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.button_view_SSA_spectrum_datatable);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.checkBox_SSA_plot_percent_variance);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.textBox_selectTEOF);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.button_plotTEOFs);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.textBox_selectTPC);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.label_selectTPC);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.button_plotTPC);
            this.groupBox_SSA_viewoutputs.Controls.Add(this.label_select_TEOF);
            this.groupBox_SSA_viewoutputs.Location = new System.Drawing.Point(486, 7);
            this.groupBox_SSA_viewoutputs.Name = "groupBox_SSA_viewoutputs";
            this.groupBox_SSA_viewoutputs.Size = new System.Drawing.Size(408, 333);
            this.groupBox_SSA_viewoutputs.TabIndex = 29;
            this.groupBox_SSA_viewoutputs.TabStop = false;
            this.groupBox_SSA_viewoutputs.Text = "View plots";
            //
            // groupBox_SSA_reconstructed_components
            //
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.button_SSA_plot_residuals);
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.textBox_seriesname_SSA_residuals_vector_output);
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.button_SSA_save_RCvector);
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.label_selectRCs);
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.textBox_seriesname_SSA_RCs_vector_output);
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.label_output_RC_vector);
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.label_output_residuals_vector);
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.textBox_selectRCs);
            this.groupBox_SSA_reconstructed_components.Controls.Add(this.button_plotRCs);
            this.groupBox_SSA_reconstructed_components.Location = new System.Drawing.Point(15, 148);
            this.groupBox_SSA_reconstructed_components.Name = "groupBox_SSA_reconstructed_components";
            this.groupBox_SSA_reconstructed_components.Size = new System.Drawing.Size(386, 179);
            this.groupBox_SSA_reconstructed_components.TabIndex = 40;
            this.groupBox_SSA_reconstructed_components.TabStop = false;
            this.groupBox_SSA_reconstructed_components.Text = "Reconstructed components";
            //
            // button_SSA_plot_residuals
            //
            this.button_SSA_plot_residuals.Enabled = false;
            this.button_SSA_plot_residuals.Location = new System.Drawing.Point(282, 149);
            this.button_SSA_plot_residuals.Name = "button_SSA_plot_residuals";
            this.button_SSA_plot_residuals.Size = new System.Drawing.Size(82, 23);
            this.button_SSA_plot_residuals.TabIndex = 40;
            this.button_SSA_plot_residuals.Text = "Plot residuals";
            this.button_SSA_plot_residuals.UseVisualStyleBackColor = true;
            this.button_SSA_plot_residuals.Click += new System.EventHandler(this.button_SSA_plot_residuals_Click);
            //
            // textBox_seriesname_SSA_residuals_vector_output
            //
            this.textBox_seriesname_SSA_residuals_vector_output.Enabled = false;
            this.textBox_seriesname_SSA_residuals_vector_output.Location = new System.Drawing.Point(24, 114);
            this.textBox_seriesname_SSA_residuals_vector_output.Name = "textBox_seriesname_SSA_residuals_vector_output";
            this.textBox_seriesname_SSA_residuals_vector_output.Size = new System.Drawing.Size(354, 20);
            this.textBox_seriesname_SSA_residuals_vector_output.TabIndex = 39;
            this.textBox_seriesname_SSA_residuals_vector_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_SSA_residuals_vector_output_Validating);
            //
            // button_SSA_save_RCvector
            //
            this.button_SSA_save_RCvector.Enabled = false;
            this.button_SSA_save_RCvector.Location = new System.Drawing.Point(10, 149);
            this.button_SSA_save_RCvector.Name = "button_SSA_save_RCvector";
            this.button_SSA_save_RCvector.Size = new System.Drawing.Size(162, 23);
            this.button_SSA_save_RCvector.TabIndex = 37;
            this.button_SSA_save_RCvector.Text = "Save RC and residuals vectors";
            this.button_SSA_save_RCvector.UseVisualStyleBackColor = true;
            this.button_SSA_save_RCvector.Click += new System.EventHandler(this.button_SSA_save_RCvector_Click);
            //
            // label_selectRCs
            //
            this.label_selectRCs.AutoSize = true;
            this.label_selectRCs.Location = new System.Drawing.Point(8, 23);
            this.label_selectRCs.Name = "label_selectRCs";
            this.label_selectRCs.Size = new System.Drawing.Size(60, 13);
            this.label_selectRCs.TabIndex = 24;
            this.label_selectRCs.Text = "Select RCs";
            this.label_selectRCs.Click += new System.EventHandler(this.label_selectRCs_Click);
            //
            // textBox_seriesname_SSA_RCs_vector_output
            //
            this.textBox_seriesname_SSA_RCs_vector_output.Enabled = false;
            this.textBox_seriesname_SSA_RCs_vector_output.Location = new System.Drawing.Point(24, 73);
            this.textBox_seriesname_SSA_RCs_vector_output.Name = "textBox_seriesname_SSA_RCs_vector_output";
            this.textBox_seriesname_SSA_RCs_vector_output.Size = new System.Drawing.Size(354, 20);
            this.textBox_seriesname_SSA_RCs_vector_output.TabIndex = 36;
            this.textBox_seriesname_SSA_RCs_vector_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_SSA_RCs_vector_output_Validating);
            //
            // label_output_RC_vector
            //
            this.label_output_RC_vector.AutoSize = true;
            this.label_output_RC_vector.Location = new System.Drawing.Point(2, 55);
            this.label_output_RC_vector.Name = "label_output_RC_vector";
            this.label_output_RC_vector.Size = new System.Drawing.Size(131, 13);
            this.label_output_RC_vector.TabIndex = 33;
            this.label_output_RC_vector.Text = "Name of output RC vector";
            //
            // label_output_residuals_vector
            //
            this.label_output_residuals_vector.AutoSize = true;
            this.label_output_residuals_vector.Location = new System.Drawing.Point(3, 97);
            this.label_output_residuals_vector.Name = "label_output_residuals_vector";
            this.label_output_residuals_vector.Size = new System.Drawing.Size(157, 13);
            this.label_output_residuals_vector.TabIndex = 38;
            this.label_output_residuals_vector.Text = "Name of output residuals vector";
            //
            // textBox_selectRCs
            //
            this.textBox_selectRCs.Location = new System.Drawing.Point(80, 20);
            this.textBox_selectRCs.Name = "textBox_selectRCs";
            this.textBox_selectRCs.Size = new System.Drawing.Size(62, 20);
            this.textBox_selectRCs.TabIndex = 26;
            this.textBox_selectRCs.Text = "1";
            this.textBox_selectRCs.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_selectRCs_Validating);
            //
            // button_plotRCs
            //
            this.button_plotRCs.Enabled = false;
            this.button_plotRCs.Location = new System.Drawing.Point(190, 149);
            this.button_plotRCs.Name = "button_plotRCs";
            this.button_plotRCs.Size = new System.Drawing.Size(70, 23);
            this.button_plotRCs.TabIndex = 25;
            this.button_plotRCs.Text = "Plot RC(s)";
            this.button_plotRCs.UseVisualStyleBackColor = true;
            this.button_plotRCs.Click += new System.EventHandler(this.button_plotRCs_Click);
            //
            // radioButton_SSA_plot_components
            //
            this.radioButton_SSA_plot_components.AutoSize = true;
            this.radioButton_SSA_plot_components.Checked = true;
            this.radioButton_SSA_plot_components.Location = new System.Drawing.Point(266, 14);
            this.radioButton_SSA_plot_components.Name = "radioButton_SSA_plot_components";
            this.radioButton_SSA_plot_components.Size = new System.Drawing.Size(128, 17);
            this.radioButton_SSA_plot_components.TabIndex = 30;
            this.radioButton_SSA_plot_components.TabStop = true;
            this.radioButton_SSA_plot_components.Text = "Plot SSA components";
            this.radioButton_SSA_plot_components.UseVisualStyleBackColor = true;
            //
            // radioButton_SSA_plot_frequencies
            //
            this.radioButton_SSA_plot_frequencies.AutoSize = true;
            this.radioButton_SSA_plot_frequencies.Location = new System.Drawing.Point(266, 34);
            this.radioButton_SSA_plot_frequencies.Name = "radioButton_SSA_plot_frequencies";
            this.radioButton_SSA_plot_frequencies.Size = new System.Drawing.Size(101, 17);
            this.radioButton_SSA_plot_frequencies.TabIndex = 29;
            this.radioButton_SSA_plot_frequencies.Text = "Plot frequencies";
            this.radioButton_SSA_plot_frequencies.UseVisualStyleBackColor = true;
            this.radioButton_SSA_plot_frequencies.CheckedChanged += new System.EventHandler(this.radioButton_SSA_plot_frequencies_CheckedChanged);
            //
            // button_plot_SSA_spectrum
            //
            this.button_plot_SSA_spectrum.Enabled = false;
            this.button_plot_SSA_spectrum.Location = new System.Drawing.Point(16, 19);
            this.button_plot_SSA_spectrum.Name = "button_plot_SSA_spectrum";
            this.button_plot_SSA_spectrum.Size = new System.Drawing.Size(87, 23);
            this.button_plot_SSA_spectrum.TabIndex = 27;
            this.button_plot_SSA_spectrum.Text = "Plot spectrum";
            this.button_plot_SSA_spectrum.UseVisualStyleBackColor = true;
            this.button_plot_SSA_spectrum.Click += new System.EventHandler(this.button_plot_SSA_spectrum_Click);
            //
            // button_view_SSA_spectrum_datatable
            //
            this.button_view_SSA_spectrum_datatable.Enabled = false;
            this.button_view_SSA_spectrum_datatable.Location = new System.Drawing.Point(15, 50);
            this.button_view_SSA_spectrum_datatable.Name = "button_view_SSA_spectrum_datatable";
            this.button_view_SSA_spectrum_datatable.Size = new System.Drawing.Size(88, 23);
            this.button_view_SSA_spectrum_datatable.TabIndex = 4;
            this.button_view_SSA_spectrum_datatable.Text = "View data table";
            this.button_view_SSA_spectrum_datatable.UseVisualStyleBackColor = true;
            this.button_view_SSA_spectrum_datatable.Click += new System.EventHandler(this.button_view_SSA_spectrum_datatable_Click);
            //
            // checkBox_SSA_plot_percent_variance
            //
            this.checkBox_SSA_plot_percent_variance.AutoSize = true;
            this.checkBox_SSA_plot_percent_variance.Location = new System.Drawing.Point(116, 23);
            this.checkBox_SSA_plot_percent_variance.Name = "checkBox_SSA_plot_percent_variance";
            this.checkBox_SSA_plot_percent_variance.Size = new System.Drawing.Size(136, 17);
            this.checkBox_SSA_plot_percent_variance.TabIndex = 28;
            this.checkBox_SSA_plot_percent_variance.Text = "Show percent variance";
            this.checkBox_SSA_plot_percent_variance.UseVisualStyleBackColor = true;
            this.checkBox_SSA_plot_percent_variance.CheckedChanged += new System.EventHandler(this.checkBox_SSA_plot_percent_variance_CheckedChanged);
            //
            // textBox_selectTEOF
            //
            this.textBox_selectTEOF.Location = new System.Drawing.Point(84, 85);
            this.textBox_selectTEOF.Name = "textBox_selectTEOF";
            this.textBox_selectTEOF.Size = new System.Drawing.Size(60, 20);
            this.textBox_selectTEOF.TabIndex = 20;
            this.textBox_selectTEOF.Text = "1";
            this.textBox_selectTEOF.TextChanged += new System.EventHandler(this.textBox_selectTEOF_TextChanged);
            //
            // button_plotTEOFs
            //
            this.button_plotTEOFs.Enabled = false;
            this.button_plotTEOFs.Location = new System.Drawing.Point(177, 84);
            this.button_plotTEOFs.Name = "button_plotTEOFs";
            this.button_plotTEOFs.Size = new System.Drawing.Size(72, 23);
            this.button_plotTEOFs.TabIndex = 2;
            this.button_plotTEOFs.Text = "Plot T-EOF";
            this.button_plotTEOFs.UseVisualStyleBackColor = true;
            this.button_plotTEOFs.Click += new System.EventHandler(this.button_plotTEOFs_Click);
            //
            // textBox_selectTPC
            //
            this.textBox_selectTPC.Location = new System.Drawing.Point(84, 114);
            this.textBox_selectTPC.Name = "textBox_selectTPC";
            this.textBox_selectTPC.Size = new System.Drawing.Size(60, 20);
            this.textBox_selectTPC.TabIndex = 21;
            this.textBox_selectTPC.Text = "1";
            this.textBox_selectTPC.TextChanged += new System.EventHandler(this.textBox_selectTPC_TextChanged);
            //
            // label_selectTPC
            //
            this.label_selectTPC.AutoSize = true;
            this.label_selectTPC.Location = new System.Drawing.Point(12, 116);
            this.label_selectTPC.Name = "label_selectTPC";
            this.label_selectTPC.Size = new System.Drawing.Size(64, 13);
            this.label_selectTPC.TabIndex = 22;
            this.label_selectTPC.Text = "Select T-PC";
            //
            // button_plotTPC
            //
            this.button_plotTPC.Enabled = false;
            this.button_plotTPC.Location = new System.Drawing.Point(183, 115);
            this.button_plotTPC.Name = "button_plotTPC";
            this.button_plotTPC.Size = new System.Drawing.Size(62, 23);
            this.button_plotTPC.TabIndex = 23;
            this.button_plotTPC.Text = "Plot T-PC";
            this.button_plotTPC.UseVisualStyleBackColor = true;
            this.button_plotTPC.Click += new System.EventHandler(this.button_plotTPC_Click);
            //
            // label_select_TEOF
            //
            this.label_select_TEOF.AutoSize = true;
            this.label_select_TEOF.Location = new System.Drawing.Point(12, 89);
            this.label_select_TEOF.Name = "label_select_TEOF";
            this.label_select_TEOF.Size = new System.Drawing.Size(71, 13);
            this.label_select_TEOF.TabIndex = 19;
            this.label_select_TEOF.Text = "Select T-EOF";
            //
            // groupBoxSSA
            //
            this.groupBoxSSA.Controls.Add(this.label_seriesname_SSA_RCs_output);
            this.groupBoxSSA.Controls.Add(this.textBox_seriesname_SSA_RCs_output);
            this.groupBoxSSA.Controls.Add(this.textBox_seriesname_SSA_TPCs_output);
            this.groupBoxSSA.Controls.Add(this.textBox_seriesname_SSA_TEOFs_output);
            this.groupBoxSSA.Controls.Add(this.label_seriesname_SSA_TPCs_output);
            this.groupBoxSSA.Controls.Add(this.label_seriesname_SSA_TEOFs_output);
            this.groupBoxSSA.Controls.Add(this.textBox_seriesname_SSA_spectrum_output);
            this.groupBoxSSA.Controls.Add(this.label_seriesname_SSA_spectrum_output);
            this.groupBoxSSA.Controls.Add(this.label_SSA_dataseriesname);
            this.groupBoxSSA.Controls.Add(this.comboBox_SSA_dataseriesname);
            this.groupBoxSSA.Location = new System.Drawing.Point(8, 4);
            this.groupBoxSSA.Name = "groupBoxSSA";
            this.groupBoxSSA.Size = new System.Drawing.Size(470, 159);
            this.groupBoxSSA.TabIndex = 2;
            this.groupBoxSSA.TabStop = false;
            this.groupBoxSSA.Text = "Define inputs and outputs";
            //
            // label_seriesname_SSA_RCs_output
            //
            this.label_seriesname_SSA_RCs_output.AutoSize = true;
            this.label_seriesname_SSA_RCs_output.Location = new System.Drawing.Point(9, 135);
            this.label_seriesname_SSA_RCs_output.Name = "label_seriesname_SSA_RCs_output";
            this.label_seriesname_SSA_RCs_output.Size = new System.Drawing.Size(128, 13);
            this.label_seriesname_SSA_RCs_output.TabIndex = 18;
            this.label_seriesname_SSA_RCs_output.Text = "Name of output RC matrix";
            //
            // textBox_seriesname_SSA_RCs_output
            //
            this.textBox_seriesname_SSA_RCs_output.Location = new System.Drawing.Point(159, 133);
            this.textBox_seriesname_SSA_RCs_output.Name = "textBox_seriesname_SSA_RCs_output";
            this.textBox_seriesname_SSA_RCs_output.Size = new System.Drawing.Size(301, 20);
            this.textBox_seriesname_SSA_RCs_output.TabIndex = 17;
            //
            // textBox_seriesname_SSA_TPCs_output
            //
            this.textBox_seriesname_SSA_TPCs_output.Location = new System.Drawing.Point(159, 104);
            this.textBox_seriesname_SSA_TPCs_output.Name = "textBox_seriesname_SSA_TPCs_output";
            this.textBox_seriesname_SSA_TPCs_output.Size = new System.Drawing.Size(301, 20);
            this.textBox_seriesname_SSA_TPCs_output.TabIndex = 16;
            //
            // textBox_seriesname_SSA_TEOFs_output
            //
            this.textBox_seriesname_SSA_TEOFs_output.Location = new System.Drawing.Point(159, 75);
            this.textBox_seriesname_SSA_TEOFs_output.Name = "textBox_seriesname_SSA_TEOFs_output";
            this.textBox_seriesname_SSA_TEOFs_output.Size = new System.Drawing.Size(301, 20);
            this.textBox_seriesname_SSA_TEOFs_output.TabIndex = 15;
            //
            // label_seriesname_SSA_TPCs_output
            //
            this.label_seriesname_SSA_TPCs_output.AutoSize = true;
            this.label_seriesname_SSA_TPCs_output.Location = new System.Drawing.Point(9, 107);
            this.label_seriesname_SSA_TPCs_output.Name = "label_seriesname_SSA_TPCs_output";
            this.label_seriesname_SSA_TPCs_output.Size = new System.Drawing.Size(137, 13);
            this.label_seriesname_SSA_TPCs_output.TabIndex = 14;
            this.label_seriesname_SSA_TPCs_output.Text = "Name of output T-PC matrix";
            //
            // label_seriesname_SSA_TEOFs_output
            //
            this.label_seriesname_SSA_TEOFs_output.AutoSize = true;
            this.label_seriesname_SSA_TEOFs_output.Location = new System.Drawing.Point(9, 79);
            this.label_seriesname_SSA_TEOFs_output.Name = "label_seriesname_SSA_TEOFs_output";
            this.label_seriesname_SSA_TEOFs_output.Size = new System.Drawing.Size(144, 13);
            this.label_seriesname_SSA_TEOFs_output.TabIndex = 13;
            this.label_seriesname_SSA_TEOFs_output.Text = "Name of output T-EOF matrix";
            //
            // textBox_seriesname_SSA_spectrum_output
            //
            this.textBox_seriesname_SSA_spectrum_output.Location = new System.Drawing.Point(159, 46);
            this.textBox_seriesname_SSA_spectrum_output.Name = "textBox_seriesname_SSA_spectrum_output";
            this.textBox_seriesname_SSA_spectrum_output.Size = new System.Drawing.Size(301, 20);
            this.textBox_seriesname_SSA_spectrum_output.TabIndex = 7;
            //
            // label_seriesname_SSA_spectrum_output
            //
            this.label_seriesname_SSA_spectrum_output.AutoSize = true;
            this.label_seriesname_SSA_spectrum_output.Location = new System.Drawing.Point(9, 51);
            this.label_seriesname_SSA_spectrum_output.Name = "label_seriesname_SSA_spectrum_output";
            this.label_seriesname_SSA_spectrum_output.Size = new System.Drawing.Size(126, 13);
            this.label_seriesname_SSA_spectrum_output.TabIndex = 6;
            this.label_seriesname_SSA_spectrum_output.Text = "Name of spectrum output";
            //
            // label_SSA_dataseriesname
            //
            this.label_SSA_dataseriesname.AutoSize = true;
            this.label_SSA_dataseriesname.Location = new System.Drawing.Point(9, 23);
            this.label_SSA_dataseriesname.Name = "label_SSA_dataseriesname";
            this.label_SSA_dataseriesname.Size = new System.Drawing.Size(106, 13);
            this.label_SSA_dataseriesname.TabIndex = 1;
            this.label_SSA_dataseriesname.Text = "Select series for SSA";
            //
            // comboBox_SSA_dataseriesname
            //
            this.comboBox_SSA_dataseriesname.FormattingEnabled = true;
            this.comboBox_SSA_dataseriesname.Location = new System.Drawing.Point(159, 16);
            this.comboBox_SSA_dataseriesname.Name = "comboBox_SSA_dataseriesname";
            this.comboBox_SSA_dataseriesname.Size = new System.Drawing.Size(301, 21);
            this.comboBox_SSA_dataseriesname.TabIndex = 0;
            this.comboBox_SSA_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_SSA_dataseriesname_SelectedIndexChanged);
            //
            // groupBox_SSAoptions
            //
            this.groupBox_SSAoptions.Controls.Add(this.comboBox_SSA_errorbars);
            this.groupBox_SSAoptions.Controls.Add(this.label_SSA_errorbars);
            this.groupBox_SSAoptions.Controls.Add(this.textBox_SSA_windowlength);
            this.groupBox_SSAoptions.Controls.Add(this.label_windowlength);
            this.groupBox_SSAoptions.Controls.Add(this.comboBox_SSA_covariance_method);
            this.groupBox_SSAoptions.Controls.Add(this.label_covariance_method);
            this.groupBox_SSAoptions.Controls.Add(this.textBox_SSA_sampling_interval);
            this.groupBox_SSAoptions.Controls.Add(this.label_SSA_sampling_interval);
            this.groupBox_SSAoptions.Controls.Add(this.button_SSA_default_settings);
            this.groupBox_SSAoptions.Location = new System.Drawing.Point(8, 169);
            this.groupBox_SSAoptions.Name = "groupBox_SSAoptions";
            this.groupBox_SSAoptions.Size = new System.Drawing.Size(470, 120);
            this.groupBox_SSAoptions.TabIndex = 11;
            this.groupBox_SSAoptions.TabStop = false;
            this.groupBox_SSAoptions.Text = "SSA_options";
            //
            // comboBox_SSA_errorbars
            //
            this.comboBox_SSA_errorbars.FormattingEnabled = true;
            this.comboBox_SSA_errorbars.Items.AddRange(new object[] {
            "Ghil and Mo",
            "Vautard and Ghil",
            "Unal and Ghil"});
            this.comboBox_SSA_errorbars.Location = new System.Drawing.Point(321, 76);
            this.comboBox_SSA_errorbars.Name = "comboBox_SSA_errorbars";
            this.comboBox_SSA_errorbars.Size = new System.Drawing.Size(121, 21);
            this.comboBox_SSA_errorbars.TabIndex = 7;
            this.comboBox_SSA_errorbars.SelectedIndexChanged += new System.EventHandler(this.comboBox_SSA_errorbars_SelectedIndexChanged);
            //
            // label_SSA_errorbars
            //
            this.label_SSA_errorbars.AutoSize = true;
            this.label_SSA_errorbars.Location = new System.Drawing.Point(262, 80);
            this.label_SSA_errorbars.Name = "label_SSA_errorbars";
            this.label_SSA_errorbars.Size = new System.Drawing.Size(52, 13);
            this.label_SSA_errorbars.TabIndex = 6;
            this.label_SSA_errorbars.Text = "Error bars";
            //
            // textBox_SSA_windowlength
            //
            this.textBox_SSA_windowlength.Location = new System.Drawing.Point(104, 76);
            this.textBox_SSA_windowlength.Name = "textBox_SSA_windowlength";
            this.textBox_SSA_windowlength.Size = new System.Drawing.Size(62, 20);
            this.textBox_SSA_windowlength.TabIndex = 5;
            this.textBox_SSA_windowlength.TextChanged += new System.EventHandler(this.textBox_SSA_windowlength_TextChanged);
            //
            // label_windowlength
            //
            this.label_windowlength.AutoSize = true;
            this.label_windowlength.Location = new System.Drawing.Point(20, 79);
            this.label_windowlength.Name = "label_windowlength";
            this.label_windowlength.Size = new System.Drawing.Size(78, 13);
            this.label_windowlength.TabIndex = 4;
            this.label_windowlength.Text = "Window length";
            //
            // comboBox_SSA_covariance_method
            //
            this.comboBox_SSA_covariance_method.Enabled = false;
            this.comboBox_SSA_covariance_method.FormattingEnabled = true;
            this.comboBox_SSA_covariance_method.Items.AddRange(new object[] {
            "Broomhead and King",
            "Vautard and Ghil",
            "Burg"});
            this.comboBox_SSA_covariance_method.Location = new System.Drawing.Point(154, 45);
            this.comboBox_SSA_covariance_method.Name = "comboBox_SSA_covariance_method";
            this.comboBox_SSA_covariance_method.Size = new System.Drawing.Size(288, 21);
            this.comboBox_SSA_covariance_method.TabIndex = 3;
            this.comboBox_SSA_covariance_method.Text = "Broomhead and King";
            //
            // label_covariance_method
            //
            this.label_covariance_method.AutoSize = true;
            this.label_covariance_method.Location = new System.Drawing.Point(52, 48);
            this.label_covariance_method.Name = "label_covariance_method";
            this.label_covariance_method.Size = new System.Drawing.Size(99, 13);
            this.label_covariance_method.TabIndex = 2;
            this.label_covariance_method.Text = "Covariance method";
            //
            // textBox_SSA_sampling_interval
            //
            this.textBox_SSA_sampling_interval.Location = new System.Drawing.Point(154, 17);
            this.textBox_SSA_sampling_interval.Name = "textBox_SSA_sampling_interval";
            this.textBox_SSA_sampling_interval.Size = new System.Drawing.Size(42, 20);
            this.textBox_SSA_sampling_interval.TabIndex = 10;
            this.textBox_SSA_sampling_interval.Text = "1";
            this.textBox_SSA_sampling_interval.TextChanged += new System.EventHandler(this.textBox_SSA_sampling_interval_TextChanged);
            //
            // label_SSA_sampling_interval
            //
            this.label_SSA_sampling_interval.AutoSize = true;
            this.label_SSA_sampling_interval.Location = new System.Drawing.Point(62, 20);
            this.label_SSA_sampling_interval.Name = "label_SSA_sampling_interval";
            this.label_SSA_sampling_interval.Size = new System.Drawing.Size(87, 13);
            this.label_SSA_sampling_interval.TabIndex = 8;
            this.label_SSA_sampling_interval.Text = "Sampling interval";
            //
            // button_SSA_default_settings
            //
            this.button_SSA_default_settings.Location = new System.Drawing.Point(351, 15);
            this.button_SSA_default_settings.Name = "button_SSA_default_settings";
            this.button_SSA_default_settings.Size = new System.Drawing.Size(106, 23);
            this.button_SSA_default_settings.TabIndex = 9;
            this.button_SSA_default_settings.Text = "Get default settings";
            this.button_SSA_default_settings.UseVisualStyleBackColor = true;
            this.button_SSA_default_settings.Click += new System.EventHandler(this.button_SSA_default_settings_Click);
            //
            // button_calculate_SSA
            //
            this.button_calculate_SSA.Location = new System.Drawing.Point(387, 303);
            this.button_calculate_SSA.Name = "button_calculate_SSA";
            this.button_calculate_SSA.Size = new System.Drawing.Size(84, 23);
            this.button_calculate_SSA.TabIndex = 12;
            this.button_calculate_SSA.Text = "Calculate SSA";
            this.button_calculate_SSA.UseVisualStyleBackColor = true;
            this.button_calculate_SSA.Click += new System.EventHandler(this.button_calculate_SSA_Click);
            //
            // textBox_progress_text
            //
            this.textBox_progress_text.Location = new System.Drawing.Point(107, 29);
            this.textBox_progress_text.Name = "textBox_progress_text";
            this.textBox_progress_text.Size = new System.Drawing.Size(789, 20);
            this.textBox_progress_text.TabIndex = 20;
            //
            // dataGridView_progress
            //
            this.dataGridView_progress.AllowUserToAddRows = false;
            this.dataGridView_progress.AllowUserToDeleteRows = false;
            this.dataGridView_progress.AllowUserToResizeColumns = false;
            this.dataGridView_progress.AllowUserToResizeRows = false;
            this.dataGridView_progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_progress.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_progress.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_progress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_progress.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Interpolate,
            this.Standardize,
            this.CumulativeDeparture,
            this.ACF,
            this.Differencing,
            this.CurveFitting,
            this.FourierAnalysis,
            this.MEM,
            this.SSA,
            this.EOFAnalysis,
            this.RegressionandCorrelation,
            this.ARmodeling,
            this.Project});
            this.dataGridView_progress.Location = new System.Drawing.Point(1, 459);
            this.dataGridView_progress.Name = "dataGridView_progress";
            this.dataGridView_progress.RowHeadersVisible = false;
            this.dataGridView_progress.Size = new System.Drawing.Size(902, 60);
            this.dataGridView_progress.TabIndex = 21;
            //
            // Interpolate
            //
            this.Interpolate.HeaderText = "Interpolate";
            this.Interpolate.Name = "Interpolate";
            this.Interpolate.ReadOnly = true;
            this.Interpolate.Width = 75;
            //
            // Standardize
            //
            this.Standardize.HeaderText = "Standardize";
            this.Standardize.Name = "Standardize";
            this.Standardize.ReadOnly = true;
            this.Standardize.Width = 90;
            //
            // CumulativeDeparture
            //
            this.CumulativeDeparture.HeaderText = "Cumulative Departure";
            this.CumulativeDeparture.Name = "CumulativeDeparture";
            this.CumulativeDeparture.ReadOnly = true;
            this.CumulativeDeparture.Width = 75;
            //
            // ACF
            //
            this.ACF.HeaderText = "ACF";
            this.ACF.Name = "ACF";
            this.ACF.ReadOnly = true;
            this.ACF.Width = 50;
            //
            // Differencing
            //
            this.Differencing.HeaderText = "Differencing";
            this.Differencing.Name = "Differencing";
            this.Differencing.ReadOnly = true;
            this.Differencing.Width = 75;
            //
            // CurveFitting
            //
            this.CurveFitting.HeaderText = "Curve Fitting";
            this.CurveFitting.Name = "CurveFitting";
            this.CurveFitting.ReadOnly = true;
            this.CurveFitting.Width = 60;
            //
            // FourierAnalysis
            //
            this.FourierAnalysis.HeaderText = "Fourier Analysis";
            this.FourierAnalysis.Name = "FourierAnalysis";
            this.FourierAnalysis.ReadOnly = true;
            this.FourierAnalysis.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FourierAnalysis.Width = 60;
            //
            // MEM
            //
            this.MEM.HeaderText = "MEM";
            this.MEM.Name = "MEM";
            this.MEM.ReadOnly = true;
            this.MEM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MEM.Width = 50;
            //
            // SSA
            //
            this.SSA.HeaderText = "SSA";
            this.SSA.Name = "SSA";
            this.SSA.ReadOnly = true;
            this.SSA.Width = 50;
            //
            // EOFAnalysis
            //
            this.EOFAnalysis.HeaderText = "EOF Analysis";
            this.EOFAnalysis.Name = "EOFAnalysis";
            this.EOFAnalysis.ReadOnly = true;
            this.EOFAnalysis.Width = 60;
            //
            // RegressionandCorrelation
            //
            this.RegressionandCorrelation.HeaderText = "Regression and Correlation";
            this.RegressionandCorrelation.Name = "RegressionandCorrelation";
            this.RegressionandCorrelation.ReadOnly = true;
            //
            // ARmodeling
            //
            this.ARmodeling.HeaderText = "AR Modeling";
            this.ARmodeling.Name = "ARmodeling";
            this.ARmodeling.ReadOnly = true;
            this.ARmodeling.Width = 80;
            //
            // Project
            //
            this.Project.HeaderText = "Project";
            this.Project.Name = "Project";
            this.Project.ReadOnly = true;
            this.Project.Width = 75;
            //
            // label_latestprogress
            //
            this.label_latestprogress.AutoSize = true;
            this.label_latestprogress.Location = new System.Drawing.Point(21, 32);
            this.label_latestprogress.Name = "label_latestprogress";
            this.label_latestprogress.Size = new System.Drawing.Size(82, 13);
            this.label_latestprogress.TabIndex = 22;
            this.label_latestprogress.Text = "Latest progress:";
            //
            // Combobox_selecteddataseries
            //
            this.Combobox_selecteddataseries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Combobox_selecteddataseries.FormattingEnabled = true;
            this.Combobox_selecteddataseries.Location = new System.Drawing.Point(544, 2);
            this.Combobox_selecteddataseries.Name = "Combobox_selecteddataseries";
            this.Combobox_selecteddataseries.Size = new System.Drawing.Size(354, 21);
            this.Combobox_selecteddataseries.TabIndex = 2;
            this.Combobox_selecteddataseries.SelectedIndexChanged += new System.EventHandler(this.Combobox_selecteddataseries_SelectedIndexChanged);
            //
            // FormToolkit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 522);
            this.Controls.Add(this.label_latestprogress);
            this.Controls.Add(this.dataGridView_progress);
            this.Controls.Add(this.textBox_progress_text);
            this.Controls.Add(this.Toolkit_tabs);
            this.Controls.Add(this.label_dataseriesname);
            this.Controls.Add(this.Combobox_selecteddataseries);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(920, 560);
            this.MinimumSize = new System.Drawing.Size(920, 550);
            this.Name = "FormToolkit";
            this.Text = "HydroClimATe—Hydrologic and Climatic Analysis Toolkit";
            this.Load += new System.EventHandler(this.FormToolkit_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPage_EOF.ResumeLayout(false);
            this.groupBox_EOF_options.ResumeLayout(false);
            this.groupBox_EOF_options.PerformLayout();
            this.groupBox_EOF_viewplots.ResumeLayout(false);
            this.groupBox_EOF_viewplots.PerformLayout();
            this.groupBox_EOF_defineinputs.ResumeLayout(false);
            this.groupBox_EOF_defineinputs.PerformLayout();
            this.tabPage_projection.ResumeLayout(false);
            this.groupBox_view_AR_output.ResumeLayout(false);
            this.groupBox_projection_output_ACF_residuals.ResumeLayout(false);
            this.groupBox_projection_output_residuals.ResumeLayout(false);
            this.groupBox_projection_output_simulated.ResumeLayout(false);
            this.groupBox_forecast.ResumeLayout(false);
            this.groupBox_forecast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_projections)).EndInit();
            this.groupBox_identify_model.ResumeLayout(false);
            this.groupBox_identify_model.PerformLayout();
            this.tabPage_correlation.ResumeLayout(false);
            this.groupBox_regression_linearregression.ResumeLayout(false);
            this.groupBox_regression_linearregression.PerformLayout();
            this.groupBox_regression_significance.ResumeLayout(false);
            this.groupBox_regression_significance.PerformLayout();
            this.groupBox_correlation_lags.ResumeLayout(false);
            this.groupBox_correlation_lags.PerformLayout();
            this.groupBox_max_negative_correlation.ResumeLayout(false);
            this.groupBox_max_negative_correlation.PerformLayout();
            this.groupBox_max_positive_correlation.ResumeLayout(false);
            this.groupBox_max_positive_correlation.PerformLayout();
            this.tabPage_periodicanalysis.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox_Fourier_SpectralAnalysis.ResumeLayout(false);
            this.groupBox_Fourier_SpectralAnalysis.PerformLayout();
            this.groupBox_spectral_averaging_options.ResumeLayout(false);
            this.groupBox_spectral_averaging_options.PerformLayout();
            this.tabPage_stationary_data.ResumeLayout(false);
            this.groupBox_autocorrelation.ResumeLayout(false);
            this.groupBox_autocorrelation.PerformLayout();
            this.groupBox_detrend_differencing.ResumeLayout(false);
            this.groupBox_detrend_differencing.PerformLayout();
            this.groupBox_trend_curvefitting.ResumeLayout(false);
            this.groupBox_trend_curvefitting.PerformLayout();
            this.tabPage_preprocess_data.ResumeLayout(false);
            this.groupBox_cumulative_departure.ResumeLayout(false);
            this.groupBox_cumulative_departure.PerformLayout();
            this.groupBox_standardizedata.ResumeLayout(false);
            this.groupBox_standardizedata.PerformLayout();
            this.groupBox_interpolation.ResumeLayout(false);
            this.groupBox_interpolation.PerformLayout();
            this.tabPage_describe_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_descriptivestatistics)).EndInit();
            this.groupBox_site_location.ResumeLayout(false);
            this.groupBox_site_location.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Toolkit_tabs.ResumeLayout(false);
            this.tabPage_MEM.ResumeLayout(false);
            this.groupBox_MEMoptions.ResumeLayout(false);
            this.groupBox_MEMoptions.PerformLayout();
            this.groupBox_MEM_defineinputs.ResumeLayout(false);
            this.groupBox_MEM_defineinputs.PerformLayout();
            this.tabPage_SSA.ResumeLayout(false);
            this.groupBox_SSA_viewoutputs.ResumeLayout(false);
            this.groupBox_SSA_viewoutputs.PerformLayout();
            this.groupBox_SSA_reconstructed_components.ResumeLayout(false);
            this.groupBox_SSA_reconstructed_components.PerformLayout();
            this.groupBoxSSA.ResumeLayout(false);
            this.groupBoxSSA.PerformLayout();
            this.groupBox_SSAoptions.ResumeLayout(false);
            this.groupBox_SSAoptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_progress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
