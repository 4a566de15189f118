/*
 * Event handlers for the form's absolute-level page. button6 stops timer_abs and returns the page
 * to its position-1 prompt, with a zeroed progress bar and an enabled START button. button7 then
 * records the start time, enables timer_abs and disables itself. Clicking the sensor label
 * switches off all four abs readings and zeroes their offsets, with a hand cursor while hovering.
 */
using System;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    public partial class DualbubbleForm : Form
    {
        private void button6_Click(object sender, EventArgs e)
        {
            // Stopping the timer first halts any run that button7 started before the controls are
            // reset.
            timer_abs.Enabled = false;

            groupBox3.Visible = false;
            pictureBox13.Visible = true;
            pictureBox12.Visible = false;

            progressBar1.Value = 0;
            label39.Text =
                "Position 1: Please place the device as shown in following picture. Press button to start...";
            button7.Text = "START";
            button7.Enabled = true;
            // Cleared along with the position-1 prompt, so the sequence starts over.
            get_front_done = false;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            // start is stamped before the timer runs, and disabling button7 prevents a restart
            // mid-run.
            start = DateTime.Now;
            timer_abs.Enabled = true;
            button7.Enabled = false;
        }

        private void label_abs_sensor_Click(object sender, EventArgs e)
        {
            abs1_on = false;
            abs_meter_value1_offset_x = 0.0f;
            abs_meter_value1_offset_y = 0.0f;
            abs2_on = false;
            abs_meter_value2_offset_x = 0.0f;
            abs_meter_value2_offset_y = 0.0f;
            abs3_on = false;
            abs_meter_value3_offset_x = 0.0f;
            abs_meter_value3_offset_y = 0.0f;
            abs4_on = false;
            abs_meter_value4_offset_x = 0.0f;
            abs_meter_value4_offset_y = 0.0f;
        }

        private void label_abs_sensor_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_abs_sensor_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created none. base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
