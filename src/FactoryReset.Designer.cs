namespace DWL5000_Graphical_Display
{
    partial class FactoryReset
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
            this.components = new System.ComponentModel.Container();
            this.button_close = new System.Windows.Forms.Button();
            this.progressBar_count = new System.Windows.Forms.ProgressBar();
            this.btn_proceed_reset = new System.Windows.Forms.Button();
            this.label_status = new System.Windows.Forms.Label();
            this.timer_reset_count = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(503, 298);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(151, 36);
            this.button_close.TabIndex = 18;
            this.button_close.Text = "Exit";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // progressBar_count
            // 
            this.progressBar_count.Location = new System.Drawing.Point(58, 224);
            this.progressBar_count.Name = "progressBar_count";
            this.progressBar_count.Size = new System.Drawing.Size(863, 23);
            this.progressBar_count.TabIndex = 17;
            // 
            // timer_reset_count
            // 
            this.timer_reset_count.Tick += new System.EventHandler(this.timer_count_Tick);
            // 
            // btn_proceed_reset
            // 
            this.btn_proceed_reset.Enabled = false;
            this.btn_proceed_reset.Location = new System.Drawing.Point(336, 298);
            this.btn_proceed_reset.Name = "btn_proceed_reset";
            this.btn_proceed_reset.Size = new System.Drawing.Size(151, 36);
            this.btn_proceed_reset.TabIndex = 16;
            this.btn_proceed_reset.Text = "Proceed";
            this.btn_proceed_reset.UseVisualStyleBackColor = true;
            this.btn_proceed_reset.Click += new System.EventHandler(this.btn_proceed_reset_Click);
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status.Location = new System.Drawing.Point(224, 148);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(531, 25);
            this.label_status.TabIndex = 15;
            this.label_status.Text = "This action will perform a factory reset to the sensor(s)";
            // 
            // FactoryReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 482);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.progressBar_count);
            this.Controls.Add(this.btn_proceed_reset);
            this.Controls.Add(this.label_status);
            this.Name = "FactoryReset";
            this.Text = "Sensor Factory Reset";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.ProgressBar progressBar_count;
        private System.Windows.Forms.Button btn_proceed_reset;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Timer timer_reset_count;
    }
}
