using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Drawing;
using System.Linq;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Mime;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Microsoft.VisualBasic.PowerPacks;

namespace DWL5000_Graphical_Display
{
    /// <summary>
    /// Start-up dialog that records how the sensors are wired, lists the serial ports and hands the
    /// chosen port to a new MainForm.
    /// </summary>
    public class SerialInitialization : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBox_COMPort_list;
        private System.Windows.Forms.Button Button_Open_COMPort;
        private System.Windows.Forms.Label label_CommunicationList;

        MainForm main = new MainForm();

        public SerialInitialization()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialInitialization));
            this.comboBox_COMPort_list = new System.Windows.Forms.ComboBox();
            this.Button_Open_COMPort = new System.Windows.Forms.Button();
            this.label_CommunicationList = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBox_COMPort_list
            // 
            this.comboBox_COMPort_list.FormattingEnabled = true;
            this.comboBox_COMPort_list.Location = new System.Drawing.Point(56, 42);
            this.comboBox_COMPort_list.Name = "comboBox_COMPort_list";
            this.comboBox_COMPort_list.Size = new System.Drawing.Size(91, 21);
            this.comboBox_COMPort_list.TabIndex = 3;
            this.comboBox_COMPort_list.Text = "COM port";
            // 
            // Button_Open_COMPort
            // 
            this.Button_Open_COMPort.BackColor = System.Drawing.Color.LightGreen;
            this.Button_Open_COMPort.Location = new System.Drawing.Point(203, 44);
            this.Button_Open_COMPort.Name = "Button_Open_COMPort";
            this.Button_Open_COMPort.Size = new System.Drawing.Size(75, 21);
            this.Button_Open_COMPort.TabIndex = 2;
            this.Button_Open_COMPort.Text = "Select";
            this.Button_Open_COMPort.UseVisualStyleBackColor = false;
            this.Button_Open_COMPort.Click += new System.EventHandler(this.Button_Open_COMPort_Click);
            // 
            // label_CommunicationList
            // 
            this.label_CommunicationList.AutoSize = true;
            this.label_CommunicationList.Location = new System.Drawing.Point(55, 20);
            this.label_CommunicationList.Name = "label_CommunicationList";
            this.label_CommunicationList.Size = new System.Drawing.Size(139, 13);
            this.label_CommunicationList.TabIndex = 4;
            this.label_CommunicationList.Text = "Please select the COM port:";
            // 
            // SerialInitialization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(330, 90);
            this.Controls.Add(this.label_CommunicationList);
            this.Controls.Add(this.comboBox_COMPort_list);
            this.Controls.Add(this.Button_Open_COMPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialInitialization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorviNia® DWL5000XY PC SYNC Professional";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SerialInitialization_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
       
        #region Initialization

        private void SerialInitialization_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // Load runs before the dialog is first shown, so the wiring question appears before
            // the port list.
            from_sensor_or_controlbox();

        }
        private void from_sensor_or_controlbox()
        {
            DialogResult sensor_or_controlbox;

            sensor_or_controlbox = MessageBox.Show("Is(Are) the sensor module(s) connected with control box?",
                                                       "Sensor Module Connection", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only an explicit No means direct sensor wiring; the two static flags are always set
            // as opposites.
            if (sensor_or_controlbox == DialogResult.No)
            {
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
            // An empty array leaves the list empty, and Select then only shows the prompt.
            string[] portnames = System.IO.Ports.SerialPort.GetPortNames();
            int n = portnames.Count();
            SerialInitialization form = new SerialInitialization();  
            for (int i = 0; i < n; i++)
                comboBox_COMPort_list.Items.Add(portnames[i]);
        }

        #endregion

        #region Combobox control

        private void Button_Open_COMPort_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                main = new MainForm();
                // With nothing selected, SelectedItem is null and ToString throws; the catch also
                // reports any serial_initialization failure as this same prompt.
                main.Port_Name = comboBox_COMPort_list.SelectedItem.ToString();
                main.serial_initialization();
                this.Close();
                main.Show();

            }
            catch 
            {
                MessageBox.Show("Please select the COM Port.");
            }
        }

        #endregion
    }
}
