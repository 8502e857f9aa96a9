/*
 * Dialog for choosing one series to add to a series plot. The first combobox lists SiteID values
 * from the sites table. Choosing one sets dataseriesname and rebuilds the second list from every
 * processing table whose ID column equals that name. Pressing Add series copies the second
 * combobox's text to the owning plot form's get_addseries_string and closes the dialog. The
 * designer code that builds the controls and wires their events sits in this same class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Climate_toolkit
{
    public partial class Form_select_series : Form
    {
        //********************************  VARIABLES ***************************************************
        //
        private Cdatamaster datamaster;
        /// <summary>
        /// form_series_plot is the form that receives the choice when Add series is pressed.
        /// </summary>
        private FormToolkit formtoolkit;
        private Form_series_plot form_series_plot;
        private string dataseriesname;
        /// <summary>
        /// selectedseries tracks the second combobox, but the value handed back is read from the
        /// combobox text directly.
        /// </summary>
        private string selectedseries;
    
        //********************************  INITIALIZE VARIABLES ***************************************************
        //initializing add-in form
        //
        public Form_select_series(Cdatamaster datamasterToUse,string dataseriesnameToUse, Form_series_plot form_series_plot_ToUse, FormToolkit formtoolkitToUse)
        {

            //
            //drawing form
            //
            InitializeComponent();

            //
            //loading input objects
            //
            datamaster = datamasterToUse;
            dataseriesname = dataseriesnameToUse;
            formtoolkit = formtoolkitToUse;
            form_series_plot = form_series_plot_ToUse;
             
            //
            //initial drawing based on input
            //

            fill_combobox_with_datatablenames_dataseriesname();
            // The starting name is set both as selected text and as text, so it appears before the
            // user picks anything.
            comboBox_dataseriesname.SelectedText = dataseriesname.ToString();
            comboBox_dataseriesname.Text = dataseriesname;

            // The series list is built only after dataseriesname is set, because its filter
            // compares each row against that field.
            fill_combobox_with_datatablenames_seriesnames();
            comboBox_selectseries.SelectedText = dataseriesname.ToString();
            comboBox_selectseries.Text = dataseriesname;
             

        }

        //********************************  METHODS ***************************************************
        //
        private void fill_combobox_with_datatablenames_dataseriesname()
        {
            comboBox_dataseriesname.Items.Clear();
            foreach (DataRow dr in datamaster.Tables["sites"].Rows)
            {
                comboBox_dataseriesname.Items.Add(dr["SiteID"].ToString());
 
            }

        }

        /// <summary>
        /// Gathers candidate series for the current dataseriesname in a fixed order. The site's own
        /// ID comes first, then the outputs of Interpolation, Standardize, CumulativeDeparture,
        /// Differencing, CurveFitting and SSA_vectors rows with a matching ID. Duplicates are not
        /// removed.
        /// </summary>
        private void fill_combobox_with_datatablenames_seriesnames()
        {

            comboBox_selectseries.Items.Clear();
  
            // DataTableCollection's name lookup ignores case when only one table matches, so
            // "Sites" resolves to the table other code reads as "sites".
            foreach (DataRow dr in datamaster.Tables["Sites"].Rows)
            {
                if (dr["ID"].ToString() == this.dataseriesname)
                {
                    comboBox_selectseries.Items.Add(dr["ID"].ToString());
                }
            }
            // Each processing table named here must exist in datamaster, because the name indexer
            // returns null for a missing table and the loop would then fail.
            foreach (DataRow dr in datamaster.Tables["Interpolation"].Rows)
            {
                if (dr["ID"].ToString() == this.dataseriesname)
                {
                    comboBox_selectseries.Items.Add(dr["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow dr in datamaster.Tables["Standardize"].Rows)
            {
                if (dr["ID"].ToString() == this.dataseriesname)
                {
                    comboBox_selectseries.Items.Add(dr["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow dr in datamaster.Tables["CumulativeDeparture"].Rows)
            {
                if (dr["ID"].ToString() == this.dataseriesname)
                {
                    comboBox_selectseries.Items.Add(dr["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow dr in datamaster.Tables["Differencing"].Rows)
            {
                if (dr["ID"].ToString() == this.dataseriesname)
                {
                    comboBox_selectseries.Items.Add(dr["Seriesnameout"].ToString());
                }
            }
            foreach (DataRow dr in datamaster.Tables["CurveFitting"].Rows)
            {
                if (dr["ID"].ToString() == this.dataseriesname)
                {
                    // A curve-fitting row contributes two entries, the residuals first and then
                    // the fitted curve.
                    comboBox_selectseries.Items.Add(dr["Residualsnameout"].ToString());
                    comboBox_selectseries.Items.Add(dr["Curvenameout"].ToString());
                }
            }

            foreach (DataRow dr in datamaster.Tables["SSA_vectors"].Rows)
            {
                if (dr["ID"].ToString() == this.dataseriesname)
                {
                    comboBox_selectseries.Items.Add(dr["RCnameoutVector"].ToString());
                }
            }

 
        }


        //********************************  COMBOBOXES  ***************************************************
        //
        //Method WHENEVER INDEX CHANGES
        //
        private void comboBox_dataseriesname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new name is taken from the combobox text and the series list is rebuilt to match
            // it.
            dataseriesname = comboBox_dataseriesname.Text;
            fill_combobox_with_datatablenames_seriesnames();
        }


        //
        //Method WHENEVER INDEX CHANGES
        //
        private void comboBox_selectseries_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedseries = comboBox_selectseries.Text;
        }

        /// <summary>
        /// Returns whatever the series combobox shows, including text typed without selecting an
        /// item.
        /// </summary>
        public string seriestoadd
        {
            get
            {
                return this.comboBox_selectseries.Text;
            }
        }


        //********************************  BUTTONS ***************************************************
        //
        //Method when add series PRESSED
        //
        private void button_add_series_Click(object sender, EventArgs e)
        {
            // The choice is handed to the plot form before Close, so the plot form already has it
            // when this dialog closes.
            form_series_plot.get_addseries_string = seriestoadd;
            this.Close();
        }

        //********************************  DESIGNER ***************************************************
        //
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the two comboboxes, their labels and the button, and wires both
        /// SelectedIndexChanged handlers and the button's Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_select_series));
            this.button_add_series = new System.Windows.Forms.Button();
            this.comboBox_selectseries = new System.Windows.Forms.ComboBox();
            this.label_selectseries = new System.Windows.Forms.Label();
            this.label_dataseriesname = new System.Windows.Forms.Label();
            this.comboBox_dataseriesname = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // button_add_series
            // 
            this.button_add_series.Location = new System.Drawing.Point(394, 90);
            this.button_add_series.Name = "button_add_series";
            this.button_add_series.Size = new System.Drawing.Size(112, 23);
            this.button_add_series.TabIndex = 9;
            this.button_add_series.Text = "Add series";
            this.button_add_series.UseVisualStyleBackColor = true;
            this.button_add_series.Click += new System.EventHandler(this.button_add_series_Click);
            // 
            // comboBox_selectseries
            // 
            this.comboBox_selectseries.FormattingEnabled = true;
            this.comboBox_selectseries.Location = new System.Drawing.Point(137, 63);
            this.comboBox_selectseries.Name = "comboBox_selectseries";
            this.comboBox_selectseries.Size = new System.Drawing.Size(370, 21);
            this.comboBox_selectseries.TabIndex = 8;
            this.comboBox_selectseries.SelectedIndexChanged += new System.EventHandler(this.comboBox_selectseries_SelectedIndexChanged);
            // 
            // label_selectseries
            // 
            this.label_selectseries.AutoSize = true;
            this.label_selectseries.Location = new System.Drawing.Point(12, 65);
            this.label_selectseries.Name = "label_selectseries";
            this.label_selectseries.Size = new System.Drawing.Size(69, 13);
            this.label_selectseries.TabIndex = 7;
            this.label_selectseries.Text = "Select Series";
            // 
            // label_dataseriesname
            // 
            this.label_dataseriesname.AutoSize = true;
            this.label_dataseriesname.Location = new System.Drawing.Point(12, 32);
            this.label_dataseriesname.Name = "label_dataseriesname";
            this.label_dataseriesname.Size = new System.Drawing.Size(93, 13);
            this.label_dataseriesname.TabIndex = 6;
            this.label_dataseriesname.Text = "Data Series Name";
            // 
            // comboBox_dataseriesname
            // 
            this.comboBox_dataseriesname.FormattingEnabled = true;
            this.comboBox_dataseriesname.Location = new System.Drawing.Point(136, 29);
            this.comboBox_dataseriesname.Name = "comboBox_dataseriesname";
            this.comboBox_dataseriesname.Size = new System.Drawing.Size(370, 21);
            this.comboBox_dataseriesname.TabIndex = 5;
            this.comboBox_dataseriesname.SelectedIndexChanged += new System.EventHandler(this.comboBox_dataseriesname_SelectedIndexChanged);
            // 
            // Form_select_series
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 143);
            this.Controls.Add(this.button_add_series);
            this.Controls.Add(this.comboBox_selectseries);
            this.Controls.Add(this.label_selectseries);
            this.Controls.Add(this.label_dataseriesname);
            this.Controls.Add(this.comboBox_dataseriesname);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_select_series";
            this.Text = "Select series";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_add_series;
        private System.Windows.Forms.ComboBox comboBox_selectseries;
        private System.Windows.Forms.Label label_selectseries;
        private System.Windows.Forms.Label label_dataseriesname;
        private System.Windows.Forms.ComboBox comboBox_dataseriesname;

    }


}
