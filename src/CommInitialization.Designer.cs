namespace DWL5000_Graphical_Display
{
    partial class CommInitialization
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label_CommunicationList;

        private System.Windows.Forms.Button button_select;

        private System.Windows.Forms.ComboBox comboBox_commode;

        private System.Windows.Forms.CheckBox checkBox1;

        private System.Windows.Forms.ComboBox comboBox_comm;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommInitialization));
            this.label_CommunicationList = new System.Windows.Forms.Label();
            this.button_select = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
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
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(61, 80);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(194, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Set as default communication mode";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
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
            this.ClientSize = new System.Drawing.Size(330, 109);
            this.Controls.Add(this.comboBox_comm);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label_CommunicationList);
            this.Controls.Add(this.button_select);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommInitialization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorviNia® DWL5800XY PC SYNC Professional";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
