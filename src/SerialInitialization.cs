/*
 * Runs a startup dialog that asks whether the sensor modules are connected through the control
 * box, records the answer in two static flags on MainForm, and fills a drop-down with the serial
 * port names found on the machine. On Select, a new MainForm gets the chosen port name and opens
 * its serial link. After that, this dialog closes and the main form is shown. Port_Name must be
 * set before serial_initialization is called.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    public partial class SerialInitialization : Form
    {
        MainForm main = new MainForm();

        public SerialInitialization()
        {
            InitializeComponent();
        }

        private void SerialInitialization_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            from_sensor_or_controlbox();
        }

        private void from_sensor_or_controlbox()
        {
            if (MessageBox.Show("Is(Are) the sensor module(s) connected with control box?", "Sensor Module Connection",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // A No answer means data comes straight from the sensor, and the two flags are
                // always set as opposites.
                MainForm.direct_from_sensor = true;
                MainForm.direct_from_controlbox = false;
            }
            else
            {
                MainForm.direct_from_sensor = false;
                MainForm.direct_from_controlbox = true;
            }
            get_com_port_name();
        }

        private void get_com_port_name()
        {
            // Names are added once, during Load, so ports attached later only appear after the
            // dialog is reopened.
            String[] ports = SerialPort.GetPortNames();

            int counter = ports.Count();

            for (int i = 0; i < counter; i++)
            {
                comboBox_COMPort_list.Items.Add(ports[i]);
            }
        }

        private void Button_Open_COMPort_Click(object sender, EventArgs e)
        {

            // call for serial port initialization
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Each click builds a fresh MainForm, replacing the one created along with this
                // dialog.
                main = new MainForm();
                // With nothing selected, SelectedItem is null and ToString throws, so the catch
                // below shows the selection prompt instead of opening a port; it also reports any
                // serial_initialization failure as this same prompt.
                main.Port_Name = comboBox_COMPort_list.SelectedItem.ToString();
                main.serial_initialization();
                this.Close();
                main.Show();
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Please select the COM Port.");
            }

        }

    }


}
