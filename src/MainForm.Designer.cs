namespace DWL5000_Graphical_Display
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.button_bubble = new System.Windows.Forms.Button();
            this.button_vibro = new System.Windows.Forms.Button();
            this.button_reset = new System.Windows.Forms.Button();
            this.timer_read = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // button_bubble
            // 
            this.button_bubble.Location = new System.Drawing.Point(20, 20);
            this.button_bubble.Name = "button_bubble";
            this.button_bubble.Size = new System.Drawing.Size(140, 40);
            this.button_bubble.TabIndex = 0;
            this.button_bubble.Text = "Smart 2D Bubble";
            this.button_bubble.UseVisualStyleBackColor = true;
            this.button_bubble.Click += new System.EventHandler(this.button_bubble_Click);
            // 
            // button_vibro
            // 
            this.button_vibro.Location = new System.Drawing.Point(170, 20);
            this.button_vibro.Name = "button_vibro";
            this.button_vibro.Size = new System.Drawing.Size(140, 40);
            this.button_vibro.TabIndex = 1;
            this.button_vibro.Text = "VibroMeter";
            this.button_vibro.UseVisualStyleBackColor = true;
            this.button_vibro.Click += new System.EventHandler(this.button_vibro_Click);
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(320, 20);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(140, 40);
            this.button_reset.TabIndex = 2;
            this.button_reset.Text = "Factory Reset";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // timer_read
            // 
            this.timer_read.Interval = 50;
            this.timer_read.Tick += new System.EventHandler(this.timer_read_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(480, 80);
            this.Controls.Add(this.button_bubble);
            this.Controls.Add(this.button_vibro);
            this.Controls.Add(this.button_reset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorviNia® DWL5800XY PC SYNC Professional";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_bubble;
        private System.Windows.Forms.Button button_vibro;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Timer timer_read;
    }
}
