using System;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    public partial class FactoryReset : Form
    {

        public bool reset_on = true;
        const int max_timer_count = 35;   // this variable is in order to adjust to the timer 2 for reset operation.
        const int progressbar_divider = 3;       //set the progress bar divider

        MainForm main = new MainForm();

        int button_click_counter = 0;
        int reset_count = 0;

        public bool reset_step_done = false;
        public bool reset_entered = false;
        DateTime start;
        TimeSpan diff;

        public FactoryReset()
        {
            InitializeComponent();

            // Proceed is enabled only when at least one of the four static sensor flags is set.
            // They are read once here, so a sensor that connects later leaves the button disabled
            // until the dialog is created again.
            if(MainForm.sensor1_connected || MainForm.sensor2_connected || MainForm.sensor3_connected || MainForm.sensor4_connected)
            {
                btn_proceed_reset.Enabled = true;
            }
            else
            {
                btn_proceed_reset.Enabled = false;
            }
        }//end of FactoryReset

        private void Calibration_Load(object sender, EventArgs e)
        {
            
        }//end of calibration_load

        private void btn_proceed_reset_Click(object sender, EventArgs e)
        {
            button_click_counter = button_click_counter + 1;

            timer_reset_count.Enabled = true; //to start the reset count
            // Each click takes a new start time, so pressing again restarts the measured interval
            // while the click counter keeps growing.
            start = System.DateTime.Now;
          
        }//end of btn_proceed_reset_Click

        /// <summary>
        /// The first tick sends the reset to the sensors over MainForm's link; the ticks then move
        /// the bar up to max_timer_count, after which the reset is reported done.
        /// </summary>
        private void timer_count_Tick(object sender, EventArgs e)
        {
            if (reset_on && !reset_entered)
            {
                MainForm.serial_port.WriteLine("RESET");
                reset_entered = true;
                label_status.Text = "Resetting the sensor(s)...";
            }
            reset_count = reset_count + 1;
            progressBar_count.Value = Math.Min(progressBar_count.Maximum, progressBar_count.Value + progressbar_divider);
            if (reset_count >= max_timer_count)
            {
                timer_reset_count.Enabled = false;
                reset_on = false;
                reset_step_done = true;
                label_status.Text = "The factory reset of the sensor(s) is done.";
            }
        }//end of timer_count_Tick

        private void button_selectsensor_Click(object sender, EventArgs e)
        {

        }//end of button_selectsensor_Click

        private void Reset_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is closing already; calling Close here would raise this event again.
            e.Cancel = false;
        }//end of Reset_FormClosing

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }//end of button_close_Click
    }//end of partial class
}//end of namespace
