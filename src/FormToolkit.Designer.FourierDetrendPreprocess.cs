/*
 * Sets position, size, text and event handlers for the spectral-analysis, detrending,
 * preprocessing and site-description controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class FormToolkit : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label_fourier_analysis_sampling_interval.Name = "label_fourier_analysis_sampling_interval";
            this.label_fourier_analysis_sampling_interval.Size = new System.Drawing.Size(87, 13);
            this.label_fourier_analysis_sampling_interval.TabIndex = 18;
            this.label_fourier_analysis_sampling_interval.Text = "Sampling interval";
            this.groupBox_Fourier_SpectralAnalysis.Controls.Add(this.label5);
            this.groupBox_Fourier_SpectralAnalysis.Controls.Add(this.textBox_seriesname_fourier_spectrum_output);
            this.groupBox_Fourier_SpectralAnalysis.Controls.Add(this.label_seriesname_Fourier_spectrum_output);
            this.groupBox_Fourier_SpectralAnalysis.Controls.Add(this.label_spectralanalysis_dataseriesname);
            this.groupBox_Fourier_SpectralAnalysis.Controls.Add(this.comboBox_spectralanalysis_dataseriesname);
            this.groupBox_Fourier_SpectralAnalysis.Location = new System.Drawing.Point(8, 9);
            this.groupBox_Fourier_SpectralAnalysis.Name = "groupBox_Fourier_SpectralAnalysis";
            this.groupBox_Fourier_SpectralAnalysis.Size = new System.Drawing.Size(456, 83);
            this.groupBox_Fourier_SpectralAnalysis.TabIndex = 0;
            this.groupBox_Fourier_SpectralAnalysis.TabStop = false;
            this.groupBox_Fourier_SpectralAnalysis.Text = "Define inputs and outputs";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 0;
            // 
            // textBox_seriesname_fourier_spectrum_output
            // 
            this.textBox_seriesname_fourier_spectrum_output.Location = new System.Drawing.Point(174, 44);
            this.textBox_seriesname_fourier_spectrum_output.Name = "textBox_seriesname_fourier_spectrum_output";
            this.textBox_seriesname_fourier_spectrum_output.Size = new System.Drawing.Size(276, 20);
            this.textBox_seriesname_fourier_spectrum_output.TabIndex = 12;
            this.textBox_seriesname_fourier_spectrum_output.TextChanged += new System.EventHandler(this.textBox_seriesname_spectrum_output_TextChanged);
            // 
            // label_seriesname_Fourier_spectrum_output
            // 
            this.label_seriesname_Fourier_spectrum_output.AutoSize = true;
            this.label_seriesname_Fourier_spectrum_output.Location = new System.Drawing.Point(8, 49);
            this.label_seriesname_Fourier_spectrum_output.Name = "label_seriesname_Fourier_spectrum_output";
            this.label_seriesname_Fourier_spectrum_output.Size = new System.Drawing.Size(126, 13);
            this.label_seriesname_Fourier_spectrum_output.TabIndex = 11;
            this.label_seriesname_Fourier_spectrum_output.Text = "Name of spectrum output";
            // 
            // label_spectralanalysis_dataseriesname
            // 
            this.label_spectralanalysis_dataseriesname.AutoSize = true;
            this.label_spectralanalysis_dataseriesname.Location = new System.Drawing.Point(8, 21);
            this.label_spectralanalysis_dataseriesname.Name = "label_spectralanalysis_dataseriesname";
            this.label_spectralanalysis_dataseriesname.Size = new System.Drawing.Size(162, 13);
            this.label_spectralanalysis_dataseriesname.TabIndex = 1;
            this.label_spectralanalysis_dataseriesname.Text = "Select series for spectral analysis";
            // 
            // comboBox_spectralanalysis_dataseriesname
            // 
            this.comboBox_spectralanalysis_dataseriesname.FormattingEnabled = true;
            this.comboBox_spectralanalysis_dataseriesname.Location = new System.Drawing.Point(174, 17);
            this.comboBox_spectralanalysis_dataseriesname.Name = "comboBox_spectralanalysis_dataseriesname";
            this.comboBox_spectralanalysis_dataseriesname.Size = new System.Drawing.Size(276, 21);
            this.comboBox_spectralanalysis_dataseriesname.TabIndex = 0;
            this.comboBox_spectralanalysis_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_spectralanalysis_dataseriesname_SelectedIndexChanged);
            // 
            // groupBox_spectral_averaging_options
            // 
            this.groupBox_spectral_averaging_options.Controls.Add(this.radioButton_average_spectra_realizations);
            this.groupBox_spectral_averaging_options.Controls.Add(this.radioButton_average_adjacent_estimates);
            this.groupBox_spectral_averaging_options.Controls.Add(this.checkBox_use_spectral_averaging);
            this.groupBox_spectral_averaging_options.Controls.Add(this.label_spectral_smoothing_window);
            this.groupBox_spectral_averaging_options.Controls.Add(this.textBox_spectral_smoothing_width);
            this.groupBox_spectral_averaging_options.Controls.Add(this.label_average_spectra_realizations);
            this.groupBox_spectral_averaging_options.Controls.Add(this.textBox_number_spectral_realizations);
            this.groupBox_spectral_averaging_options.Controls.Add(this.label_length_spectral_realizations);
            this.groupBox_spectral_averaging_options.Controls.Add(this.checkBox_overlap_spectral_realizations);
            this.groupBox_spectral_averaging_options.Location = new System.Drawing.Point(470, 9);
            this.groupBox_spectral_averaging_options.Name = "groupBox_spectral_averaging_options";
            this.groupBox_spectral_averaging_options.Size = new System.Drawing.Size(418, 153);
            this.groupBox_spectral_averaging_options.TabIndex = 20;
            this.groupBox_spectral_averaging_options.TabStop = false;
            this.groupBox_spectral_averaging_options.Text = "Spectral averaging options";
            // 
            // radioButton_average_spectra_realizations
            // 
            this.radioButton_average_spectra_realizations.AutoSize = true;
            this.radioButton_average_spectra_realizations.Location = new System.Drawing.Point(28, 67);
            this.radioButton_average_spectra_realizations.Name = "radioButton_average_spectra_realizations";
            this.radioButton_average_spectra_realizations.Size = new System.Drawing.Size(160, 17);
            this.radioButton_average_spectra_realizations.TabIndex = 27;
            this.radioButton_average_spectra_realizations.TabStop = true;
            this.radioButton_average_spectra_realizations.Text = "Average spectral realizations";
            this.radioButton_average_spectra_realizations.UseVisualStyleBackColor = true;
            // 
            // radioButton_average_adjacent_estimates
            // 
            this.radioButton_average_adjacent_estimates.AutoSize = true;
            this.radioButton_average_adjacent_estimates.Location = new System.Drawing.Point(28, 42);
            this.radioButton_average_adjacent_estimates.Name = "radioButton_average_adjacent_estimates";
            this.radioButton_average_adjacent_estimates.Size = new System.Drawing.Size(196, 17);
            this.radioButton_average_adjacent_estimates.TabIndex = 26;
            this.radioButton_average_adjacent_estimates.TabStop = true;
            this.radioButton_average_adjacent_estimates.Text = "Average adjacent spectral estimates";
            this.radioButton_average_adjacent_estimates.UseVisualStyleBackColor = true;
            this.radioButton_average_adjacent_estimates.CheckedChanged += new System.EventHandler(this.radioButton_average_adjacent_estimates_CheckedChanged);
            // 
            // checkBox_use_spectral_averaging
            // 
            this.checkBox_use_spectral_averaging.AutoSize = true;
            this.checkBox_use_spectral_averaging.Location = new System.Drawing.Point(16, 19);
            this.checkBox_use_spectral_averaging.Name = "checkBox_use_spectral_averaging";
            this.checkBox_use_spectral_averaging.Size = new System.Drawing.Size(135, 17);
            this.checkBox_use_spectral_averaging.TabIndex = 25;
            this.checkBox_use_spectral_averaging.Text = "Use spectral averaging";
            this.checkBox_use_spectral_averaging.UseVisualStyleBackColor = true;
            this.checkBox_use_spectral_averaging.CheckedChanged += new System.EventHandler(this.checkBox_use_spectral_averaging_CheckedChanged);
            // 
            // label_spectral_smoothing_window
            // 
            this.label_spectral_smoothing_window.AutoSize = true;
            this.label_spectral_smoothing_window.Location = new System.Drawing.Point(242, 44);
            this.label_spectral_smoothing_window.Name = "label_spectral_smoothing_window";
            this.label_spectral_smoothing_window.Size = new System.Drawing.Size(137, 13);
            this.label_spectral_smoothing_window.TabIndex = 6;
            this.label_spectral_smoothing_window.Text = "Width of smoothing window";
            this.label_spectral_smoothing_window.Click += new System.EventHandler(this.label2_Click_2);
            // 
            // textBox_spectral_smoothing_width
            // 
            this.textBox_spectral_smoothing_width.Location = new System.Drawing.Point(380, 41);
            this.textBox_spectral_smoothing_width.Name = "textBox_spectral_smoothing_width";
            this.textBox_spectral_smoothing_width.Size = new System.Drawing.Size(26, 20);
            this.textBox_spectral_smoothing_width.TabIndex = 7;
            this.textBox_spectral_smoothing_width.Text = "0";
            this.textBox_spectral_smoothing_width.TextChanged += new System.EventHandler(this.textBox_spectral_smoothing_width_TextChanged);
            // 
            // label_average_spectra_realizations
            // 
            this.label_average_spectra_realizations.AutoSize = true;
            this.label_average_spectra_realizations.Location = new System.Drawing.Point(280, 70);
            this.label_average_spectra_realizations.Name = "label_average_spectra_realizations";
            this.label_average_spectra_realizations.Size = new System.Drawing.Size(98, 13);
            this.label_average_spectra_realizations.TabIndex = 8;
            this.label_average_spectra_realizations.Text = "Number to average";
            // 
            // textBox_number_spectral_realizations
            // 
            this.textBox_number_spectral_realizations.Location = new System.Drawing.Point(380, 68);
            this.textBox_number_spectral_realizations.Name = "textBox_number_spectral_realizations";
            this.textBox_number_spectral_realizations.Size = new System.Drawing.Size(26, 20);
            this.textBox_number_spectral_realizations.TabIndex = 9;
            this.textBox_number_spectral_realizations.Text = "0";
            this.textBox_number_spectral_realizations.TextChanged += new System.EventHandler(this.textBox_number_spectral_realizations_TextChanged);
            // 
            // label_length_spectral_realizations
            // 
            this.label_length_spectral_realizations.AutoSize = true;
            this.label_length_spectral_realizations.Location = new System.Drawing.Point(64, 116);
            this.label_length_spectral_realizations.Name = "label_length_spectral_realizations";
            this.label_length_spectral_realizations.Size = new System.Drawing.Size(255, 13);
            this.label_length_spectral_realizations.TabIndex = 15;
            this.label_length_spectral_realizations.Text = "Length of spectral realizations (should be an integer):";
            // 
            // checkBox_overlap_spectral_realizations
            // 
            this.checkBox_overlap_spectral_realizations.AutoSize = true;
            this.checkBox_overlap_spectral_realizations.Location = new System.Drawing.Point(68, 91);
            this.checkBox_overlap_spectral_realizations.Name = "checkBox_overlap_spectral_realizations";
            this.checkBox_overlap_spectral_realizations.Size = new System.Drawing.Size(230, 17);
            this.checkBox_overlap_spectral_realizations.TabIndex = 10;
            this.checkBox_overlap_spectral_realizations.Text = "Overlap spectral realizations by half length?";
            this.checkBox_overlap_spectral_realizations.UseVisualStyleBackColor = true;
            this.checkBox_overlap_spectral_realizations.CheckedChanged += new System.EventHandler(this.checkBox_overlap_spectral_realizations_CheckedChanged);
            // 
            // button_view_Fourier_spectrum_datatable
            // 
            this.button_view_Fourier_spectrum_datatable.Enabled = false;
            this.button_view_Fourier_spectrum_datatable.Location = new System.Drawing.Point(794, 184);
            this.button_view_Fourier_spectrum_datatable.Name = "button_view_Fourier_spectrum_datatable";
            this.button_view_Fourier_spectrum_datatable.Size = new System.Drawing.Size(92, 23);
            this.button_view_Fourier_spectrum_datatable.TabIndex = 14;
            this.button_view_Fourier_spectrum_datatable.Text = "View data table";
            this.button_view_Fourier_spectrum_datatable.UseVisualStyleBackColor = true;
            this.button_view_Fourier_spectrum_datatable.Click += new System.EventHandler(this.button_view_Fourier_spectrum_datatable_Click);
            // 
            // button_plot_fourier_spectrum
            // 
            this.button_plot_fourier_spectrum.Enabled = false;
            this.button_plot_fourier_spectrum.Location = new System.Drawing.Point(644, 184);
            this.button_plot_fourier_spectrum.Name = "button_plot_fourier_spectrum";
            this.button_plot_fourier_spectrum.Size = new System.Drawing.Size(100, 23);
            this.button_plot_fourier_spectrum.TabIndex = 13;
            this.button_plot_fourier_spectrum.Text = "Plot spectrum";
            this.button_plot_fourier_spectrum.UseVisualStyleBackColor = true;
            this.button_plot_fourier_spectrum.Click += new System.EventHandler(this.button_plot_fourier_spectrum_Click);
            // 
            // button_calculate_fourier_spectrum
            // 
            this.button_calculate_fourier_spectrum.Location = new System.Drawing.Point(478, 184);
            this.button_calculate_fourier_spectrum.Name = "button_calculate_fourier_spectrum";
            this.button_calculate_fourier_spectrum.Size = new System.Drawing.Size(118, 23);
            this.button_calculate_fourier_spectrum.TabIndex = 2;
            this.button_calculate_fourier_spectrum.Text = "Calculate spectrum";
            this.button_calculate_fourier_spectrum.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.button_calculate_fourier_spectrum.UseVisualStyleBackColor = false;
            this.button_calculate_fourier_spectrum.Click += new System.EventHandler(this.button_calculate_fourier_spectrum_Click);
            // 
            // tabPage_stationary_data
            // 
            this.tabPage_stationary_data.Controls.Add(this.groupBox_autocorrelation);
            this.tabPage_stationary_data.Controls.Add(this.groupBox_detrend_differencing);
            this.tabPage_stationary_data.Controls.Add(this.groupBox_trend_curvefitting);
            this.tabPage_stationary_data.Location = new System.Drawing.Point(4, 22);
            this.tabPage_stationary_data.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_stationary_data.Name = "tabPage_stationary_data";
            this.tabPage_stationary_data.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage_stationary_data.Size = new System.Drawing.Size(893, 379);
            this.tabPage_stationary_data.TabIndex = 2;
            this.tabPage_stationary_data.Text = "Detrend";
            this.tabPage_stationary_data.UseVisualStyleBackColor = true;
            // 
            // groupBox_autocorrelation
            // 
            this.groupBox_autocorrelation.Controls.Add(this.button_view_PACF_datatable);
            this.groupBox_autocorrelation.Controls.Add(this.button_calculate_PACF);
            this.groupBox_autocorrelation.Controls.Add(this.button_view_ACF_datatable);
            this.groupBox_autocorrelation.Controls.Add(this.button_calculate_ACF);
            this.groupBox_autocorrelation.Controls.Add(this.textBox_seriesname_ACF_output);
            this.groupBox_autocorrelation.Controls.Add(this.label_series_name_ACF_output);
            this.groupBox_autocorrelation.Controls.Add(this.comboBox_projection_ACF_dataseriesname);
            this.groupBox_autocorrelation.Controls.Add(this.label_selectseriesACF);
            this.groupBox_autocorrelation.Controls.Add(this.button_plot_PACF);
            this.groupBox_autocorrelation.Controls.Add(this.button_plot_ACF);
            this.groupBox_autocorrelation.Controls.Add(this.textBox_autocorrelation_lags);
            this.groupBox_autocorrelation.Controls.Add(this.label_autocorrelation_lags);
            this.groupBox_autocorrelation.Location = new System.Drawing.Point(8, 5);
            this.groupBox_autocorrelation.Name = "groupBox_autocorrelation";
            this.groupBox_autocorrelation.Size = new System.Drawing.Size(448, 139);
            this.groupBox_autocorrelation.TabIndex = 8;
            this.groupBox_autocorrelation.TabStop = false;
            this.groupBox_autocorrelation.Text = "Autocorrelation";
            // 
            // button_view_PACF_datatable
            // 
            this.button_view_PACF_datatable.Enabled = false;
            this.button_view_PACF_datatable.Location = new System.Drawing.Point(264, 112);
            this.button_view_PACF_datatable.Name = "button_view_PACF_datatable";
            this.button_view_PACF_datatable.Size = new System.Drawing.Size(126, 23);
            this.button_view_PACF_datatable.TabIndex = 11;
            this.button_view_PACF_datatable.Text = "View PACF data table";
            this.button_view_PACF_datatable.UseVisualStyleBackColor = true;
            // 
            // button_calculate_PACF
            // 
            this.button_calculate_PACF.Location = new System.Drawing.Point(12, 113);
            this.button_calculate_PACF.Name = "button_calculate_PACF";
            this.button_calculate_PACF.Size = new System.Drawing.Size(92, 23);
            this.button_calculate_PACF.TabIndex = 10;
            this.button_calculate_PACF.Text = "Calculate PACF";
            this.button_calculate_PACF.UseVisualStyleBackColor = true;
            // 
            // button_view_ACF_datatable
            // 
            this.button_view_ACF_datatable.Enabled = false;
            this.button_view_ACF_datatable.Location = new System.Drawing.Point(264, 87);
            this.button_view_ACF_datatable.Name = "button_view_ACF_datatable";
            this.button_view_ACF_datatable.Size = new System.Drawing.Size(126, 23);
            this.button_view_ACF_datatable.TabIndex = 9;
            this.button_view_ACF_datatable.Text = "View ACF data table";
            this.button_view_ACF_datatable.UseVisualStyleBackColor = true;
            this.button_view_ACF_datatable.Click += new System.EventHandler(this.button_view_ACF_datatable_Click);
            // 
            // button_calculate_ACF
            // 
            this.button_calculate_ACF.Location = new System.Drawing.Point(12, 88);
            this.button_calculate_ACF.Name = "button_calculate_ACF";
            this.button_calculate_ACF.Size = new System.Drawing.Size(92, 23);
            this.button_calculate_ACF.TabIndex = 8;
            this.button_calculate_ACF.Text = "Calculate ACF";
            this.button_calculate_ACF.UseVisualStyleBackColor = true;
            this.button_calculate_ACF.Click += new System.EventHandler(this.button_calculate_ACF_Click);
            // 
            // textBox_seriesname_ACF_output
            // 
            this.textBox_seriesname_ACF_output.Location = new System.Drawing.Point(201, 44);
            this.textBox_seriesname_ACF_output.Name = "textBox_seriesname_ACF_output";
            this.textBox_seriesname_ACF_output.Size = new System.Drawing.Size(241, 20);
            this.textBox_seriesname_ACF_output.TabIndex = 7;
            this.textBox_seriesname_ACF_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_ACF_output_Validating);
            // 
            // label_series_name_ACF_output
            // 
            this.label_series_name_ACF_output.AutoSize = true;
            this.label_series_name_ACF_output.Location = new System.Drawing.Point(8, 44);
            this.label_series_name_ACF_output.Name = "label_series_name_ACF_output";
            this.label_series_name_ACF_output.Size = new System.Drawing.Size(103, 13);
            this.label_series_name_ACF_output.TabIndex = 6;
            this.label_series_name_ACF_output.Text = "Name of ACF output";
            // 
            // comboBox_projection_ACF_dataseriesname
            // 
            this.comboBox_projection_ACF_dataseriesname.FormattingEnabled = true;
            this.comboBox_projection_ACF_dataseriesname.Location = new System.Drawing.Point(201, 17);
            this.comboBox_projection_ACF_dataseriesname.Name = "comboBox_projection_ACF_dataseriesname";
            this.comboBox_projection_ACF_dataseriesname.Size = new System.Drawing.Size(241, 21);
            this.comboBox_projection_ACF_dataseriesname.TabIndex = 5;
            this.comboBox_projection_ACF_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_projection_ACF_dataseriesname_SelectedIndexChanged);
            // 
            // label_selectseriesACF
            // 
            this.label_selectseriesACF.AutoSize = true;
            this.label_selectseriesACF.Location = new System.Drawing.Point(6, 21);
            this.label_selectseriesACF.Name = "label_selectseriesACF";
            this.label_selectseriesACF.Size = new System.Drawing.Size(196, 13);
            this.label_selectseriesACF.TabIndex = 4;
            this.label_selectseriesACF.Text = "Select series for autocorrelation function";
            // 
            // button_plot_PACF
            // 
            this.button_plot_PACF.Enabled = false;
            this.button_plot_PACF.Location = new System.Drawing.Point(146, 113);
            this.button_plot_PACF.Name = "button_plot_PACF";
            this.button_plot_PACF.Size = new System.Drawing.Size(75, 23);
            this.button_plot_PACF.TabIndex = 3;
            this.button_plot_PACF.Text = "Plot PACF";
            this.button_plot_PACF.UseVisualStyleBackColor = true;
            // 
            // button_plot_ACF
            // 
            this.button_plot_ACF.Enabled = false;
            this.button_plot_ACF.Location = new System.Drawing.Point(146, 88);
            this.button_plot_ACF.Name = "button_plot_ACF";
            this.button_plot_ACF.Size = new System.Drawing.Size(82, 23);
            this.button_plot_ACF.TabIndex = 2;
            this.button_plot_ACF.Text = "Plot ACF";
            this.button_plot_ACF.UseVisualStyleBackColor = true;
            this.button_plot_ACF.Click += new System.EventHandler(this.button_plot_ACF_Click);
            // 
            // textBox_autocorrelation_lags
            // 
            this.textBox_autocorrelation_lags.Location = new System.Drawing.Point(100, 64);
            this.textBox_autocorrelation_lags.Name = "textBox_autocorrelation_lags";
            this.textBox_autocorrelation_lags.Size = new System.Drawing.Size(52, 20);
            this.textBox_autocorrelation_lags.TabIndex = 1;
            this.textBox_autocorrelation_lags.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_autocorrelation_lags_Validating);
            // 
            // label_autocorrelation_lags
            // 
            this.label_autocorrelation_lags.AutoSize = true;
            this.label_autocorrelation_lags.Location = new System.Drawing.Point(8, 67);
            this.label_autocorrelation_lags.Name = "label_autocorrelation_lags";
            this.label_autocorrelation_lags.Size = new System.Drawing.Size(78, 13);
            this.label_autocorrelation_lags.TabIndex = 0;
            this.label_autocorrelation_lags.Text = "Number of lags";
            // 
            // groupBox_detrend_differencing
            // 
            this.groupBox_detrend_differencing.Controls.Add(this.comboBox_detrend_differencing_dataseriesname);
            this.groupBox_detrend_differencing.Controls.Add(this.label_detrend_differencing_dataseriesname);
            this.groupBox_detrend_differencing.Controls.Add(this.textBox_detrend_differencing_residuals_output);
            this.groupBox_detrend_differencing.Controls.Add(this.label_detrend_differencing_residuals_output);
            this.groupBox_detrend_differencing.Controls.Add(this.button_detrend_differencing_show_datatable);
            this.groupBox_detrend_differencing.Controls.Add(this.button_detrend_differencing_plot_residuals);
            this.groupBox_detrend_differencing.Controls.Add(this.button_calculate_detrend_differencing);
            this.groupBox_detrend_differencing.Controls.Add(this.textBox_detrend_differencing_trend_output);
            this.groupBox_detrend_differencing.Controls.Add(this.label_detrend_differencing_trend_output);
            this.groupBox_detrend_differencing.Controls.Add(this.comboBox_detrend_differencing_order);
            this.groupBox_detrend_differencing.Controls.Add(this.label_differencing_order);
            this.groupBox_detrend_differencing.Location = new System.Drawing.Point(6, 160);
            this.groupBox_detrend_differencing.Name = "groupBox_detrend_differencing";
            this.groupBox_detrend_differencing.Size = new System.Drawing.Size(454, 182);
            this.groupBox_detrend_differencing.TabIndex = 7;
            this.groupBox_detrend_differencing.TabStop = false;
            this.groupBox_detrend_differencing.Text = "Differencing";
            // 
            // comboBox_detrend_differencing_dataseriesname
            // 
            this.comboBox_detrend_differencing_dataseriesname.FormattingEnabled = true;
            this.comboBox_detrend_differencing_dataseriesname.Location = new System.Drawing.Point(130, 17);
            this.comboBox_detrend_differencing_dataseriesname.Name = "comboBox_detrend_differencing_dataseriesname";
            this.comboBox_detrend_differencing_dataseriesname.Size = new System.Drawing.Size(312, 21);
            this.comboBox_detrend_differencing_dataseriesname.TabIndex = 19;
            this.comboBox_detrend_differencing_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_detrend_differencing_dataseriesname_SelectedIndexChanged);
            // 
            // label_detrend_differencing_dataseriesname
            // 
            this.label_detrend_differencing_dataseriesname.AutoSize = true;
            this.label_detrend_differencing_dataseriesname.Location = new System.Drawing.Point(6, 20);
            this.label_detrend_differencing_dataseriesname.Name = "label_detrend_differencing_dataseriesname";
            this.label_detrend_differencing_dataseriesname.Size = new System.Drawing.Size(118, 13);
            this.label_detrend_differencing_dataseriesname.TabIndex = 18;
            this.label_detrend_differencing_dataseriesname.Text = "Select series to detrend";
            // 
            // textBox_detrend_differencing_residuals_output
            // 
            this.textBox_detrend_differencing_residuals_output.Location = new System.Drawing.Point(130, 112);
            this.textBox_detrend_differencing_residuals_output.Name = "textBox_detrend_differencing_residuals_output";
            this.textBox_detrend_differencing_residuals_output.Size = new System.Drawing.Size(312, 20);
            this.textBox_detrend_differencing_residuals_output.TabIndex = 17;
            // 
            // label_detrend_differencing_residuals_output
            // 
            this.label_detrend_differencing_residuals_output.AutoSize = true;
            this.label_detrend_differencing_residuals_output.Location = new System.Drawing.Point(8, 115);
            this.label_detrend_differencing_residuals_output.Name = "label_detrend_differencing_residuals_output";
            this.label_detrend_differencing_residuals_output.Size = new System.Drawing.Size(124, 13);
            this.label_detrend_differencing_residuals_output.TabIndex = 16;
            this.label_detrend_differencing_residuals_output.Text = "Name of residuals output";
            // 
            // button_detrend_differencing_show_datatable
            // 
            this.button_detrend_differencing_show_datatable.Enabled = false;
            this.button_detrend_differencing_show_datatable.Location = new System.Drawing.Point(352, 139);
            this.button_detrend_differencing_show_datatable.Name = "button_detrend_differencing_show_datatable";
            this.button_detrend_differencing_show_datatable.Size = new System.Drawing.Size(90, 23);
            this.button_detrend_differencing_show_datatable.TabIndex = 15;
            this.button_detrend_differencing_show_datatable.Text = "View data table";
            this.button_detrend_differencing_show_datatable.UseVisualStyleBackColor = true;
            this.button_detrend_differencing_show_datatable.Click += new System.EventHandler(this.button_detrend_differencing_show_datatable_Click);
            // 
            // button_detrend_differencing_plot_residuals
            // 
            this.button_detrend_differencing_plot_residuals.Enabled = false;
            this.button_detrend_differencing_plot_residuals.Location = new System.Drawing.Point(212, 138);
            this.button_detrend_differencing_plot_residuals.Name = "button_detrend_differencing_plot_residuals";
            this.button_detrend_differencing_plot_residuals.Size = new System.Drawing.Size(104, 23);
            this.button_detrend_differencing_plot_residuals.TabIndex = 14;
            this.button_detrend_differencing_plot_residuals.Text = "Plot residuals";
            this.button_detrend_differencing_plot_residuals.UseVisualStyleBackColor = true;
            this.button_detrend_differencing_plot_residuals.Click += new System.EventHandler(this.button_detrend_differencing_plot_residuals_Click);
            // 
            // button_calculate_detrend_differencing
            // 
            this.button_calculate_detrend_differencing.Location = new System.Drawing.Point(10, 137);
            this.button_calculate_detrend_differencing.Name = "button_calculate_detrend_differencing";
            this.button_calculate_detrend_differencing.Size = new System.Drawing.Size(180, 23);
            this.button_calculate_detrend_differencing.TabIndex = 12;
            this.button_calculate_detrend_differencing.TabStop = false;
            this.button_calculate_detrend_differencing.Text = "Calculate trend and save residuals";
            this.button_calculate_detrend_differencing.UseVisualStyleBackColor = true;
            this.button_calculate_detrend_differencing.Click += new System.EventHandler(this.button_calculate_detrend_differencing_Click);
            // 
            // textBox_detrend_differencing_trend_output
            // 
            this.textBox_detrend_differencing_trend_output.Location = new System.Drawing.Point(130, 83);
            this.textBox_detrend_differencing_trend_output.Name = "textBox_detrend_differencing_trend_output";
            this.textBox_detrend_differencing_trend_output.Size = new System.Drawing.Size(312, 20);
            this.textBox_detrend_differencing_trend_output.TabIndex = 11;
            // 
            // label_detrend_differencing_trend_output
            // 
            this.label_detrend_differencing_trend_output.AutoSize = true;
            this.label_detrend_differencing_trend_output.Location = new System.Drawing.Point(8, 86);
            this.label_detrend_differencing_trend_output.Name = "label_detrend_differencing_trend_output";
            this.label_detrend_differencing_trend_output.Size = new System.Drawing.Size(107, 13);
            this.label_detrend_differencing_trend_output.TabIndex = 10;
            this.label_detrend_differencing_trend_output.Text = "Name of trend output";
            // 
            // comboBox_detrend_differencing_order
            // 
            this.comboBox_detrend_differencing_order.FormattingEnabled = true;
            this.comboBox_detrend_differencing_order.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.comboBox_detrend_differencing_order.Location = new System.Drawing.Point(130, 50);
            this.comboBox_detrend_differencing_order.Name = "comboBox_detrend_differencing_order";
            this.comboBox_detrend_differencing_order.Size = new System.Drawing.Size(102, 21);
            this.comboBox_detrend_differencing_order.TabIndex = 9;
            this.comboBox_detrend_differencing_order.Text = "1";
            this.comboBox_detrend_differencing_order.SelectedIndexChanged += new System.EventHandler(this.comboBox_detrend_differencing_order_SelectedIndexChanged);
            // 
            // label_differencing_order
            // 
            this.label_differencing_order.AutoSize = true;
            this.label_differencing_order.Location = new System.Drawing.Point(8, 52);
            this.label_differencing_order.Name = "label_differencing_order";
            this.label_differencing_order.Size = new System.Drawing.Size(103, 13);
            this.label_differencing_order.TabIndex = 8;
            this.label_differencing_order.Text = "Order of differencing";
            // 
            // groupBox_trend_curvefitting
            // 
            this.groupBox_trend_curvefitting.Controls.Add(this.button_view_datatable_residuals);
            this.groupBox_trend_curvefitting.Controls.Add(this.button_stationarity_plot_residuals);
            this.groupBox_trend_curvefitting.Controls.Add(this.button_stationarity_plot_curve_trend_dataseries);
            this.groupBox_trend_curvefitting.Controls.Add(this.textBox_seriesname_residuals_output);
            this.groupBox_trend_curvefitting.Controls.Add(this.label_series_name_residuals_output);
            this.groupBox_trend_curvefitting.Controls.Add(this.label_series_name_trend_output);
            this.groupBox_trend_curvefitting.Controls.Add(this.textBox_seriesname_trend_output);
            this.groupBox_trend_curvefitting.Controls.Add(this.button_calculate_trend_residuals);
            this.groupBox_trend_curvefitting.Controls.Add(this.label_curve_fitting_method);
            this.groupBox_trend_curvefitting.Controls.Add(this.comboBox_stationarity_detrend_dataseriesname);
            this.groupBox_trend_curvefitting.Controls.Add(this.label_stationarity_detrend_dataseriesname);
            this.groupBox_trend_curvefitting.Controls.Add(this.comboBox_detrend_curvefitting_method);
            this.groupBox_trend_curvefitting.Location = new System.Drawing.Point(464, 5);
            this.groupBox_trend_curvefitting.Name = "groupBox_trend_curvefitting";
            this.groupBox_trend_curvefitting.Size = new System.Drawing.Size(430, 210);
            this.groupBox_trend_curvefitting.TabIndex = 5;
            this.groupBox_trend_curvefitting.TabStop = false;
            this.groupBox_trend_curvefitting.Text = "Curve fitting";
            // 
            // button_view_datatable_residuals
            // 
            this.button_view_datatable_residuals.Enabled = false;
            this.button_view_datatable_residuals.Location = new System.Drawing.Point(328, 174);
            this.button_view_datatable_residuals.Name = "button_view_datatable_residuals";
            this.button_view_datatable_residuals.Size = new System.Drawing.Size(94, 23);
            this.button_view_datatable_residuals.TabIndex = 18;
            this.button_view_datatable_residuals.Text = "View data table";
            this.button_view_datatable_residuals.UseVisualStyleBackColor = true;
            this.button_view_datatable_residuals.Click += new System.EventHandler(this.button_view_datatable_residuals_Click);
            // 
            // button_stationarity_plot_residuals
            // 
            this.button_stationarity_plot_residuals.Enabled = false;
            this.button_stationarity_plot_residuals.Location = new System.Drawing.Point(214, 174);
            this.button_stationarity_plot_residuals.Name = "button_stationarity_plot_residuals";
            this.button_stationarity_plot_residuals.Size = new System.Drawing.Size(78, 23);
            this.button_stationarity_plot_residuals.TabIndex = 17;
            this.button_stationarity_plot_residuals.Text = "Plot residuals";
            this.button_stationarity_plot_residuals.UseVisualStyleBackColor = true;
            this.button_stationarity_plot_residuals.Click += new System.EventHandler(this.button_stationarity_plot_residuals_Click);
            // 
            // button_stationarity_plot_curve_trend_dataseries
            // 
            this.button_stationarity_plot_curve_trend_dataseries.Enabled = false;
            this.button_stationarity_plot_curve_trend_dataseries.Location = new System.Drawing.Point(12, 173);
            this.button_stationarity_plot_curve_trend_dataseries.Name = "button_stationarity_plot_curve_trend_dataseries";
            this.button_stationarity_plot_curve_trend_dataseries.Size = new System.Drawing.Size(180, 23);
            this.button_stationarity_plot_curve_trend_dataseries.TabIndex = 16;
            this.button_stationarity_plot_curve_trend_dataseries.Text = "Plot trend and data series";
            this.button_stationarity_plot_curve_trend_dataseries.UseVisualStyleBackColor = true;
            this.button_stationarity_plot_curve_trend_dataseries.Click += new System.EventHandler(this.button_stationarity_plot_trend_dataseries_Click);
            // 
            // textBox_seriesname_residuals_output
            // 
            this.textBox_seriesname_residuals_output.Location = new System.Drawing.Point(134, 112);
            this.textBox_seriesname_residuals_output.Name = "textBox_seriesname_residuals_output";
            this.textBox_seriesname_residuals_output.Size = new System.Drawing.Size(290, 20);
            this.textBox_seriesname_residuals_output.TabIndex = 15;
            this.textBox_seriesname_residuals_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_residuals_output_Validating);
            // 
            // label_series_name_residuals_output
            // 
            this.label_series_name_residuals_output.AutoSize = true;
            this.label_series_name_residuals_output.Location = new System.Drawing.Point(9, 114);
            this.label_series_name_residuals_output.Name = "label_series_name_residuals_output";
            this.label_series_name_residuals_output.Size = new System.Drawing.Size(124, 13);
            this.label_series_name_residuals_output.TabIndex = 14;
            this.label_series_name_residuals_output.Text = "Name of residuals output";
            // 
            // label_series_name_trend_output
            // 
            this.label_series_name_trend_output.AutoSize = true;
            this.label_series_name_trend_output.Location = new System.Drawing.Point(9, 86);
            this.label_series_name_trend_output.Name = "label_series_name_trend_output";
            this.label_series_name_trend_output.Size = new System.Drawing.Size(107, 13);
            this.label_series_name_trend_output.TabIndex = 13;
            this.label_series_name_trend_output.Text = "Name of trend output";
            // 
            // textBox_seriesname_trend_output
            // 
            this.textBox_seriesname_trend_output.Location = new System.Drawing.Point(134, 83);
            this.textBox_seriesname_trend_output.Name = "textBox_seriesname_trend_output";
            this.textBox_seriesname_trend_output.Size = new System.Drawing.Size(290, 20);
            this.textBox_seriesname_trend_output.TabIndex = 12;
            this.textBox_seriesname_trend_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_trend_output_Validating);
            // 
            // button_calculate_trend_residuals
            // 
            this.button_calculate_trend_residuals.Location = new System.Drawing.Point(10, 140);
            this.button_calculate_trend_residuals.Name = "button_calculate_trend_residuals";
            this.button_calculate_trend_residuals.Size = new System.Drawing.Size(182, 23);
            this.button_calculate_trend_residuals.TabIndex = 11;
            this.button_calculate_trend_residuals.Text = "Calculate trend and save residuals";
            this.button_calculate_trend_residuals.UseVisualStyleBackColor = true;
            this.button_calculate_trend_residuals.Click += new System.EventHandler(this.button_calculate_trend_residuals_Click);
            // 
            // label_curve_fitting_method
            // 
            this.label_curve_fitting_method.AutoSize = true;
            this.label_curve_fitting_method.Location = new System.Drawing.Point(9, 53);
            this.label_curve_fitting_method.Name = "label_curve_fitting_method";
            this.label_curve_fitting_method.Size = new System.Drawing.Size(101, 13);
            this.label_curve_fitting_method.TabIndex = 9;
            this.label_curve_fitting_method.Text = "Curve fitting method";
            // 
            // comboBox_stationarity_detrend_dataseriesname
            // 
            this.comboBox_stationarity_detrend_dataseriesname.FormattingEnabled = true;
            this.comboBox_stationarity_detrend_dataseriesname.Location = new System.Drawing.Point(134, 17);
            this.comboBox_stationarity_detrend_dataseriesname.Name = "comboBox_stationarity_detrend_dataseriesname";
            this.comboBox_stationarity_detrend_dataseriesname.Size = new System.Drawing.Size(290, 21);
            this.comboBox_stationarity_detrend_dataseriesname.TabIndex = 7;
            this.comboBox_stationarity_detrend_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_stationarity_detrend_dataseriesname_SelectedIndexChanged);
            // 
            // label_stationarity_detrend_dataseriesname
            // 
            this.label_stationarity_detrend_dataseriesname.AutoSize = true;
            this.label_stationarity_detrend_dataseriesname.Location = new System.Drawing.Point(9, 20);
            this.label_stationarity_detrend_dataseriesname.Name = "label_stationarity_detrend_dataseriesname";
            this.label_stationarity_detrend_dataseriesname.Size = new System.Drawing.Size(118, 13);
            this.label_stationarity_detrend_dataseriesname.TabIndex = 6;
            this.label_stationarity_detrend_dataseriesname.Text = "Select series to detrend";
            // 
            // comboBox_detrend_curvefitting_method
            // 
            this.comboBox_detrend_curvefitting_method.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_detrend_curvefitting_method.FormattingEnabled = true;
            this.comboBox_detrend_curvefitting_method.Items.AddRange(new object[] {
            "Linear Fit",
            "2nd Order Polynomial Fit",
            "3rd Order Polynomial Fit",
            "4th Order Polynomial Fit"});
            this.comboBox_detrend_curvefitting_method.Location = new System.Drawing.Point(134, 50);
            this.comboBox_detrend_curvefitting_method.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_detrend_curvefitting_method.Name = "comboBox_detrend_curvefitting_method";
            this.comboBox_detrend_curvefitting_method.Size = new System.Drawing.Size(290, 21);
            this.comboBox_detrend_curvefitting_method.TabIndex = 2;
            this.comboBox_detrend_curvefitting_method.SelectedIndexChanged += new System.EventHandler(this.comboBox_detrend_curvefitting_method_SelectedIndexChanged);
            // 
            // tabPage_preprocess_data
            // 
            this.tabPage_preprocess_data.Controls.Add(this.groupBox_cumulative_departure);
            this.tabPage_preprocess_data.Controls.Add(this.groupBox_standardizedata);
            this.tabPage_preprocess_data.Controls.Add(this.groupBox_interpolation);
            this.tabPage_preprocess_data.Location = new System.Drawing.Point(4, 22);
            this.tabPage_preprocess_data.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_preprocess_data.Name = "tabPage_preprocess_data";
            this.tabPage_preprocess_data.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage_preprocess_data.Size = new System.Drawing.Size(893, 379);
            this.tabPage_preprocess_data.TabIndex = 1;
            this.tabPage_preprocess_data.Text = "Preprocess Data";
            this.tabPage_preprocess_data.UseVisualStyleBackColor = true;
            // 
            // groupBox_cumulative_departure
            // 
            this.groupBox_cumulative_departure.Controls.Add(this.comboBox_preprocessdata_cumulative_depature_dataseriesname);
            this.groupBox_cumulative_departure.Controls.Add(this.label_preprocess_cumulative_departure_seriesname);
            this.groupBox_cumulative_departure.Controls.Add(this.label_cumdep_output_name);
            this.groupBox_cumulative_departure.Controls.Add(this.textBox_dataseries_cumdep_output);
            this.groupBox_cumulative_departure.Controls.Add(this.button_cumulativedeparture);
            this.groupBox_cumulative_departure.Controls.Add(this.button_datatable_cumdep);
            this.groupBox_cumulative_departure.Controls.Add(this.button_plot_cumulative_departure);
            this.groupBox_cumulative_departure.Location = new System.Drawing.Point(420, 182);
            this.groupBox_cumulative_departure.Name = "groupBox_cumulative_departure";
            this.groupBox_cumulative_departure.Size = new System.Drawing.Size(472, 160);
            this.groupBox_cumulative_departure.TabIndex = 46;
            this.groupBox_cumulative_departure.TabStop = false;
            this.groupBox_cumulative_departure.Text = "Cumulative Departure";
            // 
            // comboBox_preprocessdata_cumulative_depature_dataseriesname
            // 
            this.comboBox_preprocessdata_cumulative_depature_dataseriesname.FormattingEnabled = true;
            this.comboBox_preprocessdata_cumulative_depature_dataseriesname.Location = new System.Drawing.Point(202, 20);
            this.comboBox_preprocessdata_cumulative_depature_dataseriesname.Name = "comboBox_preprocessdata_cumulative_depature_dataseriesname";
            this.comboBox_preprocessdata_cumulative_depature_dataseriesname.Size = new System.Drawing.Size(258, 21);
            this.comboBox_preprocessdata_cumulative_depature_dataseriesname.TabIndex = 8;
            this.comboBox_preprocessdata_cumulative_depature_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_preprocessdata_cumulative_depature_dataseriesname_SelectedIndexChanged);
            // 
            // label_preprocess_cumulative_departure_seriesname
            // 
            this.label_preprocess_cumulative_departure_seriesname.AutoSize = true;
            this.label_preprocess_cumulative_departure_seriesname.Location = new System.Drawing.Point(8, 22);
            this.label_preprocess_cumulative_departure_seriesname.Name = "label_preprocess_cumulative_departure_seriesname";
            this.label_preprocess_cumulative_departure_seriesname.Size = new System.Drawing.Size(184, 13);
            this.label_preprocess_cumulative_departure_seriesname.TabIndex = 7;
            this.label_preprocess_cumulative_departure_seriesname.Text = "Select series for cumulative departure";
            // 
            // label_cumdep_output_name
            // 
            this.label_cumdep_output_name.AutoSize = true;
            this.label_cumdep_output_name.Location = new System.Drawing.Point(8, 52);
            this.label_cumdep_output_name.Name = "label_cumdep_output_name";
            this.label_cumdep_output_name.Size = new System.Drawing.Size(182, 13);
            this.label_cumdep_output_name.TabIndex = 6;
            this.label_cumdep_output_name.Text = "Name of cumulative departure output";
            // 
            // textBox_dataseries_cumdep_output
            // 
            this.textBox_dataseries_cumdep_output.Location = new System.Drawing.Point(202, 50);
            this.textBox_dataseries_cumdep_output.Name = "textBox_dataseries_cumdep_output";
            this.textBox_dataseries_cumdep_output.Size = new System.Drawing.Size(258, 20);
            this.textBox_dataseries_cumdep_output.TabIndex = 5;
            this.textBox_dataseries_cumdep_output.TextChanged += new System.EventHandler(this.textBox_dataseries_cumdep_output_TextChanged_1);
            // 
            // button_cumulativedeparture
            // 
            this.button_cumulativedeparture.Location = new System.Drawing.Point(12, 87);
            this.button_cumulativedeparture.Name = "button_cumulativedeparture";
            this.button_cumulativedeparture.Size = new System.Drawing.Size(162, 23);
            this.button_cumulativedeparture.TabIndex = 0;
            this.button_cumulativedeparture.Text = "Calculate Cumulative departure";
            this.button_cumulativedeparture.UseVisualStyleBackColor = true;
            this.button_cumulativedeparture.Click += new System.EventHandler(this.button_cumulativedeparture_Click);
            // 
            // button_datatable_cumdep
            // 
            this.button_datatable_cumdep.Enabled = false;
            this.button_datatable_cumdep.Location = new System.Drawing.Point(363, 116);
            this.button_datatable_cumdep.Name = "button_datatable_cumdep";
            this.button_datatable_cumdep.Size = new System.Drawing.Size(102, 23);
            this.button_datatable_cumdep.TabIndex = 4;
            this.button_datatable_cumdep.Text = "View data table";
            this.button_datatable_cumdep.UseVisualStyleBackColor = true;
            this.button_datatable_cumdep.Click += new System.EventHandler(this.button_datatable_cumdep_Click);
            // 
            // button_plot_cumulative_departure
            // 
            this.button_plot_cumulative_departure.Enabled = false;
            this.button_plot_cumulative_departure.Location = new System.Drawing.Point(12, 116);
            this.button_plot_cumulative_departure.Name = "button_plot_cumulative_departure";
            this.button_plot_cumulative_departure.Size = new System.Drawing.Size(162, 23);
            this.button_plot_cumulative_departure.TabIndex = 3;
            this.button_plot_cumulative_departure.Text = "Plot cumulative departure";
            this.button_plot_cumulative_departure.UseVisualStyleBackColor = true;
            this.button_plot_cumulative_departure.Click += new System.EventHandler(this.button_plot_cumulativedeparture_Click_1);
            // 
            // groupBox_standardizedata
            // 
            this.groupBox_standardizedata.Controls.Add(this.button_plot_standardized_series);
            this.groupBox_standardizedata.Controls.Add(this.comboBox_preprocess_standardization_method);
            this.groupBox_standardizedata.Controls.Add(this.label_preprocess_standardization_method);
            this.groupBox_standardizedata.Controls.Add(this.button_datatable_znorm);
            this.groupBox_standardizedata.Controls.Add(this.button_standard_z);
            this.groupBox_standardizedata.Controls.Add(this.textBox_seriesname_standardize_output);
            this.groupBox_standardizedata.Controls.Add(this.label_standardz_output_name);
            this.groupBox_standardizedata.Controls.Add(this.label_Series_to_standardize);
            this.groupBox_standardizedata.Controls.Add(this.comboBox_preprocessdata_standardize_dataseriesname);
            this.groupBox_standardizedata.Location = new System.Drawing.Point(418, 8);
            this.groupBox_standardizedata.Name = "groupBox_standardizedata";
            this.groupBox_standardizedata.Size = new System.Drawing.Size(472, 168);
            this.groupBox_standardizedata.TabIndex = 43;
            this.groupBox_standardizedata.TabStop = false;
            this.groupBox_standardizedata.Text = "Standardize";
            // 
            // button_plot_standardized_series
            // 
            this.button_plot_standardized_series.Enabled = false;
            this.button_plot_standardized_series.Location = new System.Drawing.Point(16, 139);
            this.button_plot_standardized_series.Name = "button_plot_standardized_series";
            this.button_plot_standardized_series.Size = new System.Drawing.Size(130, 23);
            this.button_plot_standardized_series.TabIndex = 16;
            this.button_plot_standardized_series.Text = "Plot standardized series";
            this.button_plot_standardized_series.UseVisualStyleBackColor = true;
            this.button_plot_standardized_series.Click += new System.EventHandler(this.button_plot_standardized_series_Click);
            // 
            // comboBox_preprocess_standardization_method
            // 
            this.comboBox_preprocess_standardization_method.FormattingEnabled = true;
            this.comboBox_preprocess_standardization_method.Items.AddRange(new object[] {
            "Normal",
            "Gamma to Normal (SPI)"});
            this.comboBox_preprocess_standardization_method.Location = new System.Drawing.Point(148, 52);
            this.comboBox_preprocess_standardization_method.Name = "comboBox_preprocess_standardization_method";
            this.comboBox_preprocess_standardization_method.Size = new System.Drawing.Size(318, 21);
            this.comboBox_preprocess_standardization_method.TabIndex = 15;
            this.comboBox_preprocess_standardization_method.SelectedIndexChanged += new System.EventHandler(this.comboBox_preprocess_standardization_method_SelectedIndexChanged);
            // 
            // label_preprocess_standardization_method
            // 
            this.label_preprocess_standardization_method.AutoSize = true;
            this.label_preprocess_standardization_method.Location = new System.Drawing.Point(4, 55);
            this.label_preprocess_standardization_method.Name = "label_preprocess_standardization_method";
            this.label_preprocess_standardization_method.Size = new System.Drawing.Size(118, 13);
            this.label_preprocess_standardization_method.TabIndex = 14;
            this.label_preprocess_standardization_method.Text = "Standardization method";
            // 
            // button_datatable_znorm
            // 
            this.button_datatable_znorm.Enabled = false;
            this.button_datatable_znorm.Location = new System.Drawing.Point(360, 139);
            this.button_datatable_znorm.Name = "button_datatable_znorm";
            this.button_datatable_znorm.Size = new System.Drawing.Size(102, 23);
            this.button_datatable_znorm.TabIndex = 12;
            this.button_datatable_znorm.Text = "View data table";
            this.button_datatable_znorm.UseVisualStyleBackColor = true;
            this.button_datatable_znorm.Click += new System.EventHandler(this.button_datatable_znorm_Click);
            // 
            // button_standard_z
            // 
            this.button_standard_z.Location = new System.Drawing.Point(14, 110);
            this.button_standard_z.Name = "button_standard_z";
            this.button_standard_z.Size = new System.Drawing.Size(176, 23);
            this.button_standard_z.TabIndex = 9;
            this.button_standard_z.Text = "Calculate standardized series";
            this.button_standard_z.UseVisualStyleBackColor = true;
            this.button_standard_z.Click += new System.EventHandler(this.button_standard_z_Click);
            // 
            // textBox_seriesname_standardize_output
            // 
            this.textBox_seriesname_standardize_output.Location = new System.Drawing.Point(148, 83);
            this.textBox_seriesname_standardize_output.Name = "textBox_seriesname_standardize_output";
            this.textBox_seriesname_standardize_output.Size = new System.Drawing.Size(318, 20);
            this.textBox_seriesname_standardize_output.TabIndex = 8;
            this.textBox_seriesname_standardize_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_standardize_output_Validating);
            // 
            // label_standardz_output_name
            // 
            this.label_standardz_output_name.AutoSize = true;
            this.label_standardz_output_name.Location = new System.Drawing.Point(4, 86);
            this.label_standardz_output_name.Name = "label_standardz_output_name";
            this.label_standardz_output_name.Size = new System.Drawing.Size(143, 13);
            this.label_standardz_output_name.TabIndex = 7;
            this.label_standardz_output_name.Text = "Name of standardized output";
            // 
            // label_Series_to_standardize
            // 
            this.label_Series_to_standardize.AutoSize = true;
            this.label_Series_to_standardize.Location = new System.Drawing.Point(4, 24);
            this.label_Series_to_standardize.Name = "label_Series_to_standardize";
            this.label_Series_to_standardize.Size = new System.Drawing.Size(136, 13);
            this.label_Series_to_standardize.TabIndex = 2;
            this.label_Series_to_standardize.Text = "Select series to standardize";
            // 
            // comboBox_preprocessdata_standardize_dataseriesname
            // 
            this.comboBox_preprocessdata_standardize_dataseriesname.FormattingEnabled = true;
            this.comboBox_preprocessdata_standardize_dataseriesname.Location = new System.Drawing.Point(148, 23);
            this.comboBox_preprocessdata_standardize_dataseriesname.Name = "comboBox_preprocessdata_standardize_dataseriesname";
            this.comboBox_preprocessdata_standardize_dataseriesname.Size = new System.Drawing.Size(318, 21);
            this.comboBox_preprocessdata_standardize_dataseriesname.TabIndex = 1;
            this.comboBox_preprocessdata_standardize_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_preprocessdata_standardize_dataseriesname_SelectedIndexChanged);
            // 
            // groupBox_interpolation
            // 
            this.groupBox_interpolation.Controls.Add(this.label_series_to_interpolate);
            this.groupBox_interpolation.Controls.Add(this.comboBox_preprocessdata_interpolate_dataseriesname);
            this.groupBox_interpolation.Controls.Add(this.textBox_seriesname_interpolation_output);
            this.groupBox_interpolation.Controls.Add(this.label_series_name_interpolate_output);
            this.groupBox_interpolation.Controls.Add(this.button_OK_interpolate);
            this.groupBox_interpolation.Controls.Add(this.button_interpolate_details);
            this.groupBox_interpolation.Controls.Add(this.button_view_interpolated_datatable);
            this.groupBox_interpolation.Controls.Add(this.button_plot_interpolated_data);
            this.groupBox_interpolation.Controls.Add(this.comboBox_preprocess_interpolation_method);
            this.groupBox_interpolation.Controls.Add(this.label1);
            this.groupBox_interpolation.Location = new System.Drawing.Point(4, 8);
            this.groupBox_interpolation.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_interpolation.Name = "groupBox_interpolation";
            this.groupBox_interpolation.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_interpolation.Size = new System.Drawing.Size(410, 198);
            this.groupBox_interpolation.TabIndex = 39;
            this.groupBox_interpolation.TabStop = false;
            this.groupBox_interpolation.Text = "Interpolate";
            // 
            // label_series_to_interpolate
            // 
            this.label_series_to_interpolate.AutoSize = true;
            this.label_series_to_interpolate.Location = new System.Drawing.Point(12, 20);
            this.label_series_to_interpolate.Name = "label_series_to_interpolate";
            this.label_series_to_interpolate.Size = new System.Drawing.Size(131, 13);
            this.label_series_to_interpolate.TabIndex = 47;
            this.label_series_to_interpolate.Text = "Select series to interpolate";
            // 
            // comboBox_preprocessdata_interpolate_dataseriesname
            // 
            this.comboBox_preprocessdata_interpolate_dataseriesname.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_preprocessdata_interpolate_dataseriesname.FormattingEnabled = true;
            this.comboBox_preprocessdata_interpolate_dataseriesname.Location = new System.Drawing.Point(166, 20);
            this.comboBox_preprocessdata_interpolate_dataseriesname.Name = "comboBox_preprocessdata_interpolate_dataseriesname";
            this.comboBox_preprocessdata_interpolate_dataseriesname.Size = new System.Drawing.Size(238, 21);
            this.comboBox_preprocessdata_interpolate_dataseriesname.TabIndex = 46;
            this.comboBox_preprocessdata_interpolate_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_preprocessdata_interpolate_dataseriesname_SelectedIndexChanged);
            // 
            // textBox_seriesname_interpolation_output
            // 
            this.textBox_seriesname_interpolation_output.Location = new System.Drawing.Point(166, 83);
            this.textBox_seriesname_interpolation_output.Name = "textBox_seriesname_interpolation_output";
            this.textBox_seriesname_interpolation_output.Size = new System.Drawing.Size(236, 20);
            this.textBox_seriesname_interpolation_output.TabIndex = 44;
            this.textBox_seriesname_interpolation_output.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_seriesname_interpolation_output_Validating);
            // 
            // label_series_name_interpolate_output
            // 
            this.label_series_name_interpolate_output.AutoSize = true;
            this.label_series_name_interpolate_output.Location = new System.Drawing.Point(12, 86);
            this.label_series_name_interpolate_output.Name = "label_series_name_interpolate_output";
            this.label_series_name_interpolate_output.Size = new System.Drawing.Size(140, 13);
            this.label_series_name_interpolate_output.TabIndex = 43;
            this.label_series_name_interpolate_output.Text = "Name of interpolation output";
            // 
            // button_OK_interpolate
            // 
            this.button_OK_interpolate.Enabled = false;
            this.button_OK_interpolate.Location = new System.Drawing.Point(236, 114);
            this.button_OK_interpolate.Name = "button_OK_interpolate";
            this.button_OK_interpolate.Size = new System.Drawing.Size(129, 23);
            this.button_OK_interpolate.TabIndex = 15;
            this.button_OK_interpolate.Text = "Calculate interpolation";
            this.button_OK_interpolate.UseVisualStyleBackColor = true;
            this.button_OK_interpolate.Click += new System.EventHandler(this.button_OK_interpolate_Click);
            // 
            // button_interpolate_details
            // 
            this.button_interpolate_details.Location = new System.Drawing.Point(8, 114);
            this.button_interpolate_details.Name = "button_interpolate_details";
            this.button_interpolate_details.Size = new System.Drawing.Size(150, 23);
            this.button_interpolate_details.TabIndex = 14;
            this.button_interpolate_details.Text = "Define interpolation intervals";
            this.button_interpolate_details.UseVisualStyleBackColor = true;
            this.button_interpolate_details.Click += new System.EventHandler(this.button_interpolate_details_Click);
            // 
            // button_view_interpolated_datatable
            // 
            this.button_view_interpolated_datatable.Enabled = false;
            this.button_view_interpolated_datatable.Location = new System.Drawing.Point(156, 163);
            this.button_view_interpolated_datatable.Name = "button_view_interpolated_datatable";
            this.button_view_interpolated_datatable.Size = new System.Drawing.Size(102, 23);
            this.button_view_interpolated_datatable.TabIndex = 13;
            this.button_view_interpolated_datatable.Text = "View data table";
            this.button_view_interpolated_datatable.UseVisualStyleBackColor = true;
            this.button_view_interpolated_datatable.Click += new System.EventHandler(this.button4_Click);
            // 
            // button_plot_interpolated_data
            // 
            this.button_plot_interpolated_data.Enabled = false;
            this.button_plot_interpolated_data.Location = new System.Drawing.Point(12, 163);
            this.button_plot_interpolated_data.Name = "button_plot_interpolated_data";
            this.button_plot_interpolated_data.Size = new System.Drawing.Size(123, 23);
            this.button_plot_interpolated_data.TabIndex = 12;
            this.button_plot_interpolated_data.Text = "Plot interpolated data";
            this.button_plot_interpolated_data.UseVisualStyleBackColor = true;
            this.button_plot_interpolated_data.Click += new System.EventHandler(this.button3_Click);
            // 
            // comboBox_preprocess_interpolation_method
            // 
            this.comboBox_preprocess_interpolation_method.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_preprocess_interpolation_method.FormattingEnabled = true;
            this.comboBox_preprocess_interpolation_method.Items.AddRange(new object[] {
            "Linear Interpolation",
            "Cubic Spline",
            "Akima Spline"});
            this.comboBox_preprocess_interpolation_method.Location = new System.Drawing.Point(166, 52);
            this.comboBox_preprocess_interpolation_method.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_preprocess_interpolation_method.Name = "comboBox_preprocess_interpolation_method";
            this.comboBox_preprocess_interpolation_method.Size = new System.Drawing.Size(236, 21);
            this.comboBox_preprocess_interpolation_method.TabIndex = 7;
            this.comboBox_preprocess_interpolation_method.SelectedIndexChanged += new System.EventHandler(this.comboBox_preprocess_interpolation_method_SelectedIndexChanged);
            this.comboBox_preprocess_interpolation_method.EnabledChanged += new System.EventHandler(this.checkBox_interpolate_CheckedChanged);
            this.comboBox_preprocess_interpolation_method.Click += new System.EventHandler(this.checkBox_interpolate_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 53);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Interpolation method";
            this.label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // tabPage_describe_data
            // 
            this.tabPage_describe_data.Controls.Add(this.dataGridView_descriptivestatistics);
            this.tabPage_describe_data.Controls.Add(this.groupBox_site_location);
            this.tabPage_describe_data.Controls.Add(this.button_savedatadescription);
            this.tabPage_describe_data.Controls.Add(this.groupBox2);
            this.tabPage_describe_data.Controls.Add(this.groupBox1);
            this.tabPage_describe_data.Location = new System.Drawing.Point(4, 22);
            this.tabPage_describe_data.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_describe_data.Name = "tabPage_describe_data";
            this.tabPage_describe_data.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage_describe_data.Size = new System.Drawing.Size(893, 379);
            this.tabPage_describe_data.TabIndex = 0;
            this.tabPage_describe_data.Text = "Describe data";
            this.tabPage_describe_data.UseVisualStyleBackColor = true;
            // 
            // dataGridView_descriptivestatistics
            // 
            this.dataGridView_descriptivestatistics.AllowUserToAddRows = false;
            this.dataGridView_descriptivestatistics.AllowUserToDeleteRows = false;
            this.dataGridView_descriptivestatistics.AllowUserToResizeColumns = false;
            this.dataGridView_descriptivestatistics.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView_descriptivestatistics.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_descriptivestatistics.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_descriptivestatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_descriptivestatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Statistic,
            this.Value});
            this.dataGridView_descriptivestatistics.Location = new System.Drawing.Point(542, 134);
            this.dataGridView_descriptivestatistics.Name = "dataGridView_descriptivestatistics";
            this.dataGridView_descriptivestatistics.ReadOnly = true;
            this.dataGridView_descriptivestatistics.RowHeadersVisible = false;
            this.dataGridView_descriptivestatistics.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_descriptivestatistics.Size = new System.Drawing.Size(243, 199);
            this.dataGridView_descriptivestatistics.TabIndex = 19;
            // 
            // Statistic
            // 
            this.Statistic.HeaderText = "Statistic";
            this.Statistic.Name = "Statistic";
            this.Statistic.ReadOnly = true;
            this.Statistic.Width = 120;
            // 
            // Value
            // 
            dataGridViewCellStyle2.Format = "N4";
            dataGridViewCellStyle2.NullValue = null;
            this.Value.DefaultCellStyle = dataGridViewCellStyle2;
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.Width = 120;
            // 
            // groupBox_site_location
            // 
            this.groupBox_site_location.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_site_location.Controls.Add(this.textBox_describedata_longitudeDEC);
            this.groupBox_site_location.Controls.Add(this.textBox_describedata_latitudeDEC);
            this.groupBox_site_location.Controls.Add(this.comboBox_describedata_latlongDEC_datum);
            this.groupBox_site_location.Controls.Add(this.label_describedata_latlongDECdatum);
            this.groupBox_site_location.Controls.Add(this.label_describedata_longDEC);
            this.groupBox_site_location.Controls.Add(this.label_describedata_latDEC);
            this.groupBox_site_location.Controls.Add(this.label_describedata_latDMS);
            this.groupBox_site_location.Controls.Add(this.textBox_describedata_latitudeDMS);
            this.groupBox_site_location.Controls.Add(this.label_describedata_longDMS);
            this.groupBox_site_location.Controls.Add(this.textBox_describedata_longitudeDMS);
            this.groupBox_site_location.Controls.Add(this.label_describedata_UTMdatum);
            this.groupBox_site_location.Controls.Add(this.label17);
            this.groupBox_site_location.Controls.Add(this.textBox_describedata_utmnorthing);
            this.groupBox_site_location.Controls.Add(this.label16);
            this.groupBox_site_location.Controls.Add(this.textBox_describedata_utmeasting);
            this.groupBox_site_location.Controls.Add(this.label_describedata_latlongDMSDatum);
            this.groupBox_site_location.Controls.Add(this.comboBox_describedata_latlongDMS_datum);
            this.groupBox_site_location.Controls.Add(this.comboBox_describedata_utmzone);
            this.groupBox_site_location.Controls.Add(this.comboBox_describedata_utmdatum);
            this.groupBox_site_location.Controls.Add(this.label18);
            this.groupBox_site_location.Location = new System.Drawing.Point(42, 176);
            this.groupBox_site_location.Name = "groupBox_site_location";
            this.groupBox_site_location.Size = new System.Drawing.Size(410, 172);
            this.groupBox_site_location.TabIndex = 18;
            this.groupBox_site_location.TabStop = false;
            this.groupBox_site_location.Text = "Site Location (optional)";
            // 
            // textBox_describedata_longitudeDEC
            // 
            this.textBox_describedata_longitudeDEC.Location = new System.Drawing.Point(120, 93);
            this.textBox_describedata_longitudeDEC.Name = "textBox_describedata_longitudeDEC";
            this.textBox_describedata_longitudeDEC.Size = new System.Drawing.Size(74, 20);
            this.textBox_describedata_longitudeDEC.TabIndex = 36;
            this.textBox_describedata_longitudeDEC.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_longitudeDEC_Validating);
            // 
            // textBox_describedata_latitudeDEC
            // 
            this.textBox_describedata_latitudeDEC.Location = new System.Drawing.Point(27, 94);
            this.textBox_describedata_latitudeDEC.Name = "textBox_describedata_latitudeDEC";
            this.textBox_describedata_latitudeDEC.Size = new System.Drawing.Size(74, 20);
            this.textBox_describedata_latitudeDEC.TabIndex = 35;
            this.textBox_describedata_latitudeDEC.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_latitudeDEC_Validating);
            // 
            // comboBox_describedata_latlongDEC_datum
            // 
            this.comboBox_describedata_latlongDEC_datum.FormattingEnabled = true;
            this.comboBox_describedata_latlongDEC_datum.Items.AddRange(new object[] {
            "NAD27",
            "NAD83"});
            this.comboBox_describedata_latlongDEC_datum.Location = new System.Drawing.Point(226, 92);
            this.comboBox_describedata_latlongDEC_datum.Name = "comboBox_describedata_latlongDEC_datum";
            this.comboBox_describedata_latlongDEC_datum.Size = new System.Drawing.Size(66, 21);
            this.comboBox_describedata_latlongDEC_datum.TabIndex = 34;
            // 
            // label_describedata_latlongDECdatum
            // 
            this.label_describedata_latlongDECdatum.AutoSize = true;
            this.label_describedata_latlongDECdatum.Location = new System.Drawing.Point(224, 76);
            this.label_describedata_latlongDECdatum.Name = "label_describedata_latlongDECdatum";
            this.label_describedata_latlongDECdatum.Size = new System.Drawing.Size(126, 13);
            this.label_describedata_latlongDECdatum.TabIndex = 33;
            this.label_describedata_latlongDECdatum.Text = "Datum Lat-long (Decimal)";
            // 
            // label_describedata_longDEC
            // 
            this.label_describedata_longDEC.AutoSize = true;
            this.label_describedata_longDEC.Location = new System.Drawing.Point(116, 76);
            this.label_describedata_longDEC.Name = "label_describedata_longDEC";
            this.label_describedata_longDEC.Size = new System.Drawing.Size(101, 13);
            this.label_describedata_longDEC.TabIndex = 32;
            this.label_describedata_longDEC.Text = "Longitude (Decimal)";
            // 
            // label_describedata_latDEC
            // 
            this.label_describedata_latDEC.AutoSize = true;
            this.label_describedata_latDEC.Location = new System.Drawing.Point(20, 77);
            this.label_describedata_latDEC.Name = "label_describedata_latDEC";
            this.label_describedata_latDEC.Size = new System.Drawing.Size(92, 13);
            this.label_describedata_latDEC.TabIndex = 31;
            this.label_describedata_latDEC.Text = "Latitude (Decimal)";
            // 
            // label_describedata_latDMS
            // 
            this.label_describedata_latDMS.AutoSize = true;
            this.label_describedata_latDMS.Location = new System.Drawing.Point(20, 23);
            this.label_describedata_latDMS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_describedata_latDMS.Name = "label_describedata_latDMS";
            this.label_describedata_latDMS.Size = new System.Drawing.Size(78, 13);
            this.label_describedata_latDMS.TabIndex = 13;
            this.label_describedata_latDMS.Text = "Latitude (DMS)";
            this.label_describedata_latDMS.Click += new System.EventHandler(this.label11_Click);
            // 
            // textBox_describedata_latitudeDMS
            // 
            this.textBox_describedata_latitudeDMS.Location = new System.Drawing.Point(27, 40);
            this.textBox_describedata_latitudeDMS.Name = "textBox_describedata_latitudeDMS";
            this.textBox_describedata_latitudeDMS.Size = new System.Drawing.Size(74, 20);
        }
    }
}
