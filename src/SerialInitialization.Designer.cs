using System;

namespace DWL5000_Graphical_Display
{
    partial class SerialInitialization
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.Text = "LorviNia® DWL5800XY PC SYNC Professional";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SerialInitialization_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ComboBox comboBox_COMPort_list;
        private System.Windows.Forms.Button Button_Open_COMPort;
        private System.Windows.Forms.Label label_CommunicationList;

    }

}
