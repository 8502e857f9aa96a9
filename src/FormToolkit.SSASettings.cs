/*
 * Manages the SSA settings controls on the main form. The method combobox enables the
 * covariance-method choice only for covariance eigenanalysis, and a defaults button resets the
 * text boxes. The window length and sampling interval boxes parse their text into integer fields.
 * Other non-integer text gets a message and is cleared.
 */
using System;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public partial class FormToolkit : Form
    {

        private void comboBox_SSA_method_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This reads the field selected_SSA_method, not the combobox's current item.
            if (selected_SSA_method == "Eigenanalysis of covariance matrix")
            {
                comboBox_SSA_covariance_method.Enabled = true;
            }
            else
            {
                comboBox_SSA_covariance_method.Enabled = false;
            }

        }

        private void button_SSA_default_settings_Click(object sender, EventArgs e)
        {
            // When the text changes, this raises textBox_SSA_sampling_interval_TextChanged, which
            // stores 1 in SSA_sampling_interval.
            textBox_SSA_sampling_interval.Text = "1";
            // The default window length comes from get_SSA_window_length, not from a fixed number.
            get_SSA_window_length();
            textBox_selectTEOF.Text = "1";
            textBox_selectTPC.Text = "1";
        }

        private void textBox_SSA_windowlength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box keeps the previous window length, because the exception for empty
                // text is swallowed.
                SSA_window_length = Convert.ToInt32(textBox_SSA_windowlength.Text);

            }
            catch
            {
                if (textBox_SSA_windowlength.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    // Clearing raises TextChanged again with empty text, which passes silently, so
                    // the field keeps its last valid value.
                    textBox_SSA_windowlength.Clear();
                }
            }
        }


        private void textBox_SSA_sampling_interval_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 rejects decimal text such as "1.5", which leads to the message
                // below.
                SSA_sampling_interval = Convert.ToInt32(textBox_SSA_sampling_interval.Text);

            }
            catch
            {
                if (textBox_SSA_sampling_interval.Text != "")
                {
                    MessageBox.Show("Please enter an integer");
                    textBox_SSA_sampling_interval.Clear();
                }
            }
        }
    }
}
