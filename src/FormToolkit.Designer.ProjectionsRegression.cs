namespace Climate_toolkit
{
    public partial class FormToolkit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out projection, regression and Fourier tabs; result buttons start disabled.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            textBox_seriesname_EOF_spectrum_output.Name = "textBox_seriesname_EOF_spectrum_output";
            textBox_seriesname_EOF_spectrum_output.Size = new System.Drawing.Size(310, 20);
            textBox_seriesname_EOF_spectrum_output.TabIndex = 5;
            textBox_seriesname_EOF_spectrum_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_EOF_spectrum_output_Validating);
            // 
            // button_calculate_EOF
            // 
            button_calculate_EOF.Location = new System.Drawing.Point(382, 278);
            button_calculate_EOF.Name = "button_calculate_EOF";
            button_calculate_EOF.Size = new System.Drawing.Size(88, 23);
            button_calculate_EOF.TabIndex = 4;
            button_calculate_EOF.Text = "Calculate EOFs";
            button_calculate_EOF.UseVisualStyleBackColor = true;
            button_calculate_EOF.Click += new System.EventHandler(this.button_calculate_EOF_Click);
            // 
            // tabPage_projection
            // 
            tabPage_projection.Controls.Add(groupBox_view_AR_output);
            tabPage_projection.Controls.Add(groupBox_forecast);
            tabPage_projection.Controls.Add(groupBox_identify_model);
            tabPage_projection.Location = new System.Drawing.Point(4, 22);
            tabPage_projection.Name = "tabPage_projection";
            tabPage_projection.Padding = new System.Windows.Forms.Padding(3);
            tabPage_projection.Size = new System.Drawing.Size(893, 379);
            tabPage_projection.TabIndex = 5;
            tabPage_projection.Text = "Projections";
            tabPage_projection.UseVisualStyleBackColor = true;
            // 
            // groupBox_view_AR_output
            // 
            groupBox_view_AR_output.Controls.Add(groupBox_projection_output_ACF_residuals);
            groupBox_view_AR_output.Controls.Add(groupBox_projection_output_residuals);
            groupBox_view_AR_output.Controls.Add(groupBox_projection_output_simulated);
            groupBox_view_AR_output.Location = new System.Drawing.Point(8, 198);
            groupBox_view_AR_output.Name = "groupBox_view_AR_output";
            groupBox_view_AR_output.Size = new System.Drawing.Size(465, 148);
            groupBox_view_AR_output.TabIndex = 6;
            groupBox_view_AR_output.TabStop = false;
            groupBox_view_AR_output.Text = "View AR output";
            // 
            // groupBox_projection_output_ACF_residuals
            // 
            groupBox_projection_output_ACF_residuals.Controls.Add(button_plot_ARresiduals_ACF);
            groupBox_projection_output_ACF_residuals.Controls.Add(button_viewdatatable_projection_ARresiduals_ACF);
            groupBox_projection_output_ACF_residuals.Location = new System.Drawing.Point(14, 100);
            groupBox_projection_output_ACF_residuals.Name = "groupBox_projection_output_ACF_residuals";
            groupBox_projection_output_ACF_residuals.Size = new System.Drawing.Size(382, 42);
            groupBox_projection_output_ACF_residuals.TabIndex = 21;
            groupBox_projection_output_ACF_residuals.TabStop = false;
            groupBox_projection_output_ACF_residuals.Text = "ACF of residuals";
            // 
            // button_plot_ARresiduals_ACF
            // 
            button_plot_ARresiduals_ACF.Enabled = false;
            button_plot_ARresiduals_ACF.Location = new System.Drawing.Point(14, 15);
            button_plot_ARresiduals_ACF.Name = "button_plot_ARresiduals_ACF";
            button_plot_ARresiduals_ACF.Size = new System.Drawing.Size(112, 23);
            button_plot_ARresiduals_ACF.TabIndex = 13;
            button_plot_ARresiduals_ACF.Text = "Plot ACF of residuals";
            button_plot_ARresiduals_ACF.UseVisualStyleBackColor = true;
            button_plot_ARresiduals_ACF.Click += new System.EventHandler(this.button_plot_ARresiduals_ACF_Click);
            // 
            // button_viewdatatable_projection_ARresiduals_ACF
            // 
            button_viewdatatable_projection_ARresiduals_ACF.Enabled = false;
            button_viewdatatable_projection_ARresiduals_ACF.Location = new System.Drawing.Point(186, 15);
            button_viewdatatable_projection_ARresiduals_ACF.Name = "button_viewdatatable_projection_ARresiduals_ACF";
            button_viewdatatable_projection_ARresiduals_ACF.Size = new System.Drawing.Size(182, 23);
            button_viewdatatable_projection_ARresiduals_ACF.TabIndex = 17;
            button_viewdatatable_projection_ARresiduals_ACF.Text = "View data table of ACF of residuals";
            button_viewdatatable_projection_ARresiduals_ACF.UseVisualStyleBackColor = true;
            button_viewdatatable_projection_ARresiduals_ACF.Click += new System.EventHandler(this.button_viewdatatable_projection_ARresiduals_ACF_Click);
            // 
            // groupBox_projection_output_residuals
            // 
            groupBox_projection_output_residuals.Controls.Add(button_plotARresiduals);
            groupBox_projection_output_residuals.Controls.Add(button_viewdatatable_projection_ARres);
            groupBox_projection_output_residuals.Location = new System.Drawing.Point(14, 56);
            groupBox_projection_output_residuals.Name = "groupBox_projection_output_residuals";
            groupBox_projection_output_residuals.Size = new System.Drawing.Size(382, 42);
            groupBox_projection_output_residuals.TabIndex = 20;
            groupBox_projection_output_residuals.TabStop = false;
            groupBox_projection_output_residuals.Text = "Residuals";
            // 
            // button_plotARresiduals
            // 
            button_plotARresiduals.Enabled = false;
            button_plotARresiduals.Location = new System.Drawing.Point(14, 15);
            button_plotARresiduals.Name = "button_plotARresiduals";
            button_plotARresiduals.Size = new System.Drawing.Size(111, 23);
            button_plotARresiduals.TabIndex = 10;
            button_plotARresiduals.Text = "Plot residuals best fit";
            button_plotARresiduals.UseVisualStyleBackColor = true;
            button_plotARresiduals.Click += new System.EventHandler(this.button_plotARresiduals_Click);
            // 
            // button_viewdatatable_projection_ARres
            // 
            button_viewdatatable_projection_ARres.Enabled = false;
            button_viewdatatable_projection_ARres.Location = new System.Drawing.Point(186, 15);
            button_viewdatatable_projection_ARres.Name = "button_viewdatatable_projection_ARres";
            button_viewdatatable_projection_ARres.Size = new System.Drawing.Size(182, 23);
            button_viewdatatable_projection_ARres.TabIndex = 16;
            button_viewdatatable_projection_ARres.Text = "View data table of residuals";
            button_viewdatatable_projection_ARres.UseVisualStyleBackColor = true;
            button_viewdatatable_projection_ARres.Click += new System.EventHandler(this.button_viewdatatable_projection_ARres_Click);
            // 
            // groupBox_projection_output_simulated
            // 
            groupBox_projection_output_simulated.Controls.Add(button_plot_projection_ARsim);
            groupBox_projection_output_simulated.Controls.Add(button_viewdatatable_projection_ARsim);
            groupBox_projection_output_simulated.Location = new System.Drawing.Point(14, 13);
            groupBox_projection_output_simulated.Name = "groupBox_projection_output_simulated";
            groupBox_projection_output_simulated.Size = new System.Drawing.Size(382, 42);
            groupBox_projection_output_simulated.TabIndex = 19;
            groupBox_projection_output_simulated.TabStop = false;
            groupBox_projection_output_simulated.Text = "Simulated values";
            // 
            // button_plot_projection_ARsim
            // 
            button_plot_projection_ARsim.Enabled = false;
            button_plot_projection_ARsim.Location = new System.Drawing.Point(14, 15);
            button_plot_projection_ARsim.Name = "button_plot_projection_ARsim";
            button_plot_projection_ARsim.Size = new System.Drawing.Size(132, 23);
            button_plot_projection_ARsim.TabIndex = 14;
            button_plot_projection_ARsim.Text = "Plot AR simulated values";
            button_plot_projection_ARsim.UseVisualStyleBackColor = true;
            button_plot_projection_ARsim.Click += new System.EventHandler(this.button_plot_projection_ARsim_Click);
            // 
            // button_viewdatatable_projection_ARsim
            // 
            button_viewdatatable_projection_ARsim.Enabled = false;
            button_viewdatatable_projection_ARsim.Location = new System.Drawing.Point(186, 15);
            button_viewdatatable_projection_ARsim.Name = "button_viewdatatable_projection_ARsim";
            button_viewdatatable_projection_ARsim.Size = new System.Drawing.Size(182, 23);
            button_viewdatatable_projection_ARsim.TabIndex = 15;
            button_viewdatatable_projection_ARsim.Text = "View data table of simulated values";
            button_viewdatatable_projection_ARsim.UseVisualStyleBackColor = true;
            button_viewdatatable_projection_ARsim.Click += new System.EventHandler(this.button_viewdatatable_projection_ARsim_Click);
            // 
            // groupBox_forecast
            // 
            groupBox_forecast.Controls.Add(button_projection_summed_viewdatatable);
            groupBox_forecast.Controls.Add(checkBox_projection_include_residuals);
            groupBox_forecast.Controls.Add(textBox_seriesname_projection_seriesname_sum);
            groupBox_forecast.Controls.Add(label_projection_seriesname_sum);
            groupBox_forecast.Controls.Add(button_projection_plot_sum_projections);
            groupBox_forecast.Controls.Add(button_projections_sum_projections);
            groupBox_forecast.Controls.Add(dataGridView_projections);
            groupBox_forecast.Controls.Add(label_projection_to_add);
            groupBox_forecast.Controls.Add(button_projection_plot_envelope);
            groupBox_forecast.Controls.Add(button_plot_AR_projection);
            groupBox_forecast.Controls.Add(button_calculate_AR_projection);
            groupBox_forecast.Controls.Add(textBox_projection_AR_projection_length);
            groupBox_forecast.Controls.Add(label_projection_AR_projection_length);
            groupBox_forecast.Controls.Add(label_projection_AR_forecast_numrealizations);
            groupBox_forecast.Controls.Add(textBox_projection_AR_forecast_numrealizations);
            groupBox_forecast.Location = new System.Drawing.Point(478, 2);
            groupBox_forecast.Name = "groupBox_forecast";
            groupBox_forecast.Size = new System.Drawing.Size(418, 344);
            groupBox_forecast.TabIndex = 3;
            groupBox_forecast.TabStop = false;
            groupBox_forecast.Text = "Project series";
            // 
            // button_projection_summed_viewdatatable
            // 
            button_projection_summed_viewdatatable.Enabled = false;
            button_projection_summed_viewdatatable.Location = new System.Drawing.Point(220, 317);
            button_projection_summed_viewdatatable.Name = "button_projection_summed_viewdatatable";
            button_projection_summed_viewdatatable.Size = new System.Drawing.Size(92, 23);
            button_projection_summed_viewdatatable.TabIndex = 18;
            button_projection_summed_viewdatatable.Text = "View data table";
            button_projection_summed_viewdatatable.UseVisualStyleBackColor = true;
            button_projection_summed_viewdatatable.Click += new System.EventHandler(this.button_projection_summed_viewdatatable_Click);
            // 
            // checkBox_projection_include_residuals
            // 
            checkBox_projection_include_residuals.AutoSize = true;
            checkBox_projection_include_residuals.Checked = true;
            checkBox_projection_include_residuals.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_projection_include_residuals.Location = new System.Drawing.Point(38, 269);
            checkBox_projection_include_residuals.Name = "checkBox_projection_include_residuals";
            checkBox_projection_include_residuals.Size = new System.Drawing.Size(344, 17);
            checkBox_projection_include_residuals.TabIndex = 17;
            checkBox_projection_include_residuals.Text = "Include residuals of the summed projections from the original series?";
            checkBox_projection_include_residuals.UseVisualStyleBackColor = true;
            checkBox_projection_include_residuals.CheckedChanged += new System.EventHandler(this.checkBox_projection_include_residuals_CheckedChanged);
            // 
            // textBox_seriesname_projection_seriesname_sum
            // 
            textBox_seriesname_projection_seriesname_sum.Location = new System.Drawing.Point(148, 246);
            textBox_seriesname_projection_seriesname_sum.Name = "textBox_seriesname_projection_seriesname_sum";
            textBox_seriesname_projection_seriesname_sum.Size = new System.Drawing.Size(266, 20);
            textBox_seriesname_projection_seriesname_sum.TabIndex = 16;
            textBox_seriesname_projection_seriesname_sum.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_projection_seriesname_sum_Validating);
            // 
            // label_projection_seriesname_sum
            // 
            label_projection_seriesname_sum.AutoSize = true;
            label_projection_seriesname_sum.Location = new System.Drawing.Point(8, 248);
            label_projection_seriesname_sum.Name = "label_projection_seriesname_sum";
            label_projection_seriesname_sum.Size = new System.Drawing.Size(143, 13);
            label_projection_seriesname_sum.TabIndex = 15;
            label_projection_seriesname_sum.Text = "Name of summed projections";
            // 
            // button_projection_plot_sum_projections
            // 
            button_projection_plot_sum_projections.Enabled = false;
            button_projection_plot_sum_projections.Location = new System.Drawing.Point(6, 316);
            button_projection_plot_sum_projections.Name = "button_projection_plot_sum_projections";
            button_projection_plot_sum_projections.Size = new System.Drawing.Size(130, 23);
            button_projection_plot_sum_projections.TabIndex = 14;
            button_projection_plot_sum_projections.Text = "Plot projection envelope";
            button_projection_plot_sum_projections.UseVisualStyleBackColor = true;
            button_projection_plot_sum_projections.Click += new System.EventHandler(this.button_projection_plot_sum_projections_Click);
            // 
            // button_projections_sum_projections
            // 
            button_projections_sum_projections.Enabled = false;
            button_projections_sum_projections.Location = new System.Drawing.Point(6, 289);
            button_projections_sum_projections.Name = "button_projections_sum_projections";
            button_projections_sum_projections.Size = new System.Drawing.Size(194, 23);
            button_projections_sum_projections.TabIndex = 13;
            button_projections_sum_projections.Text = "Calculate sum of selected projections";
            button_projections_sum_projections.UseVisualStyleBackColor = true;
            button_projections_sum_projections.Click += new System.EventHandler(this.button_projections_sum_projections_Click);
            // 
            // dataGridView_projections
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridView_projections.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView_projections.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridView_projections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_projections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column1_select_projection,
            Column2_projection_name,
            Column3_length,
            Column1_num_realizations});
            dataGridView_projections.Location = new System.Drawing.Point(4, 107);
            dataGridView_projections.Name = "dataGridView_projections";
            dataGridView_projections.RowHeadersVisible = false;
            dataGridView_projections.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView_projections.Size = new System.Drawing.Size(410, 135);
            dataGridView_projections.TabIndex = 12;
            // 
            // Column1_select_projection
            // 
            Column1_select_projection.HeaderText = "Select projection";
            Column1_select_projection.Name = "Column1_select_projection";
            Column1_select_projection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column1_select_projection.Width = 60;
            // 
            // Column2_projection_name
            // 
            Column2_projection_name.HeaderText = "Projection name";
            Column2_projection_name.Name = "Column2_projection_name";
            Column2_projection_name.ReadOnly = true;
            Column2_projection_name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column2_projection_name.Width = 220;
            // 
            // Column3_length
            // 
            Column3_length.HeaderText = "Projection length";
            Column3_length.Name = "Column3_length";
            Column3_length.ReadOnly = true;
            Column3_length.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column3_length.Width = 60;
            // 
            // Column1_num_realizations
            // 
            Column1_num_realizations.HeaderText = "Number of realizations";
            Column1_num_realizations.Name = "Column1_num_realizations";
            Column1_num_realizations.ReadOnly = true;
            Column1_num_realizations.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column1_num_realizations.Width = 65;
            // 
            // label_projection_to_add
            // 
            label_projection_to_add.AutoSize = true;
            label_projection_to_add.Location = new System.Drawing.Point(4, 91);
            label_projection_to_add.Name = "label_projection_to_add";
            label_projection_to_add.Size = new System.Drawing.Size(128, 13);
            label_projection_to_add.TabIndex = 9;
            label_projection_to_add.Text = "Projections to be summed";
            // 
            // button_projection_plot_envelope
            // 
            button_projection_plot_envelope.Enabled = false;
            button_projection_plot_envelope.Location = new System.Drawing.Point(256, 64);
            button_projection_plot_envelope.Name = "button_projection_plot_envelope";
            button_projection_plot_envelope.Size = new System.Drawing.Size(141, 23);
            button_projection_plot_envelope.TabIndex = 6;
            button_projection_plot_envelope.Text = "Plot projection envelope";
            button_projection_plot_envelope.UseVisualStyleBackColor = true;
            button_projection_plot_envelope.Click += new System.EventHandler(this.button_projection_plot_envelope_Click);
            // 
            // button_plot_AR_projection
            // 
            button_plot_AR_projection.Enabled = false;
            button_plot_AR_projection.Location = new System.Drawing.Point(128, 64);
            button_plot_AR_projection.Name = "button_plot_AR_projection";
            button_plot_AR_projection.Size = new System.Drawing.Size(122, 23);
            button_plot_AR_projection.TabIndex = 5;
            button_plot_AR_projection.Text = "Plot a single projection";
            button_plot_AR_projection.UseVisualStyleBackColor = true;
            button_plot_AR_projection.Click += new System.EventHandler(this.button_plot_AR_projection_Click);
            // 
            // button_calculate_AR_projection
            // 
            button_calculate_AR_projection.Enabled = false;
            button_calculate_AR_projection.Location = new System.Drawing.Point(8, 64);
            button_calculate_AR_projection.Name = "button_calculate_AR_projection";
            button_calculate_AR_projection.Size = new System.Drawing.Size(108, 23);
            button_calculate_AR_projection.TabIndex = 4;
            button_calculate_AR_projection.Text = "Calculate projection";
            button_calculate_AR_projection.UseVisualStyleBackColor = true;
            button_calculate_AR_projection.Click += new System.EventHandler(this.button_calculate_AR_projection_Click);
            // 
            // textBox_projection_AR_projection_length
            // 
            textBox_projection_AR_projection_length.Location = new System.Drawing.Point(124, 14);
            textBox_projection_AR_projection_length.Name = "textBox_projection_AR_projection_length";
            textBox_projection_AR_projection_length.Size = new System.Drawing.Size(100, 20);
            textBox_projection_AR_projection_length.TabIndex = 3;
            textBox_projection_AR_projection_length.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_projection_AR_projection_length_Validating);
            // 
            // label_projection_AR_projection_length
            // 
            label_projection_AR_projection_length.AutoSize = true;
            label_projection_AR_projection_length.Location = new System.Drawing.Point(12, 18);
            label_projection_AR_projection_length.Name = "label_projection_AR_projection_length";
            label_projection_AR_projection_length.Size = new System.Drawing.Size(101, 13);
            label_projection_AR_projection_length.TabIndex = 2;
            label_projection_AR_projection_length.Text = "Length of projection";
            label_projection_AR_projection_length.Click += new System.EventHandler(this.label_projection_AR_projection_length_Click);
            // 
            // label_projection_AR_forecast_numrealizations
            // 
            label_projection_AR_forecast_numrealizations.AutoSize = true;
            label_projection_AR_forecast_numrealizations.Location = new System.Drawing.Point(12, 43);
            label_projection_AR_forecast_numrealizations.Name = "label_projection_AR_forecast_numrealizations";
            label_projection_AR_forecast_numrealizations.Size = new System.Drawing.Size(111, 13);
            label_projection_AR_forecast_numrealizations.TabIndex = 1;
            label_projection_AR_forecast_numrealizations.Text = "Number of realizations";
            // 
            // textBox_projection_AR_forecast_numrealizations
            // 
            textBox_projection_AR_forecast_numrealizations.Location = new System.Drawing.Point(124, 40);
            textBox_projection_AR_forecast_numrealizations.Name = "textBox_projection_AR_forecast_numrealizations";
            textBox_projection_AR_forecast_numrealizations.Size = new System.Drawing.Size(100, 20);
            textBox_projection_AR_forecast_numrealizations.TabIndex = 0;
            textBox_projection_AR_forecast_numrealizations.Text = "1000";
            textBox_projection_AR_forecast_numrealizations.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_projection_AR_forecast_numrealizations_Validating);
            // 
            // groupBox_identify_model
            // 
            groupBox_identify_model.Controls.Add(label_identifymodel_bestfit);
            groupBox_identify_model.Controls.Add(button_viewdatatable_projection_AR_coeff);
            groupBox_identify_model.Controls.Add(textBox_seriesname_projection_bestfit_ARsim_output);
            groupBox_identify_model.Controls.Add(label_projection_bestfit_ARsim_output);
            groupBox_identify_model.Controls.Add(textBox_seriesname_projection_bestfit_residuals_output);
            groupBox_identify_model.Controls.Add(label_projection_bestfit_residuals_output);
            groupBox_identify_model.Controls.Add(textBox_ARspecifiedorder);
            groupBox_identify_model.Controls.Add(button_calulateARmodel);
            groupBox_identify_model.Controls.Add(label_identifymodel_specifiedorder);
            groupBox_identify_model.Controls.Add(checkBox_identifymodel_fitone);
            groupBox_identify_model.Controls.Add(textBox_identifymodel_lowestorder);
            groupBox_identify_model.Controls.Add(label_identifymodel_lowestorder);
            groupBox_identify_model.Controls.Add(button_projection_viewtable_multiplestatistics);
            groupBox_identify_model.Controls.Add(checkBox_identifymodel_fitmultiple);
            groupBox_identify_model.Controls.Add(textBox_identifymodel_highestorder);
            groupBox_identify_model.Controls.Add(label_identifymodel_hightestorder);
            groupBox_identify_model.Controls.Add(comboBox_identifymodel_statistic);
            groupBox_identify_model.Controls.Add(label2);
            groupBox_identify_model.Controls.Add(label_identifymodel_dataseriesname);
            groupBox_identify_model.Controls.Add(comboBox_identifymodel_dataseriesname);
            groupBox_identify_model.Location = new System.Drawing.Point(8, 2);
            groupBox_identify_model.Name = "groupBox_identify_model";
            groupBox_identify_model.Size = new System.Drawing.Size(465, 192);
            groupBox_identify_model.TabIndex = 0;
            groupBox_identify_model.TabStop = false;
            groupBox_identify_model.Text = "Identify AR model";
            // 
            // label_identifymodel_bestfit
            // 
            label_identifymodel_bestfit.AutoSize = true;
            label_identifymodel_bestfit.Location = new System.Drawing.Point(244, 68);
            label_identifymodel_bestfit.Name = "label_identifymodel_bestfit";
            label_identifymodel_bestfit.Size = new System.Drawing.Size(45, 13);
            label_identifymodel_bestfit.TabIndex = 22;
            label_identifymodel_bestfit.Text = "Best fit: ";
            // 
            // button_viewdatatable_projection_AR_coeff
            // 
            button_viewdatatable_projection_AR_coeff.Enabled = false;
            button_viewdatatable_projection_AR_coeff.Location = new System.Drawing.Point(248, 164);
            button_viewdatatable_projection_AR_coeff.Name = "button_viewdatatable_projection_AR_coeff";
            button_viewdatatable_projection_AR_coeff.Size = new System.Drawing.Size(154, 23);
            button_viewdatatable_projection_AR_coeff.TabIndex = 21;
            button_viewdatatable_projection_AR_coeff.Text = "View table of fitted AR coeff";
            button_viewdatatable_projection_AR_coeff.UseVisualStyleBackColor = true;
            button_viewdatatable_projection_AR_coeff.Click += new System.EventHandler(this.button_viewdatatable_projection_AR_coeff_Click);
            // 
            // textBox_seriesname_projection_bestfit_ARsim_output
            // 
            textBox_seriesname_projection_bestfit_ARsim_output.Location = new System.Drawing.Point(176, 114);
            textBox_seriesname_projection_bestfit_ARsim_output.Name = "textBox_seriesname_projection_bestfit_ARsim_output";
            textBox_seriesname_projection_bestfit_ARsim_output.Size = new System.Drawing.Size(284, 20);
            textBox_seriesname_projection_bestfit_ARsim_output.TabIndex = 20;
            textBox_seriesname_projection_bestfit_ARsim_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_projection_bestfit_ARsim_output_Validating);
            // 
            // label_projection_bestfit_ARsim_output
            // 
            label_projection_bestfit_ARsim_output.AutoSize = true;
            label_projection_bestfit_ARsim_output.Location = new System.Drawing.Point(4, 115);
            label_projection_bestfit_ARsim_output.Name = "label_projection_bestfit_ARsim_output";
            label_projection_bestfit_ARsim_output.Size = new System.Drawing.Size(163, 13);
            label_projection_bestfit_ARsim_output.TabIndex = 19;
            label_projection_bestfit_ARsim_output.Text = "Name of AR simulation for best fit";
            // 
            // textBox_seriesname_projection_bestfit_residuals_output
            // 
            textBox_seriesname_projection_bestfit_residuals_output.Location = new System.Drawing.Point(176, 139);
            textBox_seriesname_projection_bestfit_residuals_output.Name = "textBox_seriesname_projection_bestfit_residuals_output";
            textBox_seriesname_projection_bestfit_residuals_output.Size = new System.Drawing.Size(284, 20);
            textBox_seriesname_projection_bestfit_residuals_output.TabIndex = 18;
            textBox_seriesname_projection_bestfit_residuals_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_projection_bestfit_residuals_output_Validating);
            // 
            // label_projection_bestfit_residuals_output
            // 
            label_projection_bestfit_residuals_output.AutoSize = true;
            label_projection_bestfit_residuals_output.Location = new System.Drawing.Point(4, 141);
            label_projection_bestfit_residuals_output.Name = "label_projection_bestfit_residuals_output";
            label_projection_bestfit_residuals_output.Size = new System.Drawing.Size(168, 13);
            label_projection_bestfit_residuals_output.TabIndex = 17;
            label_projection_bestfit_residuals_output.Text = "Name of residual output for best fit";
            // 
            // textBox_ARspecifiedorder
            // 
            textBox_ARspecifiedorder.Location = new System.Drawing.Point(392, 65);
            textBox_ARspecifiedorder.Name = "textBox_ARspecifiedorder";
            textBox_ARspecifiedorder.Size = new System.Drawing.Size(43, 20);
            textBox_ARspecifiedorder.TabIndex = 14;
            textBox_ARspecifiedorder.Text = "1";
            textBox_ARspecifiedorder.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_ARspecifiedorder_Validating);
            // 
            // button_calulateARmodel
            // 
            button_calulateARmodel.Location = new System.Drawing.Point(8, 163);
            button_calulateARmodel.Name = "button_calulateARmodel";
            button_calulateARmodel.Size = new System.Drawing.Size(98, 23);
            button_calulateARmodel.TabIndex = 16;
            button_calulateARmodel.Text = "Calculate models";
            button_calulateARmodel.UseVisualStyleBackColor = true;
            button_calulateARmodel.Click += new System.EventHandler(this.button_calulateARmodel_Click);
            // 
            // label_identifymodel_specifiedorder
            // 
            label_identifymodel_specifiedorder.AutoSize = true;
            label_identifymodel_specifiedorder.Location = new System.Drawing.Point(352, 68);
            label_identifymodel_specifiedorder.Name = "label_identifymodel_specifiedorder";
            label_identifymodel_specifiedorder.Size = new System.Drawing.Size(33, 13);
            label_identifymodel_specifiedorder.TabIndex = 15;
            label_identifymodel_specifiedorder.Text = "Order";
            // 
            // checkBox_identifymodel_fitone
            // 
            checkBox_identifymodel_fitone.AutoSize = true;
            checkBox_identifymodel_fitone.Location = new System.Drawing.Point(340, 45);
            checkBox_identifymodel_fitone.Name = "checkBox_identifymodel_fitone";
            checkBox_identifymodel_fitone.Size = new System.Drawing.Size(111, 17);
            checkBox_identifymodel_fitone.TabIndex = 7;
            checkBox_identifymodel_fitone.Text = "Fit only one model";
            checkBox_identifymodel_fitone.UseVisualStyleBackColor = true;
            checkBox_identifymodel_fitone.CheckedChanged += new System.EventHandler(this.checkBox_identifymodel_fitone_CheckedChanged);
            // 
            // textBox_identifymodel_lowestorder
            // 
            textBox_identifymodel_lowestorder.Location = new System.Drawing.Point(70, 65);
            textBox_identifymodel_lowestorder.Name = "textBox_identifymodel_lowestorder";
            textBox_identifymodel_lowestorder.ReadOnly = true;
            textBox_identifymodel_lowestorder.Size = new System.Drawing.Size(43, 20);
            textBox_identifymodel_lowestorder.TabIndex = 12;
            textBox_identifymodel_lowestorder.Text = "1";
            textBox_identifymodel_lowestorder.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_identifymodel_lowestorder_Validating);
            // 
            // label_identifymodel_lowestorder
            // 
            label_identifymodel_lowestorder.AutoSize = true;
            label_identifymodel_lowestorder.Location = new System.Drawing.Point(3, 68);
            label_identifymodel_lowestorder.Name = "label_identifymodel_lowestorder";
            label_identifymodel_lowestorder.Size = new System.Drawing.Size(68, 13);
            label_identifymodel_lowestorder.TabIndex = 11;
            label_identifymodel_lowestorder.Text = "Lowest order";
            // 
            // button_projection_viewtable_multiplestatistics
            // 
            button_projection_viewtable_multiplestatistics.Enabled = false;
            button_projection_viewtable_multiplestatistics.Location = new System.Drawing.Point(111, 163);
            button_projection_viewtable_multiplestatistics.Name = "button_projection_viewtable_multiplestatistics";
            button_projection_viewtable_multiplestatistics.Size = new System.Drawing.Size(130, 23);
            button_projection_viewtable_multiplestatistics.TabIndex = 9;
            button_projection_viewtable_multiplestatistics.Text = "View table of fit statistics";
            button_projection_viewtable_multiplestatistics.UseVisualStyleBackColor = true;
            button_projection_viewtable_multiplestatistics.Click += new System.EventHandler(this.button_viewtable_multiplestatistics_Click);
            // 
            // checkBox_identifymodel_fitmultiple
            // 
            checkBox_identifymodel_fitmultiple.AutoSize = true;
            checkBox_identifymodel_fitmultiple.Location = new System.Drawing.Point(22, 44);
            checkBox_identifymodel_fitmultiple.Name = "checkBox_identifymodel_fitmultiple";
            checkBox_identifymodel_fitmultiple.Size = new System.Drawing.Size(189, 17);
            checkBox_identifymodel_fitmultiple.TabIndex = 8;
            checkBox_identifymodel_fitmultiple.Text = "Identify and fit from multiple models";
            checkBox_identifymodel_fitmultiple.UseVisualStyleBackColor = true;
            checkBox_identifymodel_fitmultiple.CheckedChanged += new System.EventHandler(this.checkBox_identifymodel_fitmultiple_CheckedChanged);
            // 
            // textBox_identifymodel_highestorder
            // 
            textBox_identifymodel_highestorder.Location = new System.Drawing.Point(195, 65);
            textBox_identifymodel_highestorder.Name = "textBox_identifymodel_highestorder";
            textBox_identifymodel_highestorder.Size = new System.Drawing.Size(43, 20);
            textBox_identifymodel_highestorder.TabIndex = 5;
            textBox_identifymodel_highestorder.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_identifymodel_highestorder_Validating);
            // 
            // label_identifymodel_hightestorder
            // 
            label_identifymodel_hightestorder.AutoSize = true;
            label_identifymodel_hightestorder.Location = new System.Drawing.Point(124, 68);
            label_identifymodel_hightestorder.Name = "label_identifymodel_hightestorder";
            label_identifymodel_hightestorder.Size = new System.Drawing.Size(70, 13);
            label_identifymodel_hightestorder.TabIndex = 4;
            label_identifymodel_hightestorder.Text = "Highest order";
            //
            // comboBox_identifymodel_statistic
            // 
            comboBox_identifymodel_statistic.FormattingEnabled = true;
            comboBox_identifymodel_statistic.Items.AddRange(new object[] {
            "Corrected Akaike Information Criteria (AICc)",
            "Akaike Information Criteria (AIC)",
            "Akaike's Final Prediction Error (FPE)"});
            comboBox_identifymodel_statistic.Location = new System.Drawing.Point(176, 88);
            comboBox_identifymodel_statistic.Name = "comboBox_identifymodel_statistic";
            comboBox_identifymodel_statistic.Size = new System.Drawing.Size(256, 21);
            comboBox_identifymodel_statistic.TabIndex = 3;
            comboBox_identifymodel_statistic.Text = "Corrected Akaike Information Criteria (AICc)";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(52, 91);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(116, 13);
            label2.TabIndex = 2;
            label2.Text = "Goodness-of-fit statistic";
            // 
            // label_identifymodel_dataseriesname
            // 
            label_identifymodel_dataseriesname.AutoSize = true;
            label_identifymodel_dataseriesname.Location = new System.Drawing.Point(9, 22);
            label_identifymodel_dataseriesname.Name = "label_identifymodel_dataseriesname";
            label_identifymodel_dataseriesname.Size = new System.Drawing.Size(110, 13);
            label_identifymodel_dataseriesname.TabIndex = 1;
            label_identifymodel_dataseriesname.Text = "Select series to model";
            // 
            // comboBox_identifymodel_dataseriesname
            // 
            comboBox_identifymodel_dataseriesname.FormattingEnabled = true;
            comboBox_identifymodel_dataseriesname.Location = new System.Drawing.Point(124, 19);
            comboBox_identifymodel_dataseriesname.Name = "comboBox_identifymodel_dataseriesname";
            comboBox_identifymodel_dataseriesname.Size = new System.Drawing.Size(334, 21);
            comboBox_identifymodel_dataseriesname.TabIndex = 0;
            comboBox_identifymodel_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_identifymodel_dataseriesname_SelectedIndexChanged);
            // 
            // tabPage_correlation
            // 
            tabPage_correlation.Controls.Add(groupBox_regression_linearregression);
            tabPage_correlation.Controls.Add(groupBox_correlation_lags);
            tabPage_correlation.Location = new System.Drawing.Point(4, 22);
            tabPage_correlation.Name = "tabPage_correlation";
            tabPage_correlation.Padding = new System.Windows.Forms.Padding(3);
            tabPage_correlation.Size = new System.Drawing.Size(893, 379);
            tabPage_correlation.TabIndex = 4;
            tabPage_correlation.Text = "Regression and correlation";
            tabPage_correlation.UseVisualStyleBackColor = true;
            // 
            // groupBox_regression_linearregression
            // 
            groupBox_regression_linearregression.Controls.Add(textBox_seriesname_regression_output);
            groupBox_regression_linearregression.Controls.Add(label_seriesname_regressionline_output);
            groupBox_regression_linearregression.Controls.Add(button_regression_viewdatatable);
            groupBox_regression_linearregression.Controls.Add(button_plot_regression);
            groupBox_regression_linearregression.Controls.Add(button_regression_calculate);
            groupBox_regression_linearregression.Controls.Add(comboBox_regression_predictor_dataseriesname);
            groupBox_regression_linearregression.Controls.Add(label_regression_predictor_dataseriesname);
            groupBox_regression_linearregression.Controls.Add(groupBox_regression_significance);
            groupBox_regression_linearregression.Controls.Add(label_regression_predictor_series);
            groupBox_regression_linearregression.Controls.Add(label7);
            groupBox_regression_linearregression.Controls.Add(label_regression_predictant_series);
            groupBox_regression_linearregression.Controls.Add(label_regression_predictand_dataseriesname);
            groupBox_regression_linearregression.Controls.Add(comboBox_regression_predictand_dataseriesname);
            groupBox_regression_linearregression.Controls.Add(comboBox_regression_predictand_selecteddataseries);
            groupBox_regression_linearregression.Location = new System.Drawing.Point(3, 6);
            groupBox_regression_linearregression.Name = "groupBox_regression_linearregression";
            groupBox_regression_linearregression.Size = new System.Drawing.Size(466, 325);
            groupBox_regression_linearregression.TabIndex = 6;
            groupBox_regression_linearregression.TabStop = false;
            groupBox_regression_linearregression.Text = "Linear regression";
            // 
            // textBox_seriesname_regression_output
            // 
            textBox_seriesname_regression_output.Location = new System.Drawing.Point(140, 151);
            textBox_seriesname_regression_output.Name = "textBox_seriesname_regression_output";
            textBox_seriesname_regression_output.Size = new System.Drawing.Size(312, 20);
            textBox_seriesname_regression_output.TabIndex = 14;
            // 
            // label_seriesname_regressionline_output
            // 
            label_seriesname_regressionline_output.AutoSize = true;
            label_seriesname_regressionline_output.Location = new System.Drawing.Point(4, 153);
            label_seriesname_regressionline_output.Name = "label_seriesname_regressionline_output";
            label_seriesname_regressionline_output.Size = new System.Drawing.Size(131, 13);
            label_seriesname_regressionline_output.TabIndex = 13;
            label_seriesname_regressionline_output.Text = "Name of regression output";
            // 
            // button_regression_viewdatatable
            // 
            button_regression_viewdatatable.Enabled = false;
            button_regression_viewdatatable.Location = new System.Drawing.Point(310, 277);
            button_regression_viewdatatable.Name = "button_regression_viewdatatable";
            button_regression_viewdatatable.Size = new System.Drawing.Size(134, 23);
            button_regression_viewdatatable.TabIndex = 12;
            button_regression_viewdatatable.Text = "View regression statistics";
            button_regression_viewdatatable.UseVisualStyleBackColor = true;
            button_regression_viewdatatable.Click += new System.EventHandler(this.button_regression_viewdatatable_Click);
            // 
            // button_plot_regression
            // 
            button_plot_regression.Enabled = false;
            button_plot_regression.Location = new System.Drawing.Point(164, 277);
            button_plot_regression.Name = "button_plot_regression";
            button_plot_regression.Size = new System.Drawing.Size(116, 23);
            button_plot_regression.TabIndex = 10;
            button_plot_regression.Text = "Plot regression";
            button_plot_regression.UseVisualStyleBackColor = true;
            button_plot_regression.Click += new System.EventHandler(this.button_plot_regression_Click);
            // 
            // button_regression_calculate
            // 
            button_regression_calculate.Location = new System.Drawing.Point(16, 277);
            button_regression_calculate.Name = "button_regression_calculate";
            button_regression_calculate.Size = new System.Drawing.Size(116, 23);
            button_regression_calculate.TabIndex = 9;
            button_regression_calculate.Text = "Calculate regression";
            button_regression_calculate.UseVisualStyleBackColor = true;
            button_regression_calculate.Click += new System.EventHandler(this.button_regression_calculate_Click);
            // 
            // comboBox_regression_predictor_dataseriesname
            // 
            comboBox_regression_predictor_dataseriesname.FormattingEnabled = true;
            comboBox_regression_predictor_dataseriesname.Location = new System.Drawing.Point(160, 35);
            comboBox_regression_predictor_dataseriesname.Name = "comboBox_regression_predictor_dataseriesname";
            comboBox_regression_predictor_dataseriesname.Size = new System.Drawing.Size(278, 21);
            comboBox_regression_predictor_dataseriesname.TabIndex = 8;
            comboBox_regression_predictor_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_regression_predictor_dataseriesname_SelectedIndexChanged);
            // 
            // label_regression_predictor_dataseriesname
            // 
            label_regression_predictor_dataseriesname.AutoSize = true;
            label_regression_predictor_dataseriesname.Location = new System.Drawing.Point(4, 16);
            label_regression_predictor_dataseriesname.Name = "label_regression_predictor_dataseriesname";
            label_regression_predictor_dataseriesname.Size = new System.Drawing.Size(132, 13);
            label_regression_predictor_dataseriesname.TabIndex = 7;
            label_regression_predictor_dataseriesname.Text = "Data series for predictor is:";
            // 
            // groupBox_regression_significance
            // 
            groupBox_regression_significance.Controls.Add(label_regression_significance_level);
            groupBox_regression_significance.Controls.Add(comboBox_regression_significance_level);
            groupBox_regression_significance.Controls.Add(radioButton_regression_twotailed);
            groupBox_regression_significance.Controls.Add(radioButton_regression_onetailed);
            groupBox_regression_significance.Location = new System.Drawing.Point(18, 193);
            groupBox_regression_significance.Name = "groupBox_regression_significance";
            groupBox_regression_significance.Size = new System.Drawing.Size(429, 77);
            groupBox_regression_significance.TabIndex = 5;
            groupBox_regression_significance.TabStop = false;
            groupBox_regression_significance.Text = "Significance testing";
            // 
            // label_regression_significance_level
            // 
            label_regression_significance_level.AutoSize = true;
            label_regression_significance_level.Location = new System.Drawing.Point(248, 22);
            label_regression_significance_level.Name = "label_regression_significance_level";
            label_regression_significance_level.Size = new System.Drawing.Size(90, 13);
            label_regression_significance_level.TabIndex = 1;
            label_regression_significance_level.Text = "Significance level";
            // 
            // comboBox_regression_significance_level
            // 
            comboBox_regression_significance_level.FormattingEnabled = true;
            comboBox_regression_significance_level.Items.AddRange(new object[] {
            "90",
            "95",
            "99"});
            comboBox_regression_significance_level.Location = new System.Drawing.Point(340, 19);
            comboBox_regression_significance_level.Name = "comboBox_regression_significance_level";
            comboBox_regression_significance_level.Size = new System.Drawing.Size(78, 21);
            comboBox_regression_significance_level.TabIndex = 0;
            // 
            // radioButton_regression_twotailed
            // 
            radioButton_regression_twotailed.AutoSize = true;
            radioButton_regression_twotailed.Checked = true;
            radioButton_regression_twotailed.Location = new System.Drawing.Point(12, 44);
            radioButton_regression_twotailed.Name = "radioButton_regression_twotailed";
            radioButton_regression_twotailed.Size = new System.Drawing.Size(153, 17);
            radioButton_regression_twotailed.TabIndex = 12;
            radioButton_regression_twotailed.TabStop = true;
            radioButton_regression_twotailed.Text = "Two-tailed significance test";
            radioButton_regression_twotailed.UseVisualStyleBackColor = true;
            // 
            // radioButton_regression_onetailed
            // 
            radioButton_regression_onetailed.AutoSize = true;
            radioButton_regression_onetailed.Location = new System.Drawing.Point(12, 20);
            radioButton_regression_onetailed.Name = "radioButton_regression_onetailed";
            radioButton_regression_onetailed.Size = new System.Drawing.Size(152, 17);
            radioButton_regression_onetailed.TabIndex = 11;
            radioButton_regression_onetailed.Text = "One-tailed significance test";
            radioButton_regression_onetailed.UseVisualStyleBackColor = true;
            radioButton_regression_onetailed.CheckedChanged += new System.EventHandler(this.radioButton_regression_onetailed_CheckedChanged);
            // 
            // label_regression_predictor_series
            // 
            label_regression_predictor_series.AutoSize = true;
            label_regression_predictor_series.Location = new System.Drawing.Point(92, 39);
            label_regression_predictor_series.Name = "label_regression_predictor_series";
            label_regression_predictor_series.Size = new System.Drawing.Size(67, 13);
            label_regression_predictor_series.TabIndex = 6;
            label_regression_predictor_series.Text = "Select series";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(3, 127);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(225, 13);
            label7.TabIndex = 0;
            label7.Text = "Note: the selected series must be equal length";
            label7.Click += new System.EventHandler(this.label7_Click_1);
            // 
            // label_regression_predictant_series
            // 
            label_regression_predictant_series.AutoSize = true;
            label_regression_predictant_series.Location = new System.Drawing.Point(92, 101);
            label_regression_predictant_series.Name = "label_regression_predictant_series";
            label_regression_predictant_series.Size = new System.Drawing.Size(67, 13);
            label_regression_predictant_series.TabIndex = 5;
            label_regression_predictant_series.Text = "Select series";
            // 
            // label_regression_predictand_dataseriesname
            // 
            label_regression_predictand_dataseriesname.AutoSize = true;
            label_regression_predictand_dataseriesname.Location = new System.Drawing.Point(3, 71);
            label_regression_predictand_dataseriesname.Name = "label_regression_predictand_dataseriesname";
            label_regression_predictand_dataseriesname.Size = new System.Drawing.Size(157, 13);
            label_regression_predictand_dataseriesname.TabIndex = 3;
            label_regression_predictand_dataseriesname.Text = "Data series name for predictand";
            // 
            // comboBox_regression_predictand_dataseriesname
            // 
            comboBox_regression_predictand_dataseriesname.FormattingEnabled = true;
            comboBox_regression_predictand_dataseriesname.Location = new System.Drawing.Point(160, 98);
            comboBox_regression_predictand_dataseriesname.Name = "comboBox_regression_predictand_dataseriesname";
            comboBox_regression_predictand_dataseriesname.Size = new System.Drawing.Size(278, 21);
            comboBox_regression_predictand_dataseriesname.TabIndex = 4;
            comboBox_regression_predictand_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_regression_predictand_dataseriesname_SelectedIndexChanged);
            // 
            // comboBox_regression_predictand_selecteddataseries
            // 
            comboBox_regression_predictand_selecteddataseries.FormattingEnabled = true;
            comboBox_regression_predictand_selecteddataseries.Location = new System.Drawing.Point(160, 68);
            comboBox_regression_predictand_selecteddataseries.Name = "comboBox_regression_predictand_selecteddataseries";
            comboBox_regression_predictand_selecteddataseries.Size = new System.Drawing.Size(278, 21);
            comboBox_regression_predictand_selecteddataseries.TabIndex = 2;
            comboBox_regression_predictand_selecteddataseries.SelectedIndexChanged += new System.EventHandler(this.comboBox_regression_predictand_selecteddataseries_SelectedIndexChanged);
            // 
            // groupBox_correlation_lags
            // 
            groupBox_correlation_lags.Controls.Add(button_CCF_getdefault);
            groupBox_correlation_lags.Controls.Add(textBox_CCF_max_backward_lag);
            groupBox_correlation_lags.Controls.Add(textBox_CCF_max_forward_lag);
            groupBox_correlation_lags.Controls.Add(label8);
            groupBox_correlation_lags.Controls.Add(label6);
            groupBox_correlation_lags.Controls.Add(groupBox_max_negative_correlation);
            groupBox_correlation_lags.Controls.Add(groupBox_max_positive_correlation);
            groupBox_correlation_lags.Controls.Add(button_view_CCF_datatable);
            groupBox_correlation_lags.Controls.Add(label_seriesname_CCF_output);
            groupBox_correlation_lags.Controls.Add(textBox_seriesname_CCF_output);
            groupBox_correlation_lags.Controls.Add(button_plot_regression_ccf);
            groupBox_correlation_lags.Controls.Add(button_calculatelag);
            groupBox_correlation_lags.Location = new System.Drawing.Point(477, 6);
            groupBox_correlation_lags.Name = "groupBox_correlation_lags";
            groupBox_correlation_lags.Size = new System.Drawing.Size(416, 367);
            groupBox_correlation_lags.TabIndex = 1;
            groupBox_correlation_lags.TabStop = false;
            groupBox_correlation_lags.Text = "Lag correlation";
            // 
            // button_CCF_getdefault
            // 
            button_CCF_getdefault.Location = new System.Drawing.Point(281, 85);
            button_CCF_getdefault.Name = "button_CCF_getdefault";
            button_CCF_getdefault.Size = new System.Drawing.Size(111, 23);
            button_CCF_getdefault.TabIndex = 20;
            button_CCF_getdefault.Text = "Get default settings";
            button_CCF_getdefault.UseVisualStyleBackColor = true;
            button_CCF_getdefault.Click += new System.EventHandler(this.button_CCF_getdefault_Click);
            // 
            // textBox_CCF_max_backward_lag
            // 
            textBox_CCF_max_backward_lag.Location = new System.Drawing.Point(149, 85);
            textBox_CCF_max_backward_lag.Name = "textBox_CCF_max_backward_lag";
            textBox_CCF_max_backward_lag.Size = new System.Drawing.Size(65, 20);
            textBox_CCF_max_backward_lag.TabIndex = 19;
            textBox_CCF_max_backward_lag.TextChanged += new System.EventHandler(this.textBox_CCF_min_lag_TextChanged);
            textBox_CCF_max_backward_lag.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_CCF_max_backward_lag_Validating);
            // 
            // textBox_CCF_max_forward_lag
            // 
            textBox_CCF_max_forward_lag.Location = new System.Drawing.Point(150, 55);
            textBox_CCF_max_forward_lag.Name = "textBox_CCF_max_forward_lag";
            textBox_CCF_max_forward_lag.Size = new System.Drawing.Size(65, 20);
            textBox_CCF_max_forward_lag.TabIndex = 18;
            textBox_CCF_max_forward_lag.TextChanged += new System.EventHandler(this.textBox_CCF_max_lag_TextChanged);
            textBox_CCF_max_forward_lag.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_CCF_max_forward_lag_Validating);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(20, 88);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(120, 13);
            label8.TabIndex = 17;
            label8.Text = "Minimum backward lags";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(19, 57);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(111, 13);
            label6.TabIndex = 16;
            label6.Text = "Maximum forward lags";
            // 
            // groupBox_max_negative_correlation
            // 
            groupBox_max_negative_correlation.Controls.Add(button_plot_regression_max_negative_correlation);
            groupBox_max_negative_correlation.Controls.Add(textBox_max_negative_correlation_lag);
            groupBox_max_negative_correlation.Controls.Add(textBox_max_negative_correlation);
            groupBox_max_negative_correlation.Controls.Add(label_max_negative_correlation);
            groupBox_max_negative_correlation.Controls.Add(label_max_negative_correlation_lag);
            groupBox_max_negative_correlation.Location = new System.Drawing.Point(10, 268);
            groupBox_max_negative_correlation.Name = "groupBox_max_negative_correlation";
            groupBox_max_negative_correlation.Size = new System.Drawing.Size(386, 89);
            groupBox_max_negative_correlation.TabIndex = 15;
            groupBox_max_negative_correlation.TabStop = false;
            groupBox_max_negative_correlation.Text = "Maximum negative correlation";
            // 
            // button_plot_regression_max_negative_correlation
            // 
            button_plot_regression_max_negative_correlation.Location = new System.Drawing.Point(273, 24);
            button_plot_regression_max_negative_correlation.Name = "button_plot_regression_max_negative_correlation";
            button_plot_regression_max_negative_correlation.Size = new System.Drawing.Size(102, 23);
            button_plot_regression_max_negative_correlation.TabIndex = 13;
            button_plot_regression_max_negative_correlation.Text = "Plot lagged series";
            button_plot_regression_max_negative_correlation.UseVisualStyleBackColor = true;
            button_plot_regression_max_negative_correlation.Click += new System.EventHandler(this.button_plot_regression_max_negative_correlation_Click);
            // 
            // textBox_max_negative_correlation_lag
            // 
            textBox_max_negative_correlation_lag.Location = new System.Drawing.Point(164, 52);
            textBox_max_negative_correlation_lag.Name = "textBox_max_negative_correlation_lag";
            textBox_max_negative_correlation_lag.ReadOnly = true;
            textBox_max_negative_correlation_lag.Size = new System.Drawing.Size(100, 20);
            textBox_max_negative_correlation_lag.TabIndex = 12;
            // 
            // textBox_max_negative_correlation
            // 
            textBox_max_negative_correlation.Location = new System.Drawing.Point(164, 25);
            textBox_max_negative_correlation.Name = "textBox_max_negative_correlation";
            textBox_max_negative_correlation.ReadOnly = true;
            textBox_max_negative_correlation.Size = new System.Drawing.Size(100, 20);
            textBox_max_negative_correlation.TabIndex = 9;
            // 
            // label_max_negative_correlation
            // 
            label_max_negative_correlation.AutoSize = true;
            label_max_negative_correlation.Location = new System.Drawing.Point(14, 28);
            label_max_negative_correlation.Name = "label_max_negative_correlation";
            label_max_negative_correlation.Size = new System.Drawing.Size(150, 13);
            label_max_negative_correlation.TabIndex = 10;
            label_max_negative_correlation.Text = "Maximum negative correlation:";
            // 
            // label_max_negative_correlation_lag
            // 
            label_max_negative_correlation_lag.AutoSize = true;
            label_max_negative_correlation_lag.Location = new System.Drawing.Point(14, 54);
            label_max_negative_correlation_lag.Name = "label_max_negative_correlation_lag";
            label_max_negative_correlation_lag.Size = new System.Drawing.Size(141, 13);
            label_max_negative_correlation_lag.TabIndex = 11;
            label_max_negative_correlation_lag.Text = "Predictand lags predictor by:";
            // 
            // groupBox_max_positive_correlation
            // 
            groupBox_max_positive_correlation.Controls.Add(button_plot_regression_max_positive_correlation);
            groupBox_max_positive_correlation.Controls.Add(label_max_positive_corr);
            groupBox_max_positive_correlation.Controls.Add(label_max_positive_correlation_lag);
            groupBox_max_positive_correlation.Controls.Add(textBox_max_positive_correlation);
            groupBox_max_positive_correlation.Controls.Add(textBox_max_positive_correlation_lag);
            groupBox_max_positive_correlation.Location = new System.Drawing.Point(10, 159);
            groupBox_max_positive_correlation.Name = "groupBox_max_positive_correlation";
            groupBox_max_positive_correlation.Size = new System.Drawing.Size(386, 89);
            groupBox_max_positive_correlation.TabIndex = 14;
            groupBox_max_positive_correlation.TabStop = false;
            groupBox_max_positive_correlation.Text = "Maximum positive correlation";
            // 
            // button_plot_regression_max_positive_correlation
            // 
            button_plot_regression_max_positive_correlation.Location = new System.Drawing.Point(273, 24);
            button_plot_regression_max_positive_correlation.Name = "button_plot_regression_max_positive_correlation";
            button_plot_regression_max_positive_correlation.Size = new System.Drawing.Size(102, 23);
            button_plot_regression_max_positive_correlation.TabIndex = 13;
            button_plot_regression_max_positive_correlation.Text = "Plot lagged series";
            button_plot_regression_max_positive_correlation.UseVisualStyleBackColor = true;
            button_plot_regression_max_positive_correlation.Click += new System.EventHandler(this.button_plot_regression_max_positive_correlation_Click);
            // 
            // label_max_positive_corr
            // 
            label_max_positive_corr.AutoSize = true;
            label_max_positive_corr.Location = new System.Drawing.Point(12, 28);
            label_max_positive_corr.Name = "label_max_positive_corr";
            label_max_positive_corr.Size = new System.Drawing.Size(145, 13);
            label_max_positive_corr.TabIndex = 5;
            label_max_positive_corr.Text = "Maximum positive correlation:";
            // 
            // label_max_positive_correlation_lag
            // 
            label_max_positive_correlation_lag.AutoSize = true;
            label_max_positive_correlation_lag.Location = new System.Drawing.Point(12, 55);
            label_max_positive_correlation_lag.Name = "label_max_positive_correlation_lag";
            label_max_positive_correlation_lag.Size = new System.Drawing.Size(141, 13);
            label_max_positive_correlation_lag.TabIndex = 6;
            label_max_positive_correlation_lag.Text = "Predictand lags predictor by:";
            // 
            // textBox_max_positive_correlation
            // 
            textBox_max_positive_correlation.Location = new System.Drawing.Point(164, 25);
            textBox_max_positive_correlation.Name = "textBox_max_positive_correlation";
            textBox_max_positive_correlation.ReadOnly = true;
            textBox_max_positive_correlation.Size = new System.Drawing.Size(100, 20);
            textBox_max_positive_correlation.TabIndex = 7;
            // 
            // textBox_max_positive_correlation_lag
            // 
            textBox_max_positive_correlation_lag.Location = new System.Drawing.Point(164, 52);
            textBox_max_positive_correlation_lag.Name = "textBox_max_positive_correlation_lag";
            textBox_max_positive_correlation_lag.ReadOnly = true;
            textBox_max_positive_correlation_lag.Size = new System.Drawing.Size(100, 20);
            textBox_max_positive_correlation_lag.TabIndex = 8;
            // 
            // button_view_CCF_datatable
            // 
            button_view_CCF_datatable.Enabled = false;
            button_view_CCF_datatable.Location = new System.Drawing.Point(281, 127);
            button_view_CCF_datatable.Name = "button_view_CCF_datatable";
            button_view_CCF_datatable.Size = new System.Drawing.Size(111, 23);
            button_view_CCF_datatable.TabIndex = 4;
            button_view_CCF_datatable.Text = "View CCF data table";
            button_view_CCF_datatable.UseVisualStyleBackColor = true;
            button_view_CCF_datatable.Click += new System.EventHandler(this.button_view_CCF_datatable_Click);
            // 
            // label_seriesname_CCF_output
            // 
            label_seriesname_CCF_output.AutoSize = true;
            label_seriesname_CCF_output.Location = new System.Drawing.Point(8, 24);
            label_seriesname_CCF_output.Name = "label_seriesname_CCF_output";
            label_seriesname_CCF_output.Size = new System.Drawing.Size(103, 13);
            label_seriesname_CCF_output.TabIndex = 3;
            label_seriesname_CCF_output.Text = "Name of CCF output";
            // 
            // textBox_seriesname_CCF_output
            // 
            textBox_seriesname_CCF_output.Location = new System.Drawing.Point(117, 21);
            textBox_seriesname_CCF_output.Name = "textBox_seriesname_CCF_output";
            textBox_seriesname_CCF_output.Size = new System.Drawing.Size(292, 20);
            textBox_seriesname_CCF_output.TabIndex = 2;
            // 
            // button_plot_regression_ccf
            // 
            button_plot_regression_ccf.Enabled = false;
            button_plot_regression_ccf.Location = new System.Drawing.Point(167, 127);
            button_plot_regression_ccf.Name = "button_plot_regression_ccf";
            button_plot_regression_ccf.Size = new System.Drawing.Size(75, 23);
            button_plot_regression_ccf.TabIndex = 1;
            button_plot_regression_ccf.Text = "Plot CCF";
            button_plot_regression_ccf.UseVisualStyleBackColor = true;
            button_plot_regression_ccf.Click += new System.EventHandler(this.button_plot_regression_ccf_Click);
            // 
            // button_calculatelag
            // 
            button_calculatelag.Location = new System.Drawing.Point(10, 127);
            button_calculatelag.Name = "button_calculatelag";
            button_calculatelag.Size = new System.Drawing.Size(86, 23);
            button_calculatelag.TabIndex = 0;
            button_calculatelag.Text = "Calculate CCF";
            button_calculatelag.UseVisualStyleBackColor = true;
            button_calculatelag.Click += new System.EventHandler(this.button_calculatelag_Click);
            // 
            // tabPage_periodicanalysis
            // 
            tabPage_periodicanalysis.Controls.Add(groupBox3);
            tabPage_periodicanalysis.Controls.Add(groupBox_Fourier_SpectralAnalysis);
            tabPage_periodicanalysis.Controls.Add(groupBox_spectral_averaging_options);
            tabPage_periodicanalysis.Controls.Add(button_view_Fourier_spectrum_datatable);
            tabPage_periodicanalysis.Controls.Add(button_plot_fourier_spectrum);
            tabPage_periodicanalysis.Controls.Add(button_calculate_fourier_spectrum);
            tabPage_periodicanalysis.Location = new System.Drawing.Point(4, 22);
            tabPage_periodicanalysis.Margin = new System.Windows.Forms.Padding(2);
            tabPage_periodicanalysis.Name = "tabPage_periodicanalysis";
            tabPage_periodicanalysis.Padding = new System.Windows.Forms.Padding(2);
            tabPage_periodicanalysis.Size = new System.Drawing.Size(893, 379);
            tabPage_periodicanalysis.TabIndex = 3;
            tabPage_periodicanalysis.Text = "Fourier analysis";
            tabPage_periodicanalysis.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(comboBox_fourieranalysis_significance_test);
            groupBox3.Controls.Add(button_fourier_analysis_default_settings);
            groupBox3.Controls.Add(label_fourieranalysis_signficance_test);
            groupBox3.Controls.Add(label_spectral_analysis_window);
            groupBox3.Controls.Add(textBox_fourier_analysis_sampling_interval);
            groupBox3.Controls.Add(comboBox_spectral_analysis_window);
            groupBox3.Controls.Add(label_fourier_analysis_sampling_interval);
            groupBox3.Location = new System.Drawing.Point(8, 109);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(456, 129);
            groupBox3.TabIndex = 21;
            groupBox3.TabStop = false;
            groupBox3.Text = "Options";
            // 
            // comboBox_fourieranalysis_significance_test
            // 
            comboBox_fourieranalysis_significance_test.FormattingEnabled = true;
            comboBox_fourieranalysis_significance_test.Items.AddRange(new object[] {
            "Chi-squared",
            "F test"});
            comboBox_fourieranalysis_significance_test.Location = new System.Drawing.Point(177, 86);
            comboBox_fourieranalysis_significance_test.Name = "comboBox_fourieranalysis_significance_test";
            comboBox_fourieranalysis_significance_test.Size = new System.Drawing.Size(276, 21);
            comboBox_fourieranalysis_significance_test.TabIndex = 23;
            comboBox_fourieranalysis_significance_test.SelectedIndexChanged += new System.EventHandler(this.comboBox_fourieranalysis_significance_test_SelectedIndexChanged);
            // 
            // button_fourier_analysis_default_settings
            // 
            button_fourier_analysis_default_settings.Location = new System.Drawing.Point(344, 19);
            button_fourier_analysis_default_settings.Name = "button_fourier_analysis_default_settings";
            button_fourier_analysis_default_settings.Size = new System.Drawing.Size(106, 23);
            button_fourier_analysis_default_settings.TabIndex = 17;
            button_fourier_analysis_default_settings.Text = "Get default settings";
            button_fourier_analysis_default_settings.UseVisualStyleBackColor = true;
            button_fourier_analysis_default_settings.Click += new System.EventHandler(this.button_fourier_analysis_default_settings_Click);
            // 
            // label_fourieranalysis_signficance_test
            // 
            label_fourieranalysis_signficance_test.AutoSize = true;
            label_fourieranalysis_signficance_test.Location = new System.Drawing.Point(10, 89);
            label_fourieranalysis_signficance_test.Name = "label_fourieranalysis_signficance_test";
            label_fourieranalysis_signficance_test.Size = new System.Drawing.Size(85, 13);
            label_fourieranalysis_signficance_test.TabIndex = 21;
            label_fourieranalysis_signficance_test.Text = "Significance test";
            // 
            // label_spectral_analysis_window
            // 
            label_spectral_analysis_window.AutoSize = true;
            label_spectral_analysis_window.Location = new System.Drawing.Point(10, 61);
            label_spectral_analysis_window.Name = "label_spectral_analysis_window";
            label_spectral_analysis_window.Size = new System.Drawing.Size(131, 13);
            label_spectral_analysis_window.TabIndex = 3;
            label_spectral_analysis_window.Text = "Select windowing function";
            // 
            // textBox_fourier_analysis_sampling_interval
            // 
            textBox_fourier_analysis_sampling_interval.Location = new System.Drawing.Point(177, 22);
            textBox_fourier_analysis_sampling_interval.Name = "textBox_fourier_analysis_sampling_interval";
            textBox_fourier_analysis_sampling_interval.Size = new System.Drawing.Size(42, 20);
            textBox_fourier_analysis_sampling_interval.TabIndex = 19;
            textBox_fourier_analysis_sampling_interval.Text = "1";
            textBox_fourier_analysis_sampling_interval.TextChanged += new System.EventHandler(this.textBox_fourier_analysis_sampling_interval_TextChanged);
            // 
            // comboBox_spectral_analysis_window
            // 
            comboBox_spectral_analysis_window.FormattingEnabled = true;
            comboBox_spectral_analysis_window.Items.AddRange(new object[] {
            "Boxcar",
            "Hann",
            "Hamming",
            "Parzen"});
            comboBox_spectral_analysis_window.Location = new System.Drawing.Point(177, 55);
            comboBox_spectral_analysis_window.Name = "comboBox_spectral_analysis_window";
            comboBox_spectral_analysis_window.Size = new System.Drawing.Size(276, 21);
            comboBox_spectral_analysis_window.TabIndex = 4;
            comboBox_spectral_analysis_window.SelectedIndexChanged += new System.EventHandler(this.comboBox_spectral_analysis_window_SelectedIndexChanged);
            // 
            // label_fourier_analysis_sampling_interval
            // 
            label_fourier_analysis_sampling_interval.AutoSize = true;
            label_fourier_analysis_sampling_interval.Location = new System.Drawing.Point(10, 25);
        }
    }
}
