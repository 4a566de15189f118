using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    /// <summary>
    /// Start-up dialog that picks the connection mode, then opens MainForm for USB or Bluetooth and
    /// SerialInitialization for RS232 or RS485.
    /// </summary>
    public class CommInitialization : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_CommunicationList;
        private System.Windows.Forms.Button button_select;
        private System.Windows.Forms.ComboBox comboBox_commode;
        private System.Windows.Forms.ComboBox comboBox_comm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommInitialization));
            this.label_CommunicationList = new System.Windows.Forms.Label();
            this.button_select = new System.Windows.Forms.Button();
            this.comboBox_comm = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_CommunicationList
            // 
            this.label_CommunicationList.AutoSize = true;
            this.label_CommunicationList.Location = new System.Drawing.Point(51, 20);
            this.label_CommunicationList.Name = "label_CommunicationList";
            this.label_CommunicationList.Size = new System.Drawing.Size(194, 13);
            this.label_CommunicationList.TabIndex = 2;
            this.label_CommunicationList.Text = "Please select the communication mode:";
            // 
            // button_select
            // 
            this.button_select.BackColor = System.Drawing.Color.LightGreen;
            this.button_select.Location = new System.Drawing.Point(202, 40);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(75, 23);
            this.button_select.TabIndex = 1;
            this.button_select.Text = "Select";
            this.button_select.UseVisualStyleBackColor = false;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // comboBox_comm
            // 
            this.comboBox_comm.FormattingEnabled = true;
            this.comboBox_comm.Location = new System.Drawing.Point(54, 40);
            this.comboBox_comm.Name = "comboBox_comm";
            this.comboBox_comm.Size = new System.Drawing.Size(142, 21);
            this.comboBox_comm.TabIndex = 4;
            this.comboBox_comm.Text = "Communication Mode";
            // 
            // CommInitialization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(330, 90);
            this.Controls.Add(this.comboBox_comm);
            this.Controls.Add(this.label_CommunicationList);
            this.Controls.Add(this.button_select);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommInitialization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorviNia® DWL5000XY PC SYNC Professional";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Functions 
        public CommInitialization()
        {
            InitializeComponent();
            // These strings must match the case-sensitive comparisons in button_select_Click
            // exactly.
            comboBox_comm.Items.Add("USB");
            comboBox_comm.Items.Add("RS232");
            comboBox_comm.Items.Add("RS485");
            comboBox_comm.Items.Add("Bluetooth");
        }

        private MainForm mainform = new MainForm();
        private SerialInitialization serial_init = new SerialInitialization();
        private void button_select_Click(object sender, EventArgs e)
        {
            // The placeholder text set in InitializeComponent counts as no choice made, so both
            // strings must stay identical.
            if (comboBox_comm.Text.Equals("Communication Mode"))
            {
                MessageBox.Show("Please select the communication mode!!", "LorviNia® DWL5000XY PC SYNC Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // New instances on every click, because a form closed after an earlier click is
            // disposed and cannot be shown again.
            mainform = new MainForm();
            serial_init = new SerialInitialization();
            // Hidden rather than closed, so this dialog stays alive behind the window opened next.
            this.Visible = false;
            if (comboBox_comm.Text.Equals("USB"))
            {
                mainform.Commode = 1;
                mainform.Show();
            }
            else if (comboBox_comm.Text.Equals("RS232"))
            {
                mainform.Commode = 2;
                serial_init.Show();
            }
            else if (comboBox_comm.Text.Equals("RS485"))
            {
                mainform.Commode = 3;
                serial_init.Show();
            }
            else if (comboBox_comm.Text.Equals("Bluetooth"))
            {
                mainform.Commode = 5;
                mainform.Show();
            }
        }

        #endregion

    }
}
