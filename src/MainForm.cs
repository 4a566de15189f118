using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    /// <summary>
    /// Main window. It holds the serial link to the sensor modules, reads their readings, keeps
    /// the state that the other forms share through its static members, and opens the Smart 2D
    /// Bubble, VibroMeter and Factory Reset tools.
    /// </summary>
    public partial class MainForm : Form
    {
        // How the modules are wired; SerialInitialization sets both as opposites. A control box
        // is the default, as for USB and Bluetooth.
        public static bool direct_from_sensor = false;
        public static bool direct_from_controlbox = true;

        // Set by the first reading of each sensor.
        public static bool sensor1_connected, sensor2_connected, sensor3_connected, sensor4_connected;

        public static bool alt_zero_dual_on = false;

        // Display unit of DualbubbleForm; exactly one is true.
        public static bool unit_degree = true, unit_mm = false, unit_inch = false, unit_arcsec = false;

        // Alternate-zero reference of each sensor.
        public static AltZeroReference sensor1 = new AltZeroReference();
        public static AltZeroReference sensor2 = new AltZeroReference();
        public static AltZeroReference sensor3 = new AltZeroReference();
        public static AltZeroReference sensor4 = new AltZeroReference();

        // The open link to the sensors, shared with FactoryReset.
        public static SerialPort serial_port;

        // 1 USB, 2 RS232, 3 RS485, 5 Bluetooth.
        public int CommMode;
        public string Port_Name;

        private DualbubbleForm dualbubble;
        private VibroForm vibro;
        private string received = "";

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens Port_Name at 9600 baud, 8N1, as the link. A failure throws to the caller.
        /// </summary>
        public void serial_initialization()
        {
            SerialPort port = new SerialPort(Port_Name, 9600, Parity.None, 8, StopBits.One);
            port.Open();
            serial_port = port;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // RS232 and RS485 arrive with the port open. USB and Bluetooth both show up on the PC
            // as a serial port, so the first one listed is opened.
            if (serial_port == null || !serial_port.IsOpen)
            {
                string[] ports = SerialPort.GetPortNames();
                if (ports.Length == 0)
                {
                    MessageBox.Show("No serial port found. Please connect the sensor module(s).", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Port_Name = ports[0];
                    try
                    {
                        serial_initialization();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Unable to open " + Port_Name + ".", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            timer_read.Enabled = true;
        }

        /// <summary>
        /// Takes each complete line that has arrived on the link. DataReceived is not raised on
        /// every platform, so the port is polled.
        /// </summary>
        private void timer_read_Tick(object sender, EventArgs e)
        {
            if (serial_port == null || !serial_port.IsOpen || serial_port.BytesToRead <= 0)
                return;
            received += serial_port.ReadExisting();
            int end;
            while ((end = received.IndexOf('\n')) >= 0)
            {
                read_line(received.Substring(0, end).Trim());
                received = received.Substring(end + 1);
            }
        }

        /// <summary>
        /// A control box sends "sensor,raw X,raw Y" (sensor 1 to 4); a module wired straight to
        /// the PC sends "raw X,raw Y" as sensor 1. A line that does not parse is skipped.
        /// </summary>
        private void read_line(string line)
        {
            string[] fields = line.Split(',');
            int sensor = 1, x, y;
            int first = direct_from_sensor ? 0 : 1;
            if (fields.Length != first + 2
                || (first == 1 && !int.TryParse(fields[0], out sensor))
                || !int.TryParse(fields[first], out x)
                || !int.TryParse(fields[first + 1], out y))
                return;

            bool bubble_open = dualbubble != null && !dualbubble.IsDisposed;
            bool vibro_open = vibro != null && !vibro.IsDisposed;
            switch (sensor)
            {
                case 1:
                    sensor1_connected = true;
                    if (bubble_open) { dualbubble.AngleValue1_x = x; dualbubble.AngleValue1_y = y; }
                    if (vibro_open) vibro.ChildVibro_sensor1 = x;
                    break;
                case 2:
                    sensor2_connected = true;
                    if (bubble_open) { dualbubble.AngleValue2_x = x; dualbubble.AngleValue2_y = y; }
                    if (vibro_open) vibro.ChildVibro_sensor2 = x;
                    break;
                case 3:
                    sensor3_connected = true;
                    if (bubble_open) { dualbubble.AngleValue3_x = x; dualbubble.AngleValue3_y = y; }
                    if (vibro_open) vibro.ChildVibro_sensor3 = x;
                    break;
                case 4:
                    sensor4_connected = true;
                    if (bubble_open) { dualbubble.AngleValue4_x = x; dualbubble.AngleValue4_y = y; }
                    if (vibro_open) vibro.ChildVibro_sensor4 = x;
                    break;
            }
        }

        private void button_bubble_Click(object sender, EventArgs e)
        {
            if (dualbubble == null || dualbubble.IsDisposed)
                dualbubble = new DualbubbleForm();
            dualbubble.Show();
            dualbubble.Activate();
        }

        private void button_vibro_Click(object sender, EventArgs e)
        {
            if (vibro == null || vibro.IsDisposed)
                vibro = new VibroForm();
            vibro.Show();
            vibro.Activate();
        }

        private void button_reset_Click(object sender, EventArgs e)
        {
            new FactoryReset().Show();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer_read.Enabled = false;
            if (serial_port != null)
                serial_port.Close();
            // The start dialog only hid itself, so the program ends here.
            Application.Exit();
        }
    }

    /// <summary>
    /// Alternate-zero reference of one sensor, in degrees.
    /// </summary>
    public class AltZeroReference
    {
        public double alt_value_x;
        public double alt_value_y;
    }
}
