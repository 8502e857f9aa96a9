using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;


namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {
        private void InitializeComponent()
        {
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnuImport_1D = new System.Windows.Forms.ToolStripMenuItem();
            mnu_import_1d_textfile = new System.Windows.Forms.ToolStripMenuItem();
            mnu_import1D_excel = new System.Windows.Forms.ToolStripMenuItem();
            mnuImport_NWIS = new System.Windows.Forms.ToolStripMenuItem();
            mnuImport_2D = new System.Windows.Forms.ToolStripMenuItem();
            mnu_import_2D_text = new System.Windows.Forms.ToolStripMenuItem();
            mnu_import_2d_excel = new System.Windows.Forms.ToolStripMenuItem();
            importGriddedTimeSeriesAsAMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            mnuExport_timeseries = new System.Windows.Forms.ToolStripMenuItem();
            export_time_series_textfile_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            export_time_series_excelfile_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnu_export_grid = new System.Windows.Forms.ToolStripMenuItem();
            export_grid_textfile_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            export_grid_rasterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            export_grid_excelfile_ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            removeTimeSeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            plottingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            automaticallyGeneratePlotsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            organizeinputs_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            workspaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            label_dataseriesname = new System.Windows.Forms.Label();
            tabPage_EOF = new System.Windows.Forms.TabPage();
            groupBox_EOF_options = new System.Windows.Forms.GroupBox();
            textBox_EOF_latitude_max = new System.Windows.Forms.TextBox();
            textBox_EOF_latitude_min = new System.Windows.Forms.TextBox();
            label_EOF_latitude_max = new System.Windows.Forms.Label();
            label_EOF_latitude_min = new System.Windows.Forms.Label();
            checkBox_EOF_scalebylatitude = new System.Windows.Forms.CheckBox();
            groupBox_EOF_viewplots = new System.Windows.Forms.GroupBox();
            button_EOF_save_PC = new System.Windows.Forms.Button();
            textBox_seriesname_output_EOF_selectedPC = new System.Windows.Forms.TextBox();
            label_EOF_PC_output = new System.Windows.Forms.Label();
            button_EOF_save_scaledEOF = new System.Windows.Forms.Button();
            label_EOF_scaledEOF_output = new System.Windows.Forms.Label();
            textBox_seriesname_output_EOF_selectedscaledEOF = new System.Windows.Forms.TextBox();
            textBox_EOF_output_select_scaledEOF = new System.Windows.Forms.TextBox();
            label_select_scaledEOF = new System.Windows.Forms.Label();
            textBox_EOF_output_select_PC = new System.Windows.Forms.TextBox();
            button_plot_EOF_SPC = new System.Windows.Forms.Button();
            label_EOF_select_SPC = new System.Windows.Forms.Label();
            button_view_EOF_spectrum_datatable = new System.Windows.Forms.Button();
            checkBox_EOF_show_percent_variance = new System.Windows.Forms.CheckBox();
            button_plot_EOF_spectrum = new System.Windows.Forms.Button();
            groupBox_EOF_defineinputs = new System.Windows.Forms.GroupBox();
            comboBox_EOF_dataseriesname = new System.Windows.Forms.ComboBox();
            label_EOF_dataseriesname = new System.Windows.Forms.Label();
            label_seriesname_EOF_spectrum_output = new System.Windows.Forms.Label();
            textBox_seriesname_EOF_scaledEOFs_output = new System.Windows.Forms.TextBox();
            label_seriesname_EOF_EOFs_output = new System.Windows.Forms.Label();
            textBox_seriesname_EOF_PCs_output = new System.Windows.Forms.TextBox();
            label_seriesname_EOF_PCs_output = new System.Windows.Forms.Label();
            textBox_seriesname_EOF_EOFs_output = new System.Windows.Forms.TextBox();
            label_seriesname_EOF_scaledEOFs_output = new System.Windows.Forms.Label();
            textBox_seriesname_EOF_spectrum_output = new System.Windows.Forms.TextBox();
            button_calculate_EOF = new System.Windows.Forms.Button();
            tabPage_projection = new System.Windows.Forms.TabPage();
            groupBox_view_AR_output = new System.Windows.Forms.GroupBox();
            groupBox_projection_output_ACF_residuals = new System.Windows.Forms.GroupBox();
            button_plot_ARresiduals_ACF = new System.Windows.Forms.Button();
            button_viewdatatable_projection_ARresiduals_ACF = new System.Windows.Forms.Button();
            groupBox_projection_output_residuals = new System.Windows.Forms.GroupBox();
            button_plotARresiduals = new System.Windows.Forms.Button();
            button_viewdatatable_projection_ARres = new System.Windows.Forms.Button();
            groupBox_projection_output_simulated = new System.Windows.Forms.GroupBox();
            button_plot_projection_ARsim = new System.Windows.Forms.Button();
            button_viewdatatable_projection_ARsim = new System.Windows.Forms.Button();
            groupBox_forecast = new System.Windows.Forms.GroupBox();
            button_projection_summed_viewdatatable = new System.Windows.Forms.Button();
            checkBox_projection_include_residuals = new System.Windows.Forms.CheckBox();
            textBox_seriesname_projection_seriesname_sum = new System.Windows.Forms.TextBox();
            label_projection_seriesname_sum = new System.Windows.Forms.Label();
            button_projection_plot_sum_projections = new System.Windows.Forms.Button();
            button_projections_sum_projections = new System.Windows.Forms.Button();
            dataGridView_projections = new System.Windows.Forms.DataGridView();
            Column1_select_projection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column2_projection_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3_length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column1_num_realizations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label_projection_to_add = new System.Windows.Forms.Label();
            button_projection_plot_envelope = new System.Windows.Forms.Button();
            button_plot_AR_projection = new System.Windows.Forms.Button();
            button_calculate_AR_projection = new System.Windows.Forms.Button();
            textBox_projection_AR_projection_length = new System.Windows.Forms.TextBox();
            label_projection_AR_projection_length = new System.Windows.Forms.Label();
            label_projection_AR_forecast_numrealizations = new System.Windows.Forms.Label();
            textBox_projection_AR_forecast_numrealizations = new System.Windows.Forms.TextBox();
            groupBox_identify_model = new System.Windows.Forms.GroupBox();
            label_identifymodel_bestfit = new System.Windows.Forms.Label();
            button_viewdatatable_projection_AR_coeff = new System.Windows.Forms.Button();
            textBox_seriesname_projection_bestfit_ARsim_output = new System.Windows.Forms.TextBox();
            label_projection_bestfit_ARsim_output = new System.Windows.Forms.Label();
            textBox_seriesname_projection_bestfit_residuals_output = new System.Windows.Forms.TextBox();
            label_projection_bestfit_residuals_output = new System.Windows.Forms.Label();
            textBox_ARspecifiedorder = new System.Windows.Forms.TextBox();
            button_calulateARmodel = new System.Windows.Forms.Button();
            label_identifymodel_specifiedorder = new System.Windows.Forms.Label();
            checkBox_identifymodel_fitone = new System.Windows.Forms.CheckBox();
            textBox_identifymodel_lowestorder = new System.Windows.Forms.TextBox();
            label_identifymodel_lowestorder = new System.Windows.Forms.Label();
            button_projection_viewtable_multiplestatistics = new System.Windows.Forms.Button();
            checkBox_identifymodel_fitmultiple = new System.Windows.Forms.CheckBox();
            textBox_identifymodel_highestorder = new System.Windows.Forms.TextBox();
            label_identifymodel_hightestorder = new System.Windows.Forms.Label();
            comboBox_identifymodel_statistic = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label_identifymodel_dataseriesname = new System.Windows.Forms.Label();
            comboBox_identifymodel_dataseriesname = new System.Windows.Forms.ComboBox();
            tabPage_correlation = new System.Windows.Forms.TabPage();
            groupBox_regression_linearregression = new System.Windows.Forms.GroupBox();
            textBox_seriesname_regression_output = new System.Windows.Forms.TextBox();
            label_seriesname_regressionline_output = new System.Windows.Forms.Label();
            button_regression_viewdatatable = new System.Windows.Forms.Button();
            button_plot_regression = new System.Windows.Forms.Button();
            button_regression_calculate = new System.Windows.Forms.Button();
            comboBox_regression_predictor_dataseriesname = new System.Windows.Forms.ComboBox();
            label_regression_predictor_dataseriesname = new System.Windows.Forms.Label();
            groupBox_regression_significance = new System.Windows.Forms.GroupBox();
            label_regression_significance_level = new System.Windows.Forms.Label();
            comboBox_regression_significance_level = new System.Windows.Forms.ComboBox();
            radioButton_regression_twotailed = new System.Windows.Forms.RadioButton();
            radioButton_regression_onetailed = new System.Windows.Forms.RadioButton();
            label_regression_predictor_series = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label_regression_predictant_series = new System.Windows.Forms.Label();
            label_regression_predictand_dataseriesname = new System.Windows.Forms.Label();
            comboBox_regression_predictand_dataseriesname = new System.Windows.Forms.ComboBox();
            comboBox_regression_predictand_selecteddataseries = new System.Windows.Forms.ComboBox();
            groupBox_correlation_lags = new System.Windows.Forms.GroupBox();
            button_CCF_getdefault = new System.Windows.Forms.Button();
            textBox_CCF_max_backward_lag = new System.Windows.Forms.TextBox();
            textBox_CCF_max_forward_lag = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            groupBox_max_negative_correlation = new System.Windows.Forms.GroupBox();
            button_plot_regression_max_negative_correlation = new System.Windows.Forms.Button();
            textBox_max_negative_correlation_lag = new System.Windows.Forms.TextBox();
            textBox_max_negative_correlation = new System.Windows.Forms.TextBox();
            label_max_negative_correlation = new System.Windows.Forms.Label();
            label_max_negative_correlation_lag = new System.Windows.Forms.Label();
            groupBox_max_positive_correlation = new System.Windows.Forms.GroupBox();
            button_plot_regression_max_positive_correlation = new System.Windows.Forms.Button();
            label_max_positive_corr = new System.Windows.Forms.Label();
            label_max_positive_correlation_lag = new System.Windows.Forms.Label();
            textBox_max_positive_correlation = new System.Windows.Forms.TextBox();
            textBox_max_positive_correlation_lag = new System.Windows.Forms.TextBox();
            button_view_CCF_datatable = new System.Windows.Forms.Button();
            label_seriesname_CCF_output = new System.Windows.Forms.Label();
            textBox_seriesname_CCF_output = new System.Windows.Forms.TextBox();
            button_plot_regression_ccf = new System.Windows.Forms.Button();
            button_calculatelag = new System.Windows.Forms.Button();
            tabPage_periodicanalysis = new System.Windows.Forms.TabPage();
            groupBox3 = new System.Windows.Forms.GroupBox();
            comboBox_fourieranalysis_significance_test = new System.Windows.Forms.ComboBox();
            button_fourier_analysis_default_settings = new System.Windows.Forms.Button();
            label_fourieranalysis_signficance_test = new System.Windows.Forms.Label();
            label_spectral_analysis_window = new System.Windows.Forms.Label();
            textBox_fourier_analysis_sampling_interval = new System.Windows.Forms.TextBox();
            comboBox_spectral_analysis_window = new System.Windows.Forms.ComboBox();
            label_fourier_analysis_sampling_interval = new System.Windows.Forms.Label();
            groupBox_Fourier_SpectralAnalysis = new System.Windows.Forms.GroupBox();
            label5 = new System.Windows.Forms.Label();
            textBox_seriesname_fourier_spectrum_output = new System.Windows.Forms.TextBox();
            label_seriesname_Fourier_spectrum_output = new System.Windows.Forms.Label();
            label_spectralanalysis_dataseriesname = new System.Windows.Forms.Label();
            comboBox_spectralanalysis_dataseriesname = new System.Windows.Forms.ComboBox();
            groupBox_spectral_averaging_options = new System.Windows.Forms.GroupBox();
            radioButton_average_spectra_realizations = new System.Windows.Forms.RadioButton();
            radioButton_average_adjacent_estimates = new System.Windows.Forms.RadioButton();
            checkBox_use_spectral_averaging = new System.Windows.Forms.CheckBox();
            label_spectral_smoothing_window = new System.Windows.Forms.Label();
            textBox_spectral_smoothing_width = new System.Windows.Forms.TextBox();
            label_average_spectra_realizations = new System.Windows.Forms.Label();
            textBox_number_spectral_realizations = new System.Windows.Forms.TextBox();
            label_length_spectral_realizations = new System.Windows.Forms.Label();
            checkBox_overlap_spectral_realizations = new System.Windows.Forms.CheckBox();
            button_view_Fourier_spectrum_datatable = new System.Windows.Forms.Button();
            button_plot_fourier_spectrum = new System.Windows.Forms.Button();
            button_calculate_fourier_spectrum = new System.Windows.Forms.Button();
            tabPage_stationary_data = new System.Windows.Forms.TabPage();
            groupBox_autocorrelation = new System.Windows.Forms.GroupBox();
            button_view_PACF_datatable = new System.Windows.Forms.Button();
            button_calculate_PACF = new System.Windows.Forms.Button();
            button_view_ACF_datatable = new System.Windows.Forms.Button();
            button_calculate_ACF = new System.Windows.Forms.Button();
            textBox_seriesname_ACF_output = new System.Windows.Forms.TextBox();
            label_series_name_ACF_output = new System.Windows.Forms.Label();
            comboBox_projection_ACF_dataseriesname = new System.Windows.Forms.ComboBox();
            label_selectseriesACF = new System.Windows.Forms.Label();
            button_plot_PACF = new System.Windows.Forms.Button();
            button_plot_ACF = new System.Windows.Forms.Button();
            textBox_autocorrelation_lags = new System.Windows.Forms.TextBox();
            label_autocorrelation_lags = new System.Windows.Forms.Label();
            groupBox_detrend_differencing = new System.Windows.Forms.GroupBox();
            comboBox_detrend_differencing_dataseriesname = new System.Windows.Forms.ComboBox();
            label_detrend_differencing_dataseriesname = new System.Windows.Forms.Label();
            textBox_detrend_differencing_residuals_output = new System.Windows.Forms.TextBox();
            label_detrend_differencing_residuals_output = new System.Windows.Forms.Label();
            button_detrend_differencing_show_datatable = new System.Windows.Forms.Button();
            button_detrend_differencing_plot_residuals = new System.Windows.Forms.Button();
            button_calculate_detrend_differencing = new System.Windows.Forms.Button();
            textBox_detrend_differencing_trend_output = new System.Windows.Forms.TextBox();
            label_detrend_differencing_trend_output = new System.Windows.Forms.Label();
            comboBox_detrend_differencing_order = new System.Windows.Forms.ComboBox();
            label_differencing_order = new System.Windows.Forms.Label();
            groupBox_trend_curvefitting = new System.Windows.Forms.GroupBox();
            button_view_datatable_residuals = new System.Windows.Forms.Button();
            button_stationarity_plot_residuals = new System.Windows.Forms.Button();
            button_stationarity_plot_curve_trend_dataseries = new System.Windows.Forms.Button();
            textBox_seriesname_residuals_output = new System.Windows.Forms.TextBox();
            label_series_name_residuals_output = new System.Windows.Forms.Label();
            label_series_name_trend_output = new System.Windows.Forms.Label();
            textBox_seriesname_trend_output = new System.Windows.Forms.TextBox();
            button_calculate_trend_residuals = new System.Windows.Forms.Button();
            label_curve_fitting_method = new System.Windows.Forms.Label();
            comboBox_stationarity_detrend_dataseriesname = new System.Windows.Forms.ComboBox();
            label_stationarity_detrend_dataseriesname = new System.Windows.Forms.Label();
            comboBox_detrend_curvefitting_method = new System.Windows.Forms.ComboBox();
            tabPage_preprocess_data = new System.Windows.Forms.TabPage();
            groupBox_cumulative_departure = new System.Windows.Forms.GroupBox();
            comboBox_preprocessdata_cumulative_depature_dataseriesname = new System.Windows.Forms.ComboBox();
            label_preprocess_cumulative_departure_seriesname = new System.Windows.Forms.Label();
            label_cumdep_output_name = new System.Windows.Forms.Label();
            textBox_dataseries_cumdep_output = new System.Windows.Forms.TextBox();
            button_cumulativedeparture = new System.Windows.Forms.Button();
            button_datatable_cumdep = new System.Windows.Forms.Button();
            button_plot_cumulative_departure = new System.Windows.Forms.Button();
            groupBox_standardizedata = new System.Windows.Forms.GroupBox();
            button_plot_standardized_series = new System.Windows.Forms.Button();
            comboBox_preprocess_standardization_method = new System.Windows.Forms.ComboBox();
            label_preprocess_standardization_method = new System.Windows.Forms.Label();
            button_datatable_znorm = new System.Windows.Forms.Button();
            button_standard_z = new System.Windows.Forms.Button();
            textBox_seriesname_standardize_output = new System.Windows.Forms.TextBox();
            label_standardz_output_name = new System.Windows.Forms.Label();
            label_Series_to_standardize = new System.Windows.Forms.Label();
            comboBox_preprocessdata_standardize_dataseriesname = new System.Windows.Forms.ComboBox();
            groupBox_interpolation = new System.Windows.Forms.GroupBox();
            label_series_to_interpolate = new System.Windows.Forms.Label();
            comboBox_preprocessdata_interpolate_dataseriesname = new System.Windows.Forms.ComboBox();
            textBox_seriesname_interpolation_output = new System.Windows.Forms.TextBox();
            label_series_name_interpolate_output = new System.Windows.Forms.Label();
            button_OK_interpolate = new System.Windows.Forms.Button();
            button_interpolate_details = new System.Windows.Forms.Button();
            button_view_interpolated_datatable = new System.Windows.Forms.Button();
            button_plot_interpolated_data = new System.Windows.Forms.Button();
            comboBox_preprocess_interpolation_method = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            tabPage_describe_data = new System.Windows.Forms.TabPage();
            dataGridView_descriptivestatistics = new System.Windows.Forms.DataGridView();
            Statistic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox_site_location = new System.Windows.Forms.GroupBox();
            textBox_describedata_longitudeDEC = new System.Windows.Forms.TextBox();
            textBox_describedata_latitudeDEC = new System.Windows.Forms.TextBox();
            comboBox_describedata_latlongDEC_datum = new System.Windows.Forms.ComboBox();
            label_describedata_latlongDECdatum = new System.Windows.Forms.Label();
            label_describedata_longDEC = new System.Windows.Forms.Label();
            label_describedata_latDEC = new System.Windows.Forms.Label();
            label_describedata_latDMS = new System.Windows.Forms.Label();
            textBox_describedata_latitudeDMS = new System.Windows.Forms.TextBox();
            label_describedata_longDMS = new System.Windows.Forms.Label();
            textBox_describedata_longitudeDMS = new System.Windows.Forms.TextBox();
            label_describedata_UTMdatum = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            textBox_describedata_utmnorthing = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            textBox_describedata_utmeasting = new System.Windows.Forms.TextBox();
            label_describedata_latlongDMSDatum = new System.Windows.Forms.Label();
            comboBox_describedata_latlongDMS_datum = new System.Windows.Forms.ComboBox();
            comboBox_describedata_utmzone = new System.Windows.Forms.ComboBox();
            comboBox_describedata_utmdatum = new System.Windows.Forms.ComboBox();
            label18 = new System.Windows.Forms.Label();
            button_savedatadescription = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            comboBox_describedata_varUnits = new System.Windows.Forms.ComboBox();
            comboBox_describedata_timeunits = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            comboBox_describedata_dataType = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            button_viewhistogram = new System.Windows.Forms.Button();
            comboBox_Describe_data_series_name = new System.Windows.Forms.ComboBox();
            button_describe_data_datatable = new System.Windows.Forms.Button();
            button_plot_data = new System.Windows.Forms.Button();
            textBox_describedata_comments = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            textBox_describedata_StationName = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            textBox_describedata_USGS_siteId = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            Toolkit_tabs = new System.Windows.Forms.TabControl();
            tabPage_MEM = new System.Windows.Forms.TabPage();
            button_MEM_viewdatatable = new System.Windows.Forms.Button();
            button_MEM_plotspectrum = new System.Windows.Forms.Button();
            groupBox_MEMoptions = new System.Windows.Forms.GroupBox();
            button_MEM_getdefault = new System.Windows.Forms.Button();
            label_MEM_sampling_interval = new System.Windows.Forms.Label();
            label_MEM_MEMorder = new System.Windows.Forms.Label();
            textBox_MEM_samplinginterval = new System.Windows.Forms.TextBox();
            textBox_MEM_MEMorder = new System.Windows.Forms.TextBox();
            button_MEM_calculatespectrum = new System.Windows.Forms.Button();
            groupBox_MEM_defineinputs = new System.Windows.Forms.GroupBox();
            textBox_seriesname_MEM_spectrum_output = new System.Windows.Forms.TextBox();
            comboBox_MEM_dataseriesname = new System.Windows.Forms.ComboBox();
            label_MEM_spectrum_output = new System.Windows.Forms.Label();
            label_MEM_selectseries = new System.Windows.Forms.Label();
            tabPage_SSA = new System.Windows.Forms.TabPage();
            groupBox_SSA_viewoutputs = new System.Windows.Forms.GroupBox();
            groupBox_SSA_reconstructed_components = new System.Windows.Forms.GroupBox();
            button_SSA_plot_residuals = new System.Windows.Forms.Button();
            textBox_seriesname_SSA_residuals_vector_output = new System.Windows.Forms.TextBox();
            button_SSA_save_RCvector = new System.Windows.Forms.Button();
            label_selectRCs = new System.Windows.Forms.Label();
            textBox_seriesname_SSA_RCs_vector_output = new System.Windows.Forms.TextBox();
            label_output_RC_vector = new System.Windows.Forms.Label();
            label_output_residuals_vector = new System.Windows.Forms.Label();
            textBox_selectRCs = new System.Windows.Forms.TextBox();
            button_plotRCs = new System.Windows.Forms.Button();
            radioButton_SSA_plot_components = new System.Windows.Forms.RadioButton();
            radioButton_SSA_plot_frequencies = new System.Windows.Forms.RadioButton();
            button_plot_SSA_spectrum = new System.Windows.Forms.Button();
            button_view_SSA_spectrum_datatable = new System.Windows.Forms.Button();
            checkBox_SSA_plot_percent_variance = new System.Windows.Forms.CheckBox();
            textBox_selectTEOF = new System.Windows.Forms.TextBox();
            button_plotTEOFs = new System.Windows.Forms.Button();
            textBox_selectTPC = new System.Windows.Forms.TextBox();
            label_selectTPC = new System.Windows.Forms.Label();
            button_plotTPC = new System.Windows.Forms.Button();
            label_select_TEOF = new System.Windows.Forms.Label();
            groupBoxSSA = new System.Windows.Forms.GroupBox();
            label_seriesname_SSA_RCs_output = new System.Windows.Forms.Label();
            textBox_seriesname_SSA_RCs_output = new System.Windows.Forms.TextBox();
            textBox_seriesname_SSA_TPCs_output = new System.Windows.Forms.TextBox();
            textBox_seriesname_SSA_TEOFs_output = new System.Windows.Forms.TextBox();
            label_seriesname_SSA_TPCs_output = new System.Windows.Forms.Label();
            label_seriesname_SSA_TEOFs_output = new System.Windows.Forms.Label();
            textBox_seriesname_SSA_spectrum_output = new System.Windows.Forms.TextBox();
            label_seriesname_SSA_spectrum_output = new System.Windows.Forms.Label();
            label_SSA_dataseriesname = new System.Windows.Forms.Label();
            comboBox_SSA_dataseriesname = new System.Windows.Forms.ComboBox();
            groupBox_SSAoptions = new System.Windows.Forms.GroupBox();
            comboBox_SSA_errorbars = new System.Windows.Forms.ComboBox();
            label_SSA_errorbars = new System.Windows.Forms.Label();
            textBox_SSA_windowlength = new System.Windows.Forms.TextBox();
            label_windowlength = new System.Windows.Forms.Label();
            comboBox_SSA_covariance_method = new System.Windows.Forms.ComboBox();
            label_covariance_method = new System.Windows.Forms.Label();
            textBox_SSA_sampling_interval = new System.Windows.Forms.TextBox();
            label_SSA_sampling_interval = new System.Windows.Forms.Label();
            button_SSA_default_settings = new System.Windows.Forms.Button();
            button_calculate_SSA = new System.Windows.Forms.Button();
            textBox_progress_text = new System.Windows.Forms.TextBox();
            dataGridView_progress = new System.Windows.Forms.DataGridView();
            Interpolate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Standardize = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            CumulativeDeparture = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ACF = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Differencing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            CurveFitting = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            FourierAnalysis = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            MEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            SSA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            EOFAnalysis = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            RegressionandCorrelation = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ARmodeling = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Project = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            label_latestprogress = new System.Windows.Forms.Label();
            Combobox_selecteddataseries = new CCombobox();
            menuStrip1.SuspendLayout();
            tabPage_EOF.SuspendLayout();
            groupBox_EOF_options.SuspendLayout();
            groupBox_EOF_viewplots.SuspendLayout();
            groupBox_EOF_defineinputs.SuspendLayout();
            tabPage_projection.SuspendLayout();
            groupBox_view_AR_output.SuspendLayout();
            groupBox_projection_output_ACF_residuals.SuspendLayout();
            groupBox_projection_output_residuals.SuspendLayout();
            groupBox_projection_output_simulated.SuspendLayout();
            groupBox_forecast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_projections)).BeginInit();
            groupBox_identify_model.SuspendLayout();
            tabPage_correlation.SuspendLayout();
            groupBox_regression_linearregression.SuspendLayout();
            groupBox_regression_significance.SuspendLayout();
            groupBox_correlation_lags.SuspendLayout();
            groupBox_max_negative_correlation.SuspendLayout();
            groupBox_max_positive_correlation.SuspendLayout();
            tabPage_periodicanalysis.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox_Fourier_SpectralAnalysis.SuspendLayout();
            groupBox_spectral_averaging_options.SuspendLayout();
            tabPage_stationary_data.SuspendLayout();
            groupBox_autocorrelation.SuspendLayout();
            groupBox_detrend_differencing.SuspendLayout();
            groupBox_trend_curvefitting.SuspendLayout();
            tabPage_preprocess_data.SuspendLayout();
            groupBox_cumulative_departure.SuspendLayout();
            groupBox_standardizedata.SuspendLayout();
            groupBox_interpolation.SuspendLayout();
            tabPage_describe_data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_descriptivestatistics)).BeginInit();
            groupBox_site_location.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            Toolkit_tabs.SuspendLayout();
            tabPage_MEM.SuspendLayout();
            groupBox_MEMoptions.SuspendLayout();
            groupBox_MEM_defineinputs.SuspendLayout();
            tabPage_SSA.SuspendLayout();
            groupBox_SSA_viewoutputs.SuspendLayout();
            groupBox_SSA_reconstructed_components.SuspendLayout();
            groupBoxSSA.SuspendLayout();
            groupBox_SSAoptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_progress)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fileToolStripMenuItem,
            exitToolStripMenuItem,
            optionsToolStripMenuItem,
            viewToolStripMenuItem,
            helpToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            menuStrip1.Size = new System.Drawing.Size(904, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuNew,
            mnuOpen,
            mnuSave,
            mnuSaveAs,
            toolStripSeparator1,
            mnuImport_1D,
            mnuImport_NWIS,
            mnuImport_2D,
            importGriddedTimeSeriesAsAMatrixToolStripMenuItem,
            toolStripMenuItem2,
            mnuExport_timeseries,
            mnu_export_grid,
            toolStripSeparator2,
            removeTimeSeriesToolStripMenuItem,
            toolStripMenuItem1,
            mnuExit});
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            fileToolStripMenuItem.Text = "&File";
            // 
            // mnuNew
            // 
            mnuNew.Name = "mnuNew";
            mnuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            mnuNew.Size = new System.Drawing.Size(389, 22);
            mnuNew.Text = "&New";
            mnuNew.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // mnuOpen
            // 
            mnuOpen.Name = "mnuOpen";
            mnuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            mnuOpen.Size = new System.Drawing.Size(389, 22);
            mnuOpen.Text = "&Open...";
            mnuOpen.Click += new System.EventHandler(mnuOpen_Click);
            // 
            // mnuSave
            // 
            mnuSave.Name = "mnuSave";
            mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            mnuSave.Size = new System.Drawing.Size(389, 22);
            mnuSave.Text = "&Save";
            mnuSave.Click += new System.EventHandler(mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            mnuSaveAs.Name = "mnuSaveAs";
            mnuSaveAs.Size = new System.Drawing.Size(389, 22);
            mnuSaveAs.Text = "Save &As";
            mnuSaveAs.Click += new System.EventHandler(mnuSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(386, 6);
            // 
            // mnuImport_1D
            // 
            mnuImport_1D.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnu_import_1d_textfile,
            mnu_import1D_excel});
            mnuImport_1D.Name = "mnuImport_1D";
            mnuImport_1D.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            mnuImport_1D.Size = new System.Drawing.Size(389, 22);
            mnuImport_1D.Text = "&Import time series from file";
            // 
            // mnu_import_1d_textfile
            // 
            mnu_import_1d_textfile.Name = "mnu_import_1d_textfile";
            mnu_import_1d_textfile.Size = new System.Drawing.Size(140, 22);
            mnu_import_1d_textfile.Text = "ASCII File";
            mnu_import_1d_textfile.Click += new System.EventHandler(textFiletoolStripMenuItem_Click);
            // 
            // mnu_import1D_excel
            // 
            mnu_import1D_excel.Name = "mnu_import1D_excel";
            mnu_import1D_excel.Size = new System.Drawing.Size(140, 22);
            mnu_import1D_excel.Text = "Excel File .xls";
            mnu_import1D_excel.Click += new System.EventHandler(excelFileToolStripMenuItem_Click);
            // 
            // mnuImport_NWIS
            // 
            mnuImport_NWIS.Name = "mnuImport_NWIS";
            mnuImport_NWIS.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.N)));
            mnuImport_NWIS.Size = new System.Drawing.Size(389, 22);
            mnuImport_NWIS.Text = "Import time series from NWIS";
            mnuImport_NWIS.Click += new System.EventHandler(mnuImport_NWIS_Click);
            // 
            // mnuImport_2D
            // 
            mnuImport_2D.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnu_import_2D_text,
            mnu_import_2d_excel});
            mnuImport_2D.Name = "mnuImport_2D";
            mnuImport_2D.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.V)));
            mnuImport_2D.Size = new System.Drawing.Size(389, 22);
            mnuImport_2D.Text = "Import gridded time series from file (&vector format)";
            // 
            // mnu_import_2D_text
            // 
            mnu_import_2D_text.Name = "mnu_import_2D_text";
            mnu_import_2D_text.Size = new System.Drawing.Size(140, 22);
            mnu_import_2D_text.Text = "ASCII File";
            mnu_import_2D_text.Click += new System.EventHandler(mnu_import_2D_text_Click);
            // 
            // mnu_import_2d_excel
            // 
            mnu_import_2d_excel.Name = "mnu_import_2d_excel";
            mnu_import_2d_excel.Size = new System.Drawing.Size(140, 22);
            mnu_import_2d_excel.Text = "Excel File .xls";
            // 
            // importGriddedTimeSeriesAsAMatrixToolStripMenuItem
            // 
            importGriddedTimeSeriesAsAMatrixToolStripMenuItem.Name = "importGriddedTimeSeriesAsAMatrixToolStripMenuItem";
            importGriddedTimeSeriesAsAMatrixToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            importGriddedTimeSeriesAsAMatrixToolStripMenuItem.Size = new System.Drawing.Size(389, 22);
            importGriddedTimeSeriesAsAMatrixToolStripMenuItem.Text = "Import gridded time series from file (&matrix format)";
            importGriddedTimeSeriesAsAMatrixToolStripMenuItem.Click += new System.EventHandler(importGriddedTimeSeriesAsAMatrixToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(386, 6);
            // 
            // mnuExport_timeseries
            // 
            mnuExport_timeseries.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            export_time_series_textfile_ToolStripMenuItem,
            export_time_series_excelfile_ToolStripMenuItem});
            mnuExport_timeseries.Name = "mnuExport_timeseries";
            mnuExport_timeseries.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            mnuExport_timeseries.Size = new System.Drawing.Size(389, 22);
            mnuExport_timeseries.Text = "&Export time series or table";
            // 
            // export_time_series_textfile_ToolStripMenuItem
            // 
            export_time_series_textfile_ToolStripMenuItem.Name = "export_time_series_textfile_ToolStripMenuItem";
            export_time_series_textfile_ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            export_time_series_textfile_ToolStripMenuItem.Text = "ASCII file";
            export_time_series_textfile_ToolStripMenuItem.Click += new System.EventHandler(export_time_series_textfile_ToolStripMenuItem_Click);
            // 
            // export_time_series_excelfile_ToolStripMenuItem
            // 
            export_time_series_excelfile_ToolStripMenuItem.Name = "export_time_series_excelfile_ToolStripMenuItem";
            export_time_series_excelfile_ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            export_time_series_excelfile_ToolStripMenuItem.Text = "Excel file";
            // 
            // mnu_export_grid
            // 
            mnu_export_grid.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            export_grid_textfile_ToolStripMenuItem,
            export_grid_rasterFileToolStripMenuItem,
            export_grid_excelfile_ToolStripMenuItem1});
            mnu_export_grid.Name = "mnu_export_grid";
            mnu_export_grid.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            mnu_export_grid.Size = new System.Drawing.Size(389, 22);
            mnu_export_grid.Text = "Export grid";
            // 
            // export_grid_textfile_ToolStripMenuItem
            // 
            export_grid_textfile_ToolStripMenuItem.Name = "export_grid_textfile_ToolStripMenuItem";
            export_grid_textfile_ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            export_grid_textfile_ToolStripMenuItem.Text = "ASCII  vector file";
            export_grid_textfile_ToolStripMenuItem.Click += new System.EventHandler(export_grid_textfile_ToolStripMenuItem_Click);
            // 
            // export_grid_rasterFileToolStripMenuItem
            // 
            export_grid_rasterFileToolStripMenuItem.Name = "export_grid_rasterFileToolStripMenuItem";
            export_grid_rasterFileToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            export_grid_rasterFileToolStripMenuItem.Text = "ASCII Raster file";
            export_grid_rasterFileToolStripMenuItem.Click += new System.EventHandler(export_grid_rasterFileToolStripMenuItem_Click);
            // 
            // export_grid_excelfile_ToolStripMenuItem1
            // 
            export_grid_excelfile_ToolStripMenuItem1.Name = "export_grid_excelfile_ToolStripMenuItem1";
            export_grid_excelfile_ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            export_grid_excelfile_ToolStripMenuItem1.Text = "Excel file";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(386, 6);
            // 
            // removeTimeSeriesToolStripMenuItem
            // 
            removeTimeSeriesToolStripMenuItem.Name = "removeTimeSeriesToolStripMenuItem";
            removeTimeSeriesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            removeTimeSeriesToolStripMenuItem.Size = new System.Drawing.Size(389, 22);
            removeTimeSeriesToolStripMenuItem.Text = "&Remove time series";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(386, 6);
            // 
            // mnuExit
            // 
            mnuExit.Name = "mnuExit";
            mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            mnuExit.Size = new System.Drawing.Size(389, 22);
            mnuExit.Text = "&Quit";
            mnuExit.Click += new System.EventHandler(mnuExit_Click);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Checked = true;
            exitToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            exitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuUndo,
            mnuCut,
            mnuCopy,
            mnuPaste});
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            exitToolStripMenuItem.Text = "&Edit";
            exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            // 
            // mnuUndo
            // 
            mnuUndo.Name = "mnuUndo";
            mnuUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            mnuUndo.Size = new System.Drawing.Size(144, 22);
            mnuUndo.Text = "&Undo";
            mnuUndo.Click += new System.EventHandler(mnuUndo_Click);
            // 
            // mnuCut
            // 
            mnuCut.Name = "mnuCut";
            mnuCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            mnuCut.Size = new System.Drawing.Size(144, 22);
            mnuCut.Text = "Cut";
            mnuCut.Click += new System.EventHandler(mnuCut_Click);
            // 
            // mnuCopy
            // 
            mnuCopy.Name = "mnuCopy";
            mnuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            mnuCopy.Size = new System.Drawing.Size(144, 22);
            mnuCopy.Text = "Copy";
            // 
            // mnuPaste
            // 
            mnuPaste.Name = "mnuPaste";
            mnuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            mnuPaste.Size = new System.Drawing.Size(144, 22);
            mnuPaste.Text = "Paste";
            mnuPaste.Click += new System.EventHandler(mnuPaste_Click);
            // 
            // optionsToolStripMenuItem
            // 
            optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            plottingToolStripMenuItem,
            toolStripMenuItem3,
            organizeinputs_ToolStripMenuItem});
            optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            optionsToolStripMenuItem.Text = "&Options";
            // 
            // plottingToolStripMenuItem
            // 
            plottingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            automaticallyGeneratePlotsToolStripMenuItem});
            plottingToolStripMenuItem.Name = "plottingToolStripMenuItem";
            plottingToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            plottingToolStripMenuItem.Text = "Plotting";
            // 
            // automaticallyGeneratePlotsToolStripMenuItem
            // 
            automaticallyGeneratePlotsToolStripMenuItem.Name = "automaticallyGeneratePlotsToolStripMenuItem";
            automaticallyGeneratePlotsToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            automaticallyGeneratePlotsToolStripMenuItem.Text = "Automatically generate plots";
            automaticallyGeneratePlotsToolStripMenuItem.Click += new System.EventHandler(automaticallyGeneratePlotsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(154, 6);
            // 
            // organizeinputs_ToolStripMenuItem
            // 
            organizeinputs_ToolStripMenuItem.Name = "organizeinputs_ToolStripMenuItem";
            organizeinputs_ToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            organizeinputs_ToolStripMenuItem.Text = "Organize inputs";
            organizeinputs_ToolStripMenuItem.Click += new System.EventHandler(organizeinputs_ToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            workspaceToolStripMenuItem});
            viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            viewToolStripMenuItem.Text = "View";
            // 
            // workspaceToolStripMenuItem
            // 
            workspaceToolStripMenuItem.Name = "workspaceToolStripMenuItem";
            workspaceToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            workspaceToolStripMenuItem.Text = "Workspace";
            workspaceToolStripMenuItem.Click += new System.EventHandler(workspaceToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem7,
            toolStripSeparator3,
            toolStripMenuItem8});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            helpToolStripMenuItem.Text = "&Help";
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(157, 22);
            toolStripMenuItem7.Text = "Documentation";
            toolStripMenuItem7.Click += new System.EventHandler(toolStripMenuItem7_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(154, 6);
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(157, 22);
            toolStripMenuItem8.Text = "About";
            toolStripMenuItem8.Click += new System.EventHandler(toolStripMenuItem8_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(openFileDialog1_FileOk);
            // 
            // label_dataseriesname
            // 
            label_dataseriesname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label_dataseriesname.AutoSize = true;
            label_dataseriesname.Location = new System.Drawing.Point(449, 6);
            label_dataseriesname.Name = "label_dataseriesname";
            label_dataseriesname.Size = new System.Drawing.Size(89, 13);
            label_dataseriesname.TabIndex = 3;
            label_dataseriesname.Text = "Data series name";
            // 
            // tabPage_EOF
            // 
            tabPage_EOF.Controls.Add(groupBox_EOF_options);
            tabPage_EOF.Controls.Add(groupBox_EOF_viewplots);
            tabPage_EOF.Controls.Add(groupBox_EOF_defineinputs);
            tabPage_EOF.Controls.Add(button_calculate_EOF);
            tabPage_EOF.Location = new System.Drawing.Point(4, 22);
            tabPage_EOF.Name = "tabPage_EOF";
            tabPage_EOF.Padding = new System.Windows.Forms.Padding(3);
            tabPage_EOF.Size = new System.Drawing.Size(893, 379);
            tabPage_EOF.TabIndex = 6;
            tabPage_EOF.Text = "EOF analysis";
            tabPage_EOF.UseVisualStyleBackColor = true;
            tabPage_EOF.Click += new System.EventHandler(tabPage7_EOF_Click);
            // 
            // groupBox_EOF_options
            // 
            groupBox_EOF_options.Controls.Add(textBox_EOF_latitude_max);
            groupBox_EOF_options.Controls.Add(textBox_EOF_latitude_min);
            groupBox_EOF_options.Controls.Add(label_EOF_latitude_max);
            groupBox_EOF_options.Controls.Add(label_EOF_latitude_min);
            groupBox_EOF_options.Controls.Add(checkBox_EOF_scalebylatitude);
            groupBox_EOF_options.Location = new System.Drawing.Point(8, 174);
            groupBox_EOF_options.Name = "groupBox_EOF_options";
            groupBox_EOF_options.Size = new System.Drawing.Size(470, 56);
            groupBox_EOF_options.TabIndex = 11;
            groupBox_EOF_options.TabStop = false;
            groupBox_EOF_options.Text = "EOF options";
            // 
            // textBox_EOF_latitude_max
            // 
            textBox_EOF_latitude_max.Enabled = false;
            textBox_EOF_latitude_max.Location = new System.Drawing.Point(418, 21);
            textBox_EOF_latitude_max.Name = "textBox_EOF_latitude_max";
            textBox_EOF_latitude_max.Size = new System.Drawing.Size(46, 20);
            textBox_EOF_latitude_max.TabIndex = 7;
            textBox_EOF_latitude_max.Validating += new System.ComponentModel.CancelEventHandler(textBox_EOF_latitude_max_Validating);
            // 
            // textBox_EOF_latitude_min
            // 
            textBox_EOF_latitude_min.Enabled = false;
            textBox_EOF_latitude_min.Location = new System.Drawing.Point(250, 21);
            textBox_EOF_latitude_min.Name = "textBox_EOF_latitude_min";
            textBox_EOF_latitude_min.Size = new System.Drawing.Size(46, 20);
            textBox_EOF_latitude_min.TabIndex = 6;
            textBox_EOF_latitude_min.Validating += new System.ComponentModel.CancelEventHandler(textBox_EOF_latitude_min_Validating);
            // 
            // label_EOF_latitude_max
            // 
            label_EOF_latitude_max.AutoSize = true;
            label_EOF_latitude_max.Location = new System.Drawing.Point(328, 24);
            label_EOF_latitude_max.Name = "label_EOF_latitude_max";
            label_EOF_latitude_max.Size = new System.Drawing.Size(91, 13);
            label_EOF_latitude_max.TabIndex = 5;
            label_EOF_latitude_max.Text = "Latitude maximum";
            // 
            // label_EOF_latitude_min
            // 
            label_EOF_latitude_min.AutoSize = true;
            label_EOF_latitude_min.Location = new System.Drawing.Point(162, 24);
            label_EOF_latitude_min.Name = "label_EOF_latitude_min";
            label_EOF_latitude_min.Size = new System.Drawing.Size(88, 13);
            label_EOF_latitude_min.TabIndex = 4;
            label_EOF_latitude_min.Text = "Latitude minimum";
            // 
            // checkBox_EOF_scalebylatitude
            // 
            checkBox_EOF_scalebylatitude.AutoSize = true;
            checkBox_EOF_scalebylatitude.Location = new System.Drawing.Point(9, 23);
            checkBox_EOF_scalebylatitude.Name = "checkBox_EOF_scalebylatitude";
            checkBox_EOF_scalebylatitude.Size = new System.Drawing.Size(137, 17);
            checkBox_EOF_scalebylatitude.TabIndex = 3;
            checkBox_EOF_scalebylatitude.Text = "Weight grids for latitude";
            checkBox_EOF_scalebylatitude.UseVisualStyleBackColor = true;
            checkBox_EOF_scalebylatitude.CheckedChanged += new System.EventHandler(checkBox_EOF_scalebylatitude_CheckedChanged);
            // 
            // groupBox_EOF_viewplots
            // 
            groupBox_EOF_viewplots.Controls.Add(button_EOF_save_PC);
            groupBox_EOF_viewplots.Controls.Add(textBox_seriesname_output_EOF_selectedPC);
            groupBox_EOF_viewplots.Controls.Add(label_EOF_PC_output);
            groupBox_EOF_viewplots.Controls.Add(button_EOF_save_scaledEOF);
            groupBox_EOF_viewplots.Controls.Add(label_EOF_scaledEOF_output);
            groupBox_EOF_viewplots.Controls.Add(textBox_seriesname_output_EOF_selectedscaledEOF);
            groupBox_EOF_viewplots.Controls.Add(textBox_EOF_output_select_scaledEOF);
            groupBox_EOF_viewplots.Controls.Add(label_select_scaledEOF);
            groupBox_EOF_viewplots.Controls.Add(textBox_EOF_output_select_PC);
            groupBox_EOF_viewplots.Controls.Add(button_plot_EOF_SPC);
            groupBox_EOF_viewplots.Controls.Add(label_EOF_select_SPC);
            groupBox_EOF_viewplots.Controls.Add(button_view_EOF_spectrum_datatable);
            groupBox_EOF_viewplots.Controls.Add(checkBox_EOF_show_percent_variance);
            groupBox_EOF_viewplots.Controls.Add(button_plot_EOF_spectrum);
            groupBox_EOF_viewplots.Location = new System.Drawing.Point(484, 6);
            groupBox_EOF_viewplots.Name = "groupBox_EOF_viewplots";
            groupBox_EOF_viewplots.Size = new System.Drawing.Size(408, 336);
            groupBox_EOF_viewplots.TabIndex = 10;
            groupBox_EOF_viewplots.TabStop = false;
            groupBox_EOF_viewplots.Text = "View plots";
            // 
            // button_EOF_save_PC
            // 
            button_EOF_save_PC.Enabled = false;
            button_EOF_save_PC.Location = new System.Drawing.Point(38, 168);
            button_EOF_save_PC.Name = "button_EOF_save_PC";
            button_EOF_save_PC.Size = new System.Drawing.Size(92, 23);
            button_EOF_save_PC.TabIndex = 31;
            button_EOF_save_PC.Text = "Save PC vector";
            button_EOF_save_PC.UseVisualStyleBackColor = true;
            button_EOF_save_PC.Click += new System.EventHandler(button_EOF_save_PC_Click);
            // 
            // textBox_seriesname_output_EOF_selectedPC
            // 
            textBox_seriesname_output_EOF_selectedPC.Location = new System.Drawing.Point(38, 141);
            textBox_seriesname_output_EOF_selectedPC.Name = "textBox_seriesname_output_EOF_selectedPC";
            textBox_seriesname_output_EOF_selectedPC.Size = new System.Drawing.Size(364, 20);
            textBox_seriesname_output_EOF_selectedPC.TabIndex = 30;
            textBox_seriesname_output_EOF_selectedPC.Validating += new System.ComponentModel.CancelEventHandler(textBox_seriesname_output_EOF_selectedPC_Validating);
            // 
            // label_EOF_PC_output
            // 
            label_EOF_PC_output.AutoSize = true;
            label_EOF_PC_output.Location = new System.Drawing.Point(14, 122);
            label_EOF_PC_output.Name = "label_EOF_PC_output";
            label_EOF_PC_output.Size = new System.Drawing.Size(155, 13);
            label_EOF_PC_output.TabIndex = 29;
            label_EOF_PC_output.Text = "Name of output for selected PC";
            // 
            // button_EOF_save_scaledEOF
            // 
            button_EOF_save_scaledEOF.Location = new System.Drawing.Point(38, 296);
            button_EOF_save_scaledEOF.Name = "button_EOF_save_scaledEOF";
            button_EOF_save_scaledEOF.Size = new System.Drawing.Size(104, 23);
            button_EOF_save_scaledEOF.TabIndex = 28;
            button_EOF_save_scaledEOF.Text = "Save scaled EOF";
            button_EOF_save_scaledEOF.UseVisualStyleBackColor = true;
            button_EOF_save_scaledEOF.Click += new System.EventHandler(button_EOF_save_scaledEOF_Click);
            // 
            // label_EOF_scaledEOF_output
            // 
            label_EOF_scaledEOF_output.AutoSize = true;
            label_EOF_scaledEOF_output.Location = new System.Drawing.Point(14, 253);
            label_EOF_scaledEOF_output.Name = "label_EOF_scaledEOF_output";
            label_EOF_scaledEOF_output.Size = new System.Drawing.Size(196, 13);
            label_EOF_scaledEOF_output.TabIndex = 27;
            label_EOF_scaledEOF_output.Text = "Name of output for selected scaled EOF";
            // 
            // textBox_seriesname_output_EOF_selectedscaledEOF
            // 
            textBox_seriesname_output_EOF_selectedscaledEOF.Location = new System.Drawing.Point(38, 270);
            textBox_seriesname_output_EOF_selectedscaledEOF.Name = "textBox_seriesname_output_EOF_selectedscaledEOF";
            textBox_seriesname_output_EOF_selectedscaledEOF.Size = new System.Drawing.Size(364, 20);
            textBox_seriesname_output_EOF_selectedscaledEOF.TabIndex = 26;
            textBox_seriesname_output_EOF_selectedscaledEOF.Validating += new System.ComponentModel.CancelEventHandler(textBox_seriesname_output_EOF_selectedscaledEOF_Validating);
            // 
            // textBox_EOF_output_select_scaledEOF
            // 
            textBox_EOF_output_select_scaledEOF.Location = new System.Drawing.Point(171, 219);
            textBox_EOF_output_select_scaledEOF.Name = "textBox_EOF_output_select_scaledEOF";
            textBox_EOF_output_select_scaledEOF.Size = new System.Drawing.Size(60, 20);
            textBox_EOF_output_select_scaledEOF.TabIndex = 25;
            textBox_EOF_output_select_scaledEOF.Text = "1";
            textBox_EOF_output_select_scaledEOF.Validating += new System.ComponentModel.CancelEventHandler(textBox_EOF_output_select_scaledEOF_Validating);
            // 
            // label_select_scaledEOF
            // 
            label_select_scaledEOF.AutoSize = true;
            label_select_scaledEOF.Location = new System.Drawing.Point(14, 221);
            label_select_scaledEOF.Name = "label_select_scaledEOF";
            label_select_scaledEOF.Size = new System.Drawing.Size(139, 13);
            label_select_scaledEOF.TabIndex = 24;
            label_select_scaledEOF.Text = "Select scaled EOF to export";
            // 
            // textBox_EOF_output_select_PC
            // 
            textBox_EOF_output_select_PC.Location = new System.Drawing.Point(172, 90);
            textBox_EOF_output_select_PC.Name = "textBox_EOF_output_select_PC";
            textBox_EOF_output_select_PC.Size = new System.Drawing.Size(60, 20);
            textBox_EOF_output_select_PC.TabIndex = 23;
            textBox_EOF_output_select_PC.Text = "1";
            textBox_EOF_output_select_PC.Validating += new System.ComponentModel.CancelEventHandler(textBox_EOF_output_select_PC_Validating);
            // 
            // button_plot_EOF_SPC
            // 
            button_plot_EOF_SPC.Location = new System.Drawing.Point(264, 88);
            button_plot_EOF_SPC.Name = "button_plot_EOF_SPC";
            button_plot_EOF_SPC.Size = new System.Drawing.Size(72, 23);
            button_plot_EOF_SPC.TabIndex = 21;
            button_plot_EOF_SPC.Text = "Plot PC";
            button_plot_EOF_SPC.UseVisualStyleBackColor = true;
            button_plot_EOF_SPC.Click += new System.EventHandler(button_plot_EOF_SPC_Click);
            // 
            // label_EOF_select_SPC
            // 
            label_EOF_select_SPC.AutoSize = true;
            label_EOF_select_SPC.Location = new System.Drawing.Point(14, 94);
            label_EOF_select_SPC.Name = "label_EOF_select_SPC";
            label_EOF_select_SPC.Size = new System.Drawing.Size(54, 13);
            label_EOF_select_SPC.TabIndex = 22;
            label_EOF_select_SPC.Text = "Select PC";
            // 
            // button_view_EOF_spectrum_datatable
            // 
            button_view_EOF_spectrum_datatable.Location = new System.Drawing.Point(15, 50);
            button_view_EOF_spectrum_datatable.Name = "button_view_EOF_spectrum_datatable";
            button_view_EOF_spectrum_datatable.Size = new System.Drawing.Size(88, 23);
            button_view_EOF_spectrum_datatable.TabIndex = 2;
            button_view_EOF_spectrum_datatable.Text = "View data table";
            button_view_EOF_spectrum_datatable.UseVisualStyleBackColor = true;
            button_view_EOF_spectrum_datatable.Click += new System.EventHandler(button_view_EOF_spectrum_datatable_Click);
            // 
            // checkBox_EOF_show_percent_variance
            // 
            checkBox_EOF_show_percent_variance.AutoSize = true;
            checkBox_EOF_show_percent_variance.Location = new System.Drawing.Point(116, 23);
            checkBox_EOF_show_percent_variance.Name = "checkBox_EOF_show_percent_variance";
            checkBox_EOF_show_percent_variance.Size = new System.Drawing.Size(136, 17);
            checkBox_EOF_show_percent_variance.TabIndex = 1;
            checkBox_EOF_show_percent_variance.Text = "Show percent variance";
            checkBox_EOF_show_percent_variance.UseVisualStyleBackColor = true;
            checkBox_EOF_show_percent_variance.CheckedChanged += new System.EventHandler(checkBox_EOF_show_percent_variance_CheckedChanged);
            // 
            // button_plot_EOF_spectrum
            // 
            button_plot_EOF_spectrum.Location = new System.Drawing.Point(16, 19);
            button_plot_EOF_spectrum.Name = "button_plot_EOF_spectrum";
            button_plot_EOF_spectrum.Size = new System.Drawing.Size(88, 23);
            button_plot_EOF_spectrum.TabIndex = 0;
            button_plot_EOF_spectrum.Text = "Plot spectrum";
            button_plot_EOF_spectrum.UseVisualStyleBackColor = true;
            button_plot_EOF_spectrum.Click += new System.EventHandler(button_plot_EOF_spectrum_Click);
            // 
            // groupBox_EOF_defineinputs
            // 
            groupBox_EOF_defineinputs.Controls.Add(comboBox_EOF_dataseriesname);
            groupBox_EOF_defineinputs.Controls.Add(label_EOF_dataseriesname);
            groupBox_EOF_defineinputs.Controls.Add(label_seriesname_EOF_spectrum_output);
            groupBox_EOF_defineinputs.Controls.Add(textBox_seriesname_EOF_scaledEOFs_output);
            groupBox_EOF_defineinputs.Controls.Add(label_seriesname_EOF_EOFs_output);
            groupBox_EOF_defineinputs.Controls.Add(textBox_seriesname_EOF_PCs_output);
            groupBox_EOF_defineinputs.Controls.Add(label_seriesname_EOF_PCs_output);
            groupBox_EOF_defineinputs.Controls.Add(textBox_seriesname_EOF_EOFs_output);
            groupBox_EOF_defineinputs.Controls.Add(label_seriesname_EOF_scaledEOFs_output);
            groupBox_EOF_defineinputs.Controls.Add(textBox_seriesname_EOF_spectrum_output);
            groupBox_EOF_defineinputs.Location = new System.Drawing.Point(8, 4);
            groupBox_EOF_defineinputs.Name = "groupBox_EOF_defineinputs";
            groupBox_EOF_defineinputs.Size = new System.Drawing.Size(470, 160);
            groupBox_EOF_defineinputs.TabIndex = 9;
            groupBox_EOF_defineinputs.TabStop = false;
            groupBox_EOF_defineinputs.Text = "Define inputs and outputs";
            // 
            // comboBox_EOF_dataseriesname
            // 
            comboBox_EOF_dataseriesname.FormattingEnabled = true;
            comboBox_EOF_dataseriesname.Location = new System.Drawing.Point(154, 17);
            comboBox_EOF_dataseriesname.Name = "comboBox_EOF_dataseriesname";
            comboBox_EOF_dataseriesname.Size = new System.Drawing.Size(310, 21);
            comboBox_EOF_dataseriesname.TabIndex = 10;
            comboBox_EOF_dataseriesname.SelectedIndexChanged += new System.EventHandler(comboBox_EOF_dataseriesname_SelectedIndexChanged);
            // 
            // label_EOF_dataseriesname
            // 
            label_EOF_dataseriesname.AutoSize = true;
            label_EOF_dataseriesname.Location = new System.Drawing.Point(6, 20);
            label_EOF_dataseriesname.Name = "label_EOF_dataseriesname";
            label_EOF_dataseriesname.Size = new System.Drawing.Size(146, 13);
            label_EOF_dataseriesname.TabIndex = 9;
            label_EOF_dataseriesname.Text = "Select series for EOF analysis";
            // 
            // label_seriesname_EOF_spectrum_output
            // 
            label_seriesname_EOF_spectrum_output.AutoSize = true;
            label_seriesname_EOF_spectrum_output.Location = new System.Drawing.Point(6, 48);
            label_seriesname_EOF_spectrum_output.Name = "label_seriesname_EOF_spectrum_output";
            label_seriesname_EOF_spectrum_output.Size = new System.Drawing.Size(126, 13);
            label_seriesname_EOF_spectrum_output.TabIndex = 2;
            label_seriesname_EOF_spectrum_output.Text = "Name of spectrum output";
            // 
            // textBox_seriesname_EOF_scaledEOFs_output
            // 
            textBox_seriesname_EOF_scaledEOFs_output.Location = new System.Drawing.Point(154, 127);
            textBox_seriesname_EOF_scaledEOFs_output.Name = "textBox_seriesname_EOF_scaledEOFs_output";
            textBox_seriesname_EOF_scaledEOFs_output.Size = new System.Drawing.Size(310, 20);
            textBox_seriesname_EOF_scaledEOFs_output.TabIndex = 8;
            textBox_seriesname_EOF_scaledEOFs_output.Validating += new System.ComponentModel.CancelEventHandler(textBox_seriesname_EOF_scaledEOFs_output_Validating);
            // 
            // label_seriesname_EOF_EOFs_output
            // 
            label_seriesname_EOF_EOFs_output.AutoSize = true;
            label_seriesname_EOF_EOFs_output.Location = new System.Drawing.Point(6, 74);
            label_seriesname_EOF_EOFs_output.Name = "label_seriesname_EOF_EOFs_output";
            label_seriesname_EOF_EOFs_output.Size = new System.Drawing.Size(134, 13);
            label_seriesname_EOF_EOFs_output.TabIndex = 0;
            label_seriesname_EOF_EOFs_output.Text = "Name of output EOF matrix";
            // 
            // textBox_seriesname_EOF_PCs_output
            // 
            textBox_seriesname_EOF_PCs_output.Location = new System.Drawing.Point(154, 100);
            textBox_seriesname_EOF_PCs_output.Name = "textBox_seriesname_EOF_PCs_output";
            textBox_seriesname_EOF_PCs_output.Size = new System.Drawing.Size(310, 20);
            textBox_seriesname_EOF_PCs_output.TabIndex = 7;
            textBox_seriesname_EOF_PCs_output.Validating += new System.ComponentModel.CancelEventHandler(textBox_seriesname_EOF_PCs_output_Validating);
            // 
            // label_seriesname_EOF_PCs_output
            // 
            label_seriesname_EOF_PCs_output.AutoSize = true;
            label_seriesname_EOF_PCs_output.Location = new System.Drawing.Point(6, 103);
            label_seriesname_EOF_PCs_output.Name = "label_seriesname_EOF_PCs_output";
            label_seriesname_EOF_PCs_output.Size = new System.Drawing.Size(130, 13);
            label_seriesname_EOF_PCs_output.TabIndex = 1;
            label_seriesname_EOF_PCs_output.Text = "Name for output PC matrix";
            // 
            // textBox_seriesname_EOF_EOFs_output
            // 
            textBox_seriesname_EOF_EOFs_output.Location = new System.Drawing.Point(154, 74);
            textBox_seriesname_EOF_EOFs_output.Name = "textBox_seriesname_EOF_EOFs_output";
            textBox_seriesname_EOF_EOFs_output.Size = new System.Drawing.Size(310, 20);
            textBox_seriesname_EOF_EOFs_output.TabIndex = 6;
            textBox_seriesname_EOF_EOFs_output.Validating += new System.ComponentModel.CancelEventHandler(textBox_seriesname_EOF_EOFs_output_Validating);
            // 
            // label_seriesname_EOF_scaledEOFs_output
            // 
            label_seriesname_EOF_scaledEOFs_output.AutoSize = true;
            label_seriesname_EOF_scaledEOFs_output.Location = new System.Drawing.Point(6, 130);
            label_seriesname_EOF_scaledEOFs_output.Name = "label_seriesname_EOF_scaledEOFs_output";
            label_seriesname_EOF_scaledEOFs_output.Size = new System.Drawing.Size(135, 13);
            label_seriesname_EOF_scaledEOFs_output.TabIndex = 3;
            label_seriesname_EOF_scaledEOFs_output.Text = "Name of scaled EOF matrix";
            // 
            // textBox_seriesname_EOF_spectrum_output
            // 
            textBox_seriesname_EOF_spectrum_output.Location = new System.Drawing.Point(154, 47);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuImport_1D;
        private System.Windows.Forms.ToolStripMenuItem mnu_import_1d_textfile;
        private System.Windows.Forms.ToolStripMenuItem mnu_import1D_excel;
        private System.Windows.Forms.ToolStripMenuItem mnuImport_NWIS;
        private System.Windows.Forms.ToolStripMenuItem mnuImport_2D;
        private System.Windows.Forms.ToolStripMenuItem mnu_import_2D_text;
        private System.Windows.Forms.ToolStripMenuItem mnu_import_2d_excel;
        private System.Windows.Forms.ToolStripMenuItem importGriddedTimeSeriesAsAMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuExport_timeseries;
        private System.Windows.Forms.ToolStripMenuItem export_time_series_textfile_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem export_time_series_excelfile_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnu_export_grid;
        private System.Windows.Forms.ToolStripMenuItem export_grid_textfile_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem export_grid_rasterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem export_grid_excelfile_ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem removeTimeSeriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuUndo;
        private System.Windows.Forms.ToolStripMenuItem mnuCut;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuPaste;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plottingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem organizeinputs_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workspaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label_dataseriesname;
        private System.Windows.Forms.TabPage tabPage_EOF;
        private System.Windows.Forms.GroupBox groupBox_EOF_options;
        private System.Windows.Forms.TextBox textBox_EOF_latitude_max;
        private System.Windows.Forms.TextBox textBox_EOF_latitude_min;
        private System.Windows.Forms.Label label_EOF_latitude_max;
        private System.Windows.Forms.Label label_EOF_latitude_min;
        private System.Windows.Forms.CheckBox checkBox_EOF_scalebylatitude;
        private System.Windows.Forms.GroupBox groupBox_EOF_viewplots;
        private System.Windows.Forms.Button button_EOF_save_PC;
        private System.Windows.Forms.TextBox textBox_seriesname_output_EOF_selectedPC;
        private System.Windows.Forms.Label label_EOF_PC_output;
        private System.Windows.Forms.Button button_EOF_save_scaledEOF;
        private System.Windows.Forms.Label label_EOF_scaledEOF_output;
        private System.Windows.Forms.TextBox textBox_seriesname_output_EOF_selectedscaledEOF;
        private System.Windows.Forms.TextBox textBox_EOF_output_select_scaledEOF;
        private System.Windows.Forms.Label label_select_scaledEOF;
        private System.Windows.Forms.TextBox textBox_EOF_output_select_PC;
        private System.Windows.Forms.Button button_plot_EOF_SPC;
        private System.Windows.Forms.Label label_EOF_select_SPC;
        private System.Windows.Forms.Button button_view_EOF_spectrum_datatable;
        private System.Windows.Forms.CheckBox checkBox_EOF_show_percent_variance;
        private System.Windows.Forms.Button button_plot_EOF_spectrum;
        private System.Windows.Forms.GroupBox groupBox_EOF_defineinputs;
        private System.Windows.Forms.ComboBox comboBox_EOF_dataseriesname;
        private System.Windows.Forms.Label label_EOF_dataseriesname;
        private System.Windows.Forms.Label label_seriesname_EOF_spectrum_output;
        private System.Windows.Forms.TextBox textBox_seriesname_EOF_scaledEOFs_output;
        private System.Windows.Forms.Label label_seriesname_EOF_EOFs_output;
        private System.Windows.Forms.TextBox textBox_seriesname_EOF_PCs_output;
        private System.Windows.Forms.Label label_seriesname_EOF_PCs_output;
        private System.Windows.Forms.TextBox textBox_seriesname_EOF_EOFs_output;
        private System.Windows.Forms.Label label_seriesname_EOF_scaledEOFs_output;
        private System.Windows.Forms.TextBox textBox_seriesname_EOF_spectrum_output;
        private System.Windows.Forms.Button button_calculate_EOF;
        private System.Windows.Forms.TabPage tabPage_projection;
        private System.Windows.Forms.GroupBox groupBox_view_AR_output;
        private System.Windows.Forms.GroupBox groupBox_projection_output_ACF_residuals;
        private System.Windows.Forms.Button button_plot_ARresiduals_ACF;
        private System.Windows.Forms.Button button_viewdatatable_projection_ARresiduals_ACF;
        private System.Windows.Forms.GroupBox groupBox_projection_output_residuals;
        private System.Windows.Forms.Button button_plotARresiduals;
        private System.Windows.Forms.Button button_viewdatatable_projection_ARres;
        private System.Windows.Forms.GroupBox groupBox_projection_output_simulated;
        private System.Windows.Forms.Button button_plot_projection_ARsim;
        private System.Windows.Forms.Button button_viewdatatable_projection_ARsim;
        private System.Windows.Forms.GroupBox groupBox_forecast;
        private System.Windows.Forms.Button button_projection_summed_viewdatatable;
        private System.Windows.Forms.CheckBox checkBox_projection_include_residuals;
        private System.Windows.Forms.TextBox textBox_seriesname_projection_seriesname_sum;
        private System.Windows.Forms.Label label_projection_seriesname_sum;
        private System.Windows.Forms.Button button_projection_plot_sum_projections;
        private System.Windows.Forms.Button button_projections_sum_projections;
        private System.Windows.Forms.DataGridView dataGridView_projections;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1_select_projection;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2_projection_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3_length;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1_num_realizations;
        private System.Windows.Forms.Label label_projection_to_add;
        private System.Windows.Forms.Button button_projection_plot_envelope;
        private System.Windows.Forms.Button button_plot_AR_projection;
        private System.Windows.Forms.Button button_calculate_AR_projection;
        private System.Windows.Forms.TextBox textBox_projection_AR_projection_length;
        private System.Windows.Forms.Label label_projection_AR_projection_length;
        private System.Windows.Forms.Label label_projection_AR_forecast_numrealizations;
        private System.Windows.Forms.TextBox textBox_projection_AR_forecast_numrealizations;
        private System.Windows.Forms.GroupBox groupBox_identify_model;
        private System.Windows.Forms.Label label_identifymodel_bestfit;
        private System.Windows.Forms.Button button_viewdatatable_projection_AR_coeff;
        private System.Windows.Forms.TextBox textBox_seriesname_projection_bestfit_ARsim_output;
        private System.Windows.Forms.Label label_projection_bestfit_ARsim_output;
        private System.Windows.Forms.TextBox textBox_seriesname_projection_bestfit_residuals_output;
        private System.Windows.Forms.Label label_projection_bestfit_residuals_output;
        private System.Windows.Forms.TextBox textBox_ARspecifiedorder;
        private System.Windows.Forms.Button button_calulateARmodel;
        private System.Windows.Forms.Label label_identifymodel_specifiedorder;
        private System.Windows.Forms.CheckBox checkBox_identifymodel_fitone;
        private System.Windows.Forms.TextBox textBox_identifymodel_lowestorder;
        private System.Windows.Forms.Label label_identifymodel_lowestorder;
        private System.Windows.Forms.Button button_projection_viewtable_multiplestatistics;
        private System.Windows.Forms.CheckBox checkBox_identifymodel_fitmultiple;
        private System.Windows.Forms.TextBox textBox_identifymodel_highestorder;
        private System.Windows.Forms.Label label_identifymodel_hightestorder;
        private System.Windows.Forms.ComboBox comboBox_identifymodel_statistic;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_identifymodel_dataseriesname;
        private System.Windows.Forms.ComboBox comboBox_identifymodel_dataseriesname;
        private System.Windows.Forms.TabPage tabPage_correlation;
        private System.Windows.Forms.GroupBox groupBox_regression_linearregression;
        private System.Windows.Forms.TextBox textBox_seriesname_regression_output;
        private System.Windows.Forms.Label label_seriesname_regressionline_output;
        private System.Windows.Forms.Button button_regression_viewdatatable;
        private System.Windows.Forms.Button button_plot_regression;
        private System.Windows.Forms.Button button_regression_calculate;
        private System.Windows.Forms.ComboBox comboBox_regression_predictor_dataseriesname;
        private System.Windows.Forms.Label label_regression_predictor_dataseriesname;
        private System.Windows.Forms.GroupBox groupBox_regression_significance;
        private System.Windows.Forms.Label label_regression_significance_level;
        private System.Windows.Forms.ComboBox comboBox_regression_significance_level;
        private System.Windows.Forms.RadioButton radioButton_regression_twotailed;
        private System.Windows.Forms.RadioButton radioButton_regression_onetailed;
        private System.Windows.Forms.Label label_regression_predictor_series;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_regression_predictant_series;
        private System.Windows.Forms.Label label_regression_predictand_dataseriesname;
        private System.Windows.Forms.ComboBox comboBox_regression_predictand_dataseriesname;
        private System.Windows.Forms.ComboBox comboBox_regression_predictand_selecteddataseries;
        private System.Windows.Forms.GroupBox groupBox_correlation_lags;
        private System.Windows.Forms.Button button_CCF_getdefault;
        private System.Windows.Forms.TextBox textBox_CCF_max_backward_lag;
        private System.Windows.Forms.TextBox textBox_CCF_max_forward_lag;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox_max_negative_correlation;
        private System.Windows.Forms.Button button_plot_regression_max_negative_correlation;
        private System.Windows.Forms.TextBox textBox_max_negative_correlation_lag;
        private System.Windows.Forms.TextBox textBox_max_negative_correlation;
        private System.Windows.Forms.Label label_max_negative_correlation;
        private System.Windows.Forms.Label label_max_negative_correlation_lag;
        private System.Windows.Forms.GroupBox groupBox_max_positive_correlation;
        private System.Windows.Forms.Button button_plot_regression_max_positive_correlation;
        private System.Windows.Forms.Label label_max_positive_corr;
        private System.Windows.Forms.Label label_max_positive_correlation_lag;
        private System.Windows.Forms.TextBox textBox_max_positive_correlation;
        private System.Windows.Forms.TextBox textBox_max_positive_correlation_lag;
        private System.Windows.Forms.Button button_view_CCF_datatable;
        private System.Windows.Forms.Label label_seriesname_CCF_output;
        private System.Windows.Forms.TextBox textBox_seriesname_CCF_output;
        private System.Windows.Forms.Button button_plot_regression_ccf;
        private System.Windows.Forms.Button button_calculatelag;
        private System.Windows.Forms.TabPage tabPage_periodicanalysis;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox_fourieranalysis_significance_test;
        private System.Windows.Forms.Button button_fourier_analysis_default_settings;
        private System.Windows.Forms.Label label_fourieranalysis_signficance_test;
        private System.Windows.Forms.Label label_spectral_analysis_window;
        private System.Windows.Forms.TextBox textBox_fourier_analysis_sampling_interval;
        private System.Windows.Forms.ComboBox comboBox_spectral_analysis_window;
        private System.Windows.Forms.Label label_fourier_analysis_sampling_interval;
        private System.Windows.Forms.GroupBox groupBox_Fourier_SpectralAnalysis;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_seriesname_fourier_spectrum_output;
        private System.Windows.Forms.Label label_seriesname_Fourier_spectrum_output;
        private System.Windows.Forms.Label label_spectralanalysis_dataseriesname;
        private System.Windows.Forms.ComboBox comboBox_spectralanalysis_dataseriesname;
        private System.Windows.Forms.GroupBox groupBox_spectral_averaging_options;
        private System.Windows.Forms.RadioButton radioButton_average_spectra_realizations;
        private System.Windows.Forms.RadioButton radioButton_average_adjacent_estimates;
        private System.Windows.Forms.CheckBox checkBox_use_spectral_averaging;
        private System.Windows.Forms.Label label_spectral_smoothing_window;
        private System.Windows.Forms.TextBox textBox_spectral_smoothing_width;
        private System.Windows.Forms.Label label_average_spectra_realizations;
        private System.Windows.Forms.TextBox textBox_number_spectral_realizations;
        private System.Windows.Forms.Label label_length_spectral_realizations;
        private System.Windows.Forms.CheckBox checkBox_overlap_spectral_realizations;
        private System.Windows.Forms.Button button_view_Fourier_spectrum_datatable;
        private System.Windows.Forms.Button button_plot_fourier_spectrum;
        private System.Windows.Forms.Button button_calculate_fourier_spectrum;
        private System.Windows.Forms.TabPage tabPage_stationary_data;
        private System.Windows.Forms.GroupBox groupBox_autocorrelation;
        private System.Windows.Forms.Button button_view_PACF_datatable;
        private System.Windows.Forms.Button button_calculate_PACF;
        private System.Windows.Forms.Button button_view_ACF_datatable;
        private System.Windows.Forms.Button button_calculate_ACF;
        private System.Windows.Forms.TextBox textBox_seriesname_ACF_output;
        private System.Windows.Forms.Label label_series_name_ACF_output;
        private System.Windows.Forms.ComboBox comboBox_projection_ACF_dataseriesname;
        private System.Windows.Forms.Label label_selectseriesACF;
        private System.Windows.Forms.Button button_plot_PACF;
        private System.Windows.Forms.Button button_plot_ACF;
        private System.Windows.Forms.TextBox textBox_autocorrelation_lags;
        private System.Windows.Forms.Label label_autocorrelation_lags;
        private System.Windows.Forms.GroupBox groupBox_detrend_differencing;
        private System.Windows.Forms.ComboBox comboBox_detrend_differencing_dataseriesname;
        private System.Windows.Forms.Label label_detrend_differencing_dataseriesname;
        private System.Windows.Forms.TextBox textBox_detrend_differencing_residuals_output;
        private System.Windows.Forms.Label label_detrend_differencing_residuals_output;
        private System.Windows.Forms.Button button_detrend_differencing_show_datatable;
        private System.Windows.Forms.Button button_detrend_differencing_plot_residuals;
        private System.Windows.Forms.Button button_calculate_detrend_differencing;
        private System.Windows.Forms.TextBox textBox_detrend_differencing_trend_output;
        private System.Windows.Forms.Label label_detrend_differencing_trend_output;
        private System.Windows.Forms.ComboBox comboBox_detrend_differencing_order;
        private System.Windows.Forms.Label label_differencing_order;
        private System.Windows.Forms.GroupBox groupBox_trend_curvefitting;
        private System.Windows.Forms.Label label_series_name_residuals_output;
        private System.Windows.Forms.Label label_series_name_trend_output;
        private System.Windows.Forms.Button button_calculate_trend_residuals;
        private System.Windows.Forms.Label label_curve_fitting_method;
        private System.Windows.Forms.Label label_stationarity_detrend_dataseriesname;
        private System.Windows.Forms.TabPage tabPage_preprocess_data;
        private System.Windows.Forms.GroupBox groupBox_cumulative_departure;
        private System.Windows.Forms.Label label_preprocess_cumulative_departure_seriesname;
        private System.Windows.Forms.Label label_cumdep_output_name;
        private System.Windows.Forms.Button button_cumulativedeparture;
        private System.Windows.Forms.GroupBox groupBox_standardizedata;
        private System.Windows.Forms.Label label_preprocess_standardization_method;
        private System.Windows.Forms.Button button_standard_z;
        private System.Windows.Forms.Label label_standardz_output_name;
        private System.Windows.Forms.Label label_Series_to_standardize;
        private System.Windows.Forms.GroupBox groupBox_interpolation;
        private System.Windows.Forms.Label label_series_to_interpolate;
        private System.Windows.Forms.Label label_series_name_interpolate_output;
        private System.Windows.Forms.Button button_interpolate_details;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage_describe_data;
        private System.Windows.Forms.DataGridView dataGridView_descriptivestatistics;
        private System.Windows.Forms.DataGridViewTextBoxColumn Statistic;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.GroupBox groupBox_site_location;
        private System.Windows.Forms.TextBox textBox_describedata_longitudeDEC;
        private System.Windows.Forms.TextBox textBox_describedata_latitudeDEC;
        private System.Windows.Forms.ComboBox comboBox_describedata_latlongDEC_datum;
        private System.Windows.Forms.Label label_describedata_latlongDECdatum;
        private System.Windows.Forms.Label label_describedata_longDEC;
        private System.Windows.Forms.Label label_describedata_latDEC;
        private System.Windows.Forms.Label label_describedata_latDMS;
        private System.Windows.Forms.TextBox textBox_describedata_latitudeDMS;
        private System.Windows.Forms.Label label_describedata_longDMS;
        private System.Windows.Forms.TextBox textBox_describedata_longitudeDMS;
        private System.Windows.Forms.Label label_describedata_UTMdatum;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_describedata_utmnorthing;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_describedata_utmeasting;
        private System.Windows.Forms.Label label_describedata_latlongDMSDatum;
        private System.Windows.Forms.ComboBox comboBox_describedata_latlongDMS_datum;
        private System.Windows.Forms.ComboBox comboBox_describedata_utmzone;
        private System.Windows.Forms.ComboBox comboBox_describedata_utmdatum;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button_savedatadescription;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_describedata_varUnits;
        private System.Windows.Forms.ComboBox comboBox_describedata_timeunits;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_describedata_dataType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_viewhistogram;
        private System.Windows.Forms.ComboBox comboBox_Describe_data_series_name;
        private System.Windows.Forms.Button button_describe_data_datatable;
        private System.Windows.Forms.Button button_plot_data;
        private System.Windows.Forms.TextBox textBox_describedata_comments;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_describedata_StationName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_describedata_USGS_siteId;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabControl Toolkit_tabs;
        private System.Windows.Forms.TabPage tabPage_MEM;
        private System.Windows.Forms.Button button_MEM_viewdatatable;
        private System.Windows.Forms.Button button_MEM_plotspectrum;
        private System.Windows.Forms.GroupBox groupBox_MEMoptions;
        private System.Windows.Forms.Button button_MEM_getdefault;
        private System.Windows.Forms.Label label_MEM_sampling_interval;
        private System.Windows.Forms.Label label_MEM_MEMorder;
        private System.Windows.Forms.TextBox textBox_MEM_samplinginterval;
        private System.Windows.Forms.TextBox textBox_MEM_MEMorder;
        private System.Windows.Forms.Button button_MEM_calculatespectrum;
        private System.Windows.Forms.GroupBox groupBox_MEM_defineinputs;
        private System.Windows.Forms.TextBox textBox_seriesname_MEM_spectrum_output;
        private System.Windows.Forms.ComboBox comboBox_MEM_dataseriesname;
        private System.Windows.Forms.Label label_MEM_spectrum_output;
        private System.Windows.Forms.Label label_MEM_selectseries;
        private System.Windows.Forms.TabPage tabPage_SSA;
        private System.Windows.Forms.GroupBox groupBox_SSA_viewoutputs;
        private System.Windows.Forms.GroupBox groupBox_SSA_reconstructed_components;
        private System.Windows.Forms.Button button_SSA_plot_residuals;
        private System.Windows.Forms.TextBox textBox_seriesname_SSA_residuals_vector_output;
        private System.Windows.Forms.Button button_SSA_save_RCvector;
        private System.Windows.Forms.Label label_selectRCs;
        private System.Windows.Forms.TextBox textBox_seriesname_SSA_RCs_vector_output;
        private System.Windows.Forms.Label label_output_RC_vector;
        private System.Windows.Forms.Label label_output_residuals_vector;
        private System.Windows.Forms.TextBox textBox_selectRCs;
        private System.Windows.Forms.Button button_plotRCs;
        private System.Windows.Forms.RadioButton radioButton_SSA_plot_components;
        private System.Windows.Forms.RadioButton radioButton_SSA_plot_frequencies;
        private System.Windows.Forms.Button button_plot_SSA_spectrum;
        private System.Windows.Forms.Button button_view_SSA_spectrum_datatable;
        private System.Windows.Forms.CheckBox checkBox_SSA_plot_percent_variance;
        private System.Windows.Forms.TextBox textBox_selectTEOF;
        private System.Windows.Forms.Button button_plotTEOFs;
        private System.Windows.Forms.TextBox textBox_selectTPC;
        private System.Windows.Forms.Label label_selectTPC;
        private System.Windows.Forms.Button button_plotTPC;
        private System.Windows.Forms.Label label_select_TEOF;
        private System.Windows.Forms.GroupBox groupBoxSSA;
        private System.Windows.Forms.Label label_seriesname_SSA_RCs_output;
        private System.Windows.Forms.TextBox textBox_seriesname_SSA_RCs_output;
        private System.Windows.Forms.TextBox textBox_seriesname_SSA_TPCs_output;
        private System.Windows.Forms.TextBox textBox_seriesname_SSA_TEOFs_output;
        private System.Windows.Forms.Label label_seriesname_SSA_TPCs_output;
        private System.Windows.Forms.Label label_seriesname_SSA_TEOFs_output;
        private System.Windows.Forms.TextBox textBox_seriesname_SSA_spectrum_output;
        private System.Windows.Forms.Label label_seriesname_SSA_spectrum_output;
        private System.Windows.Forms.Label label_SSA_dataseriesname;
        private System.Windows.Forms.ComboBox comboBox_SSA_dataseriesname;
        private System.Windows.Forms.GroupBox groupBox_SSAoptions;
        private System.Windows.Forms.ComboBox comboBox_SSA_errorbars;
        private System.Windows.Forms.Label label_SSA_errorbars;
        private System.Windows.Forms.TextBox textBox_SSA_windowlength;
        private System.Windows.Forms.Label label_windowlength;
        private System.Windows.Forms.ComboBox comboBox_SSA_covariance_method;
        private System.Windows.Forms.Label label_covariance_method;
        private System.Windows.Forms.TextBox textBox_SSA_sampling_interval;
        private System.Windows.Forms.Label label_SSA_sampling_interval;
        private System.Windows.Forms.Button button_SSA_default_settings;
        private System.Windows.Forms.Button button_calculate_SSA;
        private System.Windows.Forms.TextBox textBox_progress_text;
        private System.Windows.Forms.DataGridView dataGridView_progress;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Interpolate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ACF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FourierAnalysis;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MEM;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SSA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn EOFAnalysis;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RegressionandCorrelation;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ARmodeling;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Project;
        private System.Windows.Forms.Label label_latestprogress;
        private CCombobox Combobox_selecteddataseries;
    }
}
