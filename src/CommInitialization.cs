/*
 * Startup dialog that asks which link to use and opens the next window for it. The constructor
 * fills the list with four modes; Select accepts only a listed entry, hides this dialog, and shows
 * either a new MainForm (USB, Bluetooth) or a SerialInitialization window (RS232, RS485), storing
 * the numeric mode on that MainForm.
 */
using System;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    public partial class CommInitialization : Form
    {
        /// <summary>
        /// Replaced by fresh instances on each valid Select, so each click opens new windows.
        /// </summary>
        MainForm mainform = new MainForm();
        SerialInitialization serial_init = new SerialInitialization();
        CountrySetting country = new CountrySetting();

        private int mode;

        public CommInitialization()
        {
            InitializeComponent();
            // These strings must match the literals compared in button_select_Click exactly, or no
            // branch runs.
            comboBox_comm.Items.Add("USB (CONTROL BOX)");
            comboBox_comm.Items.Add("RS232");
            comboBox_comm.Items.Add("RS485");
            comboBox_comm.Items.Add("Bluetooth");         
        }

        public int CommMode
        {
            get { return mode; }
        }

        private void button_select_Click(object sender, EventArgs e)
        {
            // The designer sets the placeholder "Communication Mode" as the initial Text; it, or any
            // text typed over the list, is no mode.
            if (!comboBox_comm.Items.Contains(comboBox_comm.Text))       
            {
                MessageBox.Show("Please select the communication mode!!", "LorviNia® DWL5800XY PC SYNC Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // Hidden rather than closed: this is the form passed to Application.Run, so
                // closing it would end the application.
                this.Visible = false;
                mainform = new MainForm();
                serial_init = new SerialInitialization();

                if (comboBox_comm.Text.Equals("USB (CONTROL BOX)"))              //USB
                {
                    // Mode codes set here: USB 1, RS232 2, RS485 3, Bluetooth 5.
                    mainform.CommMode = 1;
                    mainform.Show();
                }
                else if (comboBox_comm.Text.Equals("RS232"))                    //RS232
                {
                    mainform.CommMode = 2;
                    // The MainForm given code 2 is not shown on this path; the serial window opens
                    // instead.
                    serial_init.Show();
                }
                else if (comboBox_comm.Text.Equals("RS485"))                    //RS485
                {
                    mainform.CommMode = 3;
                    serial_init.Show();
                }
                else if (comboBox_comm.Text.Equals("Bluetooth"))                    //BLUETOOTH
                {
                    mainform.CommMode = 5;
                    mainform.Show();
                }
            }
        }
    }
}
