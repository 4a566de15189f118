namespace DWL5000_Graphical_Display
{
    public partial class DualbubbleForm: System.Windows.Forms.Form
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DualbubbleForm));
            bubble = new System.Windows.Forms.Timer(components);
            Anglewave = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            xAxis1 = new NationalInstruments.UI.XAxis();
            yAxis1 = new NationalInstruments.UI.YAxis();
            waveformPlot2 = new NationalInstruments.UI.WaveformPlot();
            switch1 = new NationalInstruments.UI.WindowsForms.Switch();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            sampleinput = new System.Windows.Forms.NumericUpDown();
            durationinput = new System.Windows.Forms.NumericUpDown();
            groupBox1 = new System.Windows.Forms.GroupBox();
            comboBox1 = new System.Windows.Forms.ComboBox();
            button1 = new System.Windows.Forms.Button();
            button_save = new System.Windows.Forms.Button();
            button_start = new System.Windows.Forms.Button();
            button_stop = new System.Windows.Forms.Button();
            button_clear = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            atled = new NationalInstruments.UI.WindowsForms.Led();
            abs_timer = new System.Windows.Forms.Timer(components);
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            excel_vblock2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            label17 = new System.Windows.Forms.Label();
            comboBox2 = new System.Windows.Forms.ComboBox();
            label37 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            AngleYout = new System.Windows.Forms.Label();
            AngleXout = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            abs = new System.Windows.Forms.CheckBox();
            label16 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            alt = new System.Windows.Forms.CheckBox();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            AngleXoutmm2 = new System.Windows.Forms.Label();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            switchconv2 = new System.Windows.Forms.CheckBox();
            switchconv = new System.Windows.Forms.CheckBox();
            c1PictureBox2 = new C1.Win.C1Input.C1PictureBox();
            AngleXoutmm = new System.Windows.Forms.Label();
            c1PictureBox1 = new C1.Win.C1Input.C1PictureBox();
            panel3 = new System.Windows.Forms.Panel();
            label25 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            c1PictureBox4 = new C1.Win.C1Input.C1PictureBox();
            label14 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            c1PictureBox3 = new C1.Win.C1Input.C1PictureBox();
            label22 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            c1PictureBox6 = new C1.Win.C1Input.C1PictureBox();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            c1PictureBox5 = new C1.Win.C1Input.C1PictureBox();
            label30 = new System.Windows.Forms.Label();
            runlabel2 = new System.Windows.Forms.Label();
            runlabel = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            arrow1 = new System.Windows.Forms.PictureBox();
            label7 = new System.Windows.Forms.Label();
            arrow2 = new System.Windows.Forms.PictureBox();
            arrow4 = new System.Windows.Forms.PictureBox();
            arrow3 = new System.Windows.Forms.PictureBox();
            timer_update_sensor_connection = new System.Windows.Forms.Timer(components);
            led1 = new NationalInstruments.UI.WindowsForms.Led();
            groupBox3 = new System.Windows.Forms.GroupBox();
            button6 = new System.Windows.Forms.Button();
            pictureBox12 = new System.Windows.Forms.PictureBox();
            pictureBox13 = new System.Windows.Forms.PictureBox();
            button7 = new System.Windows.Forms.Button();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            label39 = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            timer_abs = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(Anglewave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(switch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sampleinput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(durationinput)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(atled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(excel_vblock2)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox1)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox11)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(arrow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(arrow2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(arrow4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(arrow3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(led1)).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox13)).BeginInit();
            SuspendLayout();
            // 
            // bubble
            // 
            bubble.Interval = 1;
            bubble.Tick += new System.EventHandler(bubble_Tick);
            // 
            // Anglewave
            // 
            Anglewave.InteractionMode = NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint | NationalInstruments.UI.GraphInteractionModes.PanX | NationalInstruments.UI.GraphInteractionModes.PanY | NationalInstruments.UI.GraphInteractionModes.DragCursor | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption | NationalInstruments.UI.GraphInteractionModes.EditRange;
            Anglewave.Location = new System.Drawing.Point(514, 39);
            Anglewave.Name = "Anglewave";
            Anglewave.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] { waveformPlot1, waveformPlot2 });
            Anglewave.Size = new System.Drawing.Size(453, 134);
            Anglewave.TabIndex = 45;
            Anglewave.XAxes.AddRange(new NationalInstruments.UI.XAxis[] { xAxis1 });
            Anglewave.YAxes.AddRange(new NationalInstruments.UI.YAxis[] { yAxis1 });
            // 
            // waveformPlot1
            // 
            waveformPlot1.HistoryCapacity = 100000;
            waveformPlot1.LineColor = System.Drawing.Color.Lime;
            waveformPlot1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            waveformPlot1.LineWidth = 2F;
            waveformPlot1.ToolTipsEnabled = true;
            waveformPlot1.XAxis = xAxis1;
            waveformPlot1.YAxis = yAxis1;
            // 
            // xAxis1
            // 
            xAxis1.Caption = "Time (Second)";
            xAxis1.MajorDivisions.GridVisible = true;
            xAxis1.MinorDivisions.GridVisible = true;
            xAxis1.Mode = NationalInstruments.UI.AxisMode.StripChart;
            xAxis1.Range = new NationalInstruments.UI.Range(0D, 120D);
            // 
            // yAxis1
            // 
            yAxis1.AutoMinorDivisionFrequency = 5;
            yAxis1.Caption = "Amplitude (°)";
            yAxis1.MajorDivisions.GridVisible = true;
            yAxis1.MinorDivisions.GridVisible = true;
            yAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            yAxis1.Range = new NationalInstruments.UI.Range(-5D, 5D);
            // 
            // waveformPlot2
            // 
            waveformPlot2.HistoryCapacity = 10000;
            waveformPlot2.LineColor = System.Drawing.Color.Red;
            waveformPlot2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            waveformPlot2.LineWidth = 2F;
            waveformPlot2.XAxis = xAxis1;
            waveformPlot2.YAxis = yAxis1;
            // 
            // switch1
            // 
            switch1.Location = new System.Drawing.Point(738, 434);
            switch1.Name = "switch1";
            switch1.OffColor = System.Drawing.Color.Lime;
            switch1.OnColor = System.Drawing.Color.Crimson;
            switch1.Size = new System.Drawing.Size(80, 60);
            switch1.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalSlide3D;
            switch1.TabIndex = 57;
            switch1.StateChanged += new NationalInstruments.UI.ActionEventHandler(switch1_StateChanged_1);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(230, 64);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(201, 13);
            label3.TabIndex = 55;
            label3.Text = "TIME DURATION PER CAPTURE:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(227, 16);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(153, 13);
            label2.TabIndex = 54;
            label2.Text = "NUMBER OF SAMPLE(S):";
            // 
            // sampleinput
            // 
            sampleinput.Location = new System.Drawing.Point(230, 32);
            sampleinput.Maximum = new decimal(new int[] { 54999, 0, 0, 0 });
            sampleinput.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            sampleinput.Name = "sampleinput";
            sampleinput.Size = new System.Drawing.Size(204, 20);
            sampleinput.TabIndex = 50;
            sampleinput.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // durationinput
            // 
            durationinput.Location = new System.Drawing.Point(233, 80);
            durationinput.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            durationinput.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            durationinput.Name = "durationinput";
            durationinput.Size = new System.Drawing.Size(201, 20);
            durationinput.TabIndex = 52;
            durationinput.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(comboBox1);
            groupBox1.Controls.Add(button1);
            groupBox1.Controls.Add(button_save);
            groupBox1.Controls.Add(button_start);
            groupBox1.Controls.Add(button_stop);
            groupBox1.Controls.Add(button_clear);
            groupBox1.Controls.Add(button3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(sampleinput);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(durationinput);
            groupBox1.Location = new System.Drawing.Point(514, 297);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(453, 123);
            groupBox1.TabIndex = 51;
            groupBox1.TabStop = false;
            groupBox1.Text = "CONTROL PANEL";
            // 
            // comboBox1
            // 
            comboBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(328, 100);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(106, 20);
            comboBox1.TabIndex = 69;
            comboBox1.Text = "Select the unit";
            comboBox1.TextChanged += new System.EventHandler(comboBox1_TextChanged);
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.Red;
            button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = System.Drawing.SystemColors.ButtonFace;
            button1.Location = new System.Drawing.Point(117, 53);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(105, 30);
            button1.TabIndex = 35;
            button1.Text = "EXIT";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // button_save
            // 
            button_save.Enabled = false;
            button_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_save.Location = new System.Drawing.Point(116, 20);
            button_save.Name = "button_save";
            button_save.Size = new System.Drawing.Size(105, 30);
            button_save.TabIndex = 31;
            button_save.Text = "SAVE";
            button_save.UseVisualStyleBackColor = true;
            button_save.Click += new System.EventHandler(button_save_Click_1);
            // 
            // button_start
            // 
            button_start.BackColor = System.Drawing.SystemColors.Control;
            button_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_start.Location = new System.Drawing.Point(6, 20);
            button_start.Name = "button_start";
            button_start.Size = new System.Drawing.Size(105, 30);
            button_start.TabIndex = 30;
            button_start.Text = "CAPTURE";
            button_start.UseVisualStyleBackColor = false;
            button_start.Click += new System.EventHandler(button_start_Click_1);
            // 
            // button_stop
            // 
            button_stop.Enabled = false;
            button_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_stop.Location = new System.Drawing.Point(6, 84);
            button_stop.Name = "button_stop";
            button_stop.Size = new System.Drawing.Size(105, 30);
            button_stop.TabIndex = 34;
            button_stop.Text = "STOP";
            button_stop.UseVisualStyleBackColor = true;
            button_stop.Click += new System.EventHandler(button_stop_Click_1);
            // 
            // button_clear
            // 
            button_clear.Enabled = false;
            button_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_clear.Location = new System.Drawing.Point(6, 52);
            button_clear.Name = "button_clear";
            button_clear.Size = new System.Drawing.Size(105, 30);
            button_clear.TabIndex = 32;
            button_clear.Text = "CLEAR";
            button_clear.UseVisualStyleBackColor = true;
            button_clear.Click += new System.EventHandler(button_clear_Click_1);
            // 
            // button3
            // 
            button3.Enabled = false;
            button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button3.Location = new System.Drawing.Point(117, 52);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(105, 30);
            button3.TabIndex = 33;
            button3.Text = "SETTING";
            button3.UseVisualStyleBackColor = true;
            button3.Visible = false;
            // 
            // atled
            // 
            atled.BlinkInterval = System.TimeSpan.Parse("00:00:00.2500000");
            atled.Caption = "Alternate Zero";
            atled.CaptionBackColor = System.Drawing.Color.Goldenrod;
            atled.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            atled.CaptionForeColor = System.Drawing.Color.Black;
            atled.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            atled.HoverInterval = System.TimeSpan.Parse("00:00:00.5000000");
            atled.InteractionMode = NationalInstruments.UI.BooleanInteractionMode.SwitchWhenPressed;
            atled.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            atled.Location = new System.Drawing.Point(548, 421);
            atled.Name = "atled";
            atled.OffColor = System.Drawing.Color.Goldenrod;
            atled.OnColor = System.Drawing.Color.Goldenrod;
            atled.Size = new System.Drawing.Size(77, 90);
            atled.TabIndex = 48;
            atled.Tag = "";
            atled.Click += new System.EventHandler(atled_Click);
            // 
            // abs_timer
            // 
            abs_timer.Interval = 50;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
            // 
            // excel_vblock2
            // 
            excel_vblock2.AllowAddNew = true;
            excel_vblock2.AllowDelete = true;
            excel_vblock2.ColumnInfo = resources.GetString("excel_vblock2.ColumnInfo");
            excel_vblock2.Location = new System.Drawing.Point(514, 179);
            excel_vblock2.Name = "excel_vblock2";
            excel_vblock2.Rows.Count = 56000;
            excel_vblock2.Rows.DefaultSize = 19;
            excel_vblock2.Rows.MaxSize = 55999;
            excel_vblock2.ShowCellLabels = true;
            excel_vblock2.Size = new System.Drawing.Size(453, 107);
            excel_vblock2.TabIndex = 91;
            excel_vblock2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Black;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new System.Drawing.Point(818, 454);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(110, 13);
            label17.TabIndex = 92;
            label17.Text = "Freeze / Unfreeze";
            // 
            // comboBox2
            // 
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new System.Drawing.Point(687, 8);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(70, 21);
            comboBox2.TabIndex = 93;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label37.ForeColor = System.Drawing.Color.Red;
            label37.Location = new System.Drawing.Point(514, 12);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(168, 13);
            label37.TabIndex = 94;
            label37.Text = "Select the sensor to display:";
            // 
            // button2
            // 
            button2.ForeColor = System.Drawing.Color.Red;
            button2.Location = new System.Drawing.Point(763, 8);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 95;
            button2.Text = "Select";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.SystemColors.Control;
            panel2.BackgroundImage = Properties.Resources.ballmeterbackground_0_to_1;
            panel2.Controls.Add(AngleYout);
            panel2.Controls.Add(AngleXout);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label13);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(label19);
            panel2.Controls.Add(abs);
            panel2.Controls.Add(label16);
            panel2.Controls.Add(label18);
            panel2.Controls.Add(label8);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(label15);
            panel2.Controls.Add(alt);
            panel2.Controls.Add(pictureBox6);
            panel2.Controls.Add(AngleXoutmm2);
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(pictureBox3);
            panel2.Controls.Add(pictureBox4);
            panel2.Controls.Add(pictureBox5);
            panel2.Controls.Add(switchconv2);
            panel2.Controls.Add(switchconv);
            panel2.Controls.Add(c1PictureBox2);
            panel2.Controls.Add(AngleXoutmm);
            panel2.Controls.Add(c1PictureBox1);
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(500, 505);
            panel2.TabIndex = 68;
            // 
            // AngleYout
            // 
            AngleYout.AutoSize = true;
            AngleYout.BackColor = System.Drawing.Color.Black;
            AngleYout.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AngleYout.ForeColor = System.Drawing.Color.Crimson;
            AngleYout.Location = new System.Drawing.Point(340, 20);
            AngleYout.Name = "AngleYout";
            AngleYout.Size = new System.Drawing.Size(59, 28);
            AngleYout.TabIndex = 49;
            AngleYout.Text = "0.00";
            AngleYout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // AngleXout
            // 
            AngleXout.AutoSize = true;
            AngleXout.BackColor = System.Drawing.Color.Black;
            AngleXout.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AngleXout.ForeColor = System.Drawing.Color.Lime;
            AngleXout.Location = new System.Drawing.Point(24, 20);
            AngleXout.Name = "AngleXout";
            AngleXout.Size = new System.Drawing.Size(59, 28);
            AngleXout.TabIndex = 48;
            AngleXout.Text = "0.00";
            AngleXout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(504, 185);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(96, 12);
            label5.TabIndex = 58;
            label5.Text = "FREEZE/UNFREEZE";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.Color.Black;
            label13.Location = new System.Drawing.Point(-1, 485);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(192, 19);
            label13.TabIndex = 84;
            label13.Text = "COPYRIGHT © Levelmark®";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Black;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.Lime;
            label6.Location = new System.Drawing.Point(115, 310);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(274, 50);
            label6.TabIndex = 44;
            label6.Text = "Over Range\r\nTurn Device to 2-Axis Position";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label6.Visible = false;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.Color.Crimson;
            label19.Location = new System.Drawing.Point(369, 56);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(81, 12);
            label19.TabIndex = 83;
            label19.Text = "Absolute Level On";
            toolTip1.SetToolTip(label19, "Click to quit Absolute Level Mode");
            label19.Visible = false;
            label19.Click += new System.EventHandler(label_abs_sensor_Click);
            label19.MouseLeave += new System.EventHandler(label_abs_sensor_MouseLeave);
            label19.MouseHover += new System.EventHandler(label_abs_sensor_MouseHover);
            // 
            // abs
            // 
            abs.AutoSize = true;
            abs.Location = new System.Drawing.Point(405, 440);
            abs.Name = "abs";
            abs.Size = new System.Drawing.Size(79, 17);
            abs.TabIndex = 77;
            abs.Text = "Abs Switch";
            abs.UseVisualStyleBackColor = true;
            abs.Visible = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Black;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.Color.Crimson;
            label16.Location = new System.Drawing.Point(354, 8);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(34, 12);
            label16.TabIndex = 81;
            label16.Text = "label16";
            label16.Visible = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.Color.Lime;
            label18.Location = new System.Drawing.Point(38, 56);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(81, 12);
            label18.TabIndex = 82;
            label18.Text = "Absolute Level On";
            toolTip1.SetToolTip(label18, "Click to quit Absolute Level Mode");
            label18.Visible = false;
            label18.Click += new System.EventHandler(label_abs_sensor_Click);
            label18.MouseLeave += new System.EventHandler(label_abs_sensor_MouseLeave);
            label18.MouseHover += new System.EventHandler(label_abs_sensor_MouseHover);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("DS-Digital", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(185, 284);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 16);
            label8.TabIndex = 43;
            label8.Text = "0.00";
            label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label8.Visible = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Black;
            label9.Font = new System.Drawing.Font("DS-Digital", 12F);
            label9.ForeColor = System.Drawing.Color.Lime;
            label9.Location = new System.Drawing.Point(287, 207);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(20, 16);
            label9.TabIndex = 42;
            label9.Text = "   ";
            label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Black;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.Color.Lime;
            label15.Location = new System.Drawing.Point(38, 8);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(34, 12);
            label15.TabIndex = 80;
            label15.Text = "label15";
            label15.Visible = false;
            // 
            // alt
            // 
            alt.AutoSize = true;
            alt.Location = new System.Drawing.Point(405, 417);
            alt.Name = "alt";
            alt.Size = new System.Drawing.Size(73, 17);
            alt.TabIndex = 76;
            alt.Text = "Alt Switch";
            alt.UseVisualStyleBackColor = true;
            alt.Visible = false;
            alt.CheckedChanged += new System.EventHandler(alt_CheckedChanged);
            // 
            // pictureBox6
            // 
            pictureBox6.BackColor = System.Drawing.Color.Transparent;
            pictureBox6.BackgroundImage = Properties.Resources.centerballv6;
            pictureBox6.Location = new System.Drawing.Point(218, 223);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(61, 60);
            pictureBox6.TabIndex = 7;
            pictureBox6.TabStop = false;
            // 
            // AngleXoutmm2
            // 
            AngleXoutmm2.AutoSize = true;
            AngleXoutmm2.BackColor = System.Drawing.Color.Black;
            AngleXoutmm2.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AngleXoutmm2.ForeColor = System.Drawing.Color.Crimson;
            AngleXoutmm2.Location = new System.Drawing.Point(340, 20);
            AngleXoutmm2.Name = "AngleXoutmm2";
            AngleXoutmm2.Size = new System.Drawing.Size(59, 28);
            AngleXoutmm2.TabIndex = 65;
            AngleXoutmm2.Text = "0.00";
            AngleXoutmm2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            AngleXoutmm2.Visible = false;
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackgroundImage = Properties.Resources.arrow;
            pictureBox2.Location = new System.Drawing.Point(2, 223);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(59, 60);
            pictureBox2.TabIndex = 4;
            pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = System.Drawing.Color.Transparent;
            pictureBox3.BackgroundImage = Properties.Resources.arrow2;
            pictureBox3.Location = new System.Drawing.Point(440, 223);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(59, 60);
            pictureBox3.TabIndex = 6;
            pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            pictureBox4.BackColor = System.Drawing.Color.Transparent;
            pictureBox4.BackgroundImage = Properties.Resources.arrow4;
            pictureBox4.Location = new System.Drawing.Point(220, 443);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(59, 60);
            pictureBox4.TabIndex = 5;
            pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.BackColor = System.Drawing.Color.Transparent;
            pictureBox5.BackgroundImage = Properties.Resources.arrow3;
            pictureBox5.Location = new System.Drawing.Point(220, 1);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(59, 60);
            pictureBox5.TabIndex = 3;
            pictureBox5.TabStop = false;
            // 
            // switchconv2
            // 
            switchconv2.AutoSize = true;
            switchconv2.Location = new System.Drawing.Point(405, 476);
            switchconv2.Name = "switchconv2";
            switchconv2.Size = new System.Drawing.Size(92, 17);
            switchconv2.TabIndex = 64;
            switchconv2.Text = "Switch-inch/ft";
            switchconv2.UseVisualStyleBackColor = true;
            switchconv2.Visible = false;
            switchconv2.CheckedChanged += new System.EventHandler(switchconv2_CheckedChanged);
            // 
            // switchconv
            // 
            switchconv.AutoSize = true;
            switchconv.Location = new System.Drawing.Point(403, 458);
            switchconv.Name = "switchconv";
            switchconv.Size = new System.Drawing.Size(94, 17);
            switchconv.TabIndex = 6;
            switchconv.Text = "Switch- mm/M";
            switchconv.UseVisualStyleBackColor = true;
            switchconv.Visible = false;
            switchconv.CheckedChanged += new System.EventHandler(switchconv_CheckedChanged);
            // 
            // c1PictureBox2
            // 
            c1PictureBox2.BackColor = System.Drawing.Color.Transparent;
            c1PictureBox2.BackgroundImage = Properties.Resources.unit_medium;
            c1PictureBox2.Location = new System.Drawing.Point(322, 4);
            c1PictureBox2.Name = "c1PictureBox2";
            c1PictureBox2.Size = new System.Drawing.Size(175, 53);
            c1PictureBox2.TabIndex = 47;
            c1PictureBox2.TabStop = false;
            // 
            // AngleXoutmm
            // 
            AngleXoutmm.AutoSize = true;
            AngleXoutmm.BackColor = System.Drawing.Color.Black;
            AngleXoutmm.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AngleXoutmm.ForeColor = System.Drawing.Color.Lime;
            AngleXoutmm.Location = new System.Drawing.Point(24, 20);
            AngleXoutmm.Name = "AngleXoutmm";
            AngleXoutmm.Size = new System.Drawing.Size(59, 28);
            AngleXoutmm.TabIndex = 63;
            AngleXoutmm.Text = "0.00";
            AngleXoutmm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // c1PictureBox1
            // 
            c1PictureBox1.BackColor = System.Drawing.Color.Transparent;
            c1PictureBox1.BackgroundImage = Properties.Resources.unit_medium;
            c1PictureBox1.Location = new System.Drawing.Point(5, 4);
            c1PictureBox1.Name = "c1PictureBox1";
            c1PictureBox1.Size = new System.Drawing.Size(176, 52);
            c1PictureBox1.TabIndex = 46;
            c1PictureBox1.TabStop = false;
            // 
            // panel3
            // 
            panel3.BackgroundImage = Properties.Resources.ballmeterbackground_0_to_1_new;
            panel3.Controls.Add(label25);
            panel3.Controls.Add(label21);
            panel3.Controls.Add(label34);
            panel3.Controls.Add(label33);
            panel3.Controls.Add(label23);
            panel3.Controls.Add(label24);
            panel3.Controls.Add(c1PictureBox4);
            panel3.Controls.Add(label14);
            panel3.Controls.Add(label20);
            panel3.Controls.Add(c1PictureBox3);
            panel3.Controls.Add(label22);
            panel3.Controls.Add(label4);
            panel3.Controls.Add(label11);
            panel3.Controls.Add(label12);
            panel3.Controls.Add(label10);
            panel3.Controls.Add(pictureBox7);
            panel3.Controls.Add(pictureBox8);
            panel3.Controls.Add(pictureBox9);
            panel3.Controls.Add(pictureBox10);
            panel3.Controls.Add(pictureBox11);
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(500, 505);
            panel3.TabIndex = 67;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = System.Drawing.Color.Black;
            label25.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.Color.Crimson;
            label25.Location = new System.Drawing.Point(340, 20);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(73, 28);
            label25.TabIndex = 94;
            label25.Text = "0.000";
            label25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.BackColor = System.Drawing.Color.Black;
            label21.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = System.Drawing.Color.Lime;
            label21.Location = new System.Drawing.Point(24, 20);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(73, 28);
            label21.TabIndex = 93;
            label21.Text = "0.000";
            label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.BackColor = System.Drawing.Color.Black;
            label34.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label34.ForeColor = System.Drawing.Color.Lime;
            label34.Location = new System.Drawing.Point(24, 20);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(59, 28);
            label34.TabIndex = 96;
            label34.Text = "0.00";
            label34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.BackColor = System.Drawing.Color.Black;
            label33.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label33.ForeColor = System.Drawing.Color.Crimson;
            label33.Location = new System.Drawing.Point(340, 20);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(59, 28);
            label33.TabIndex = 95;
            label33.Text = "0.00";
            label33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label33.Visible = false;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = System.Drawing.Color.Crimson;
            label23.Location = new System.Drawing.Point(369, 56);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(81, 12);
            label23.TabIndex = 92;
            label23.Text = "Absolute Level On";
            toolTip1.SetToolTip(label23, "Click to quit Absolute Level Mode");
            label23.Visible = false;
            label23.Click += new System.EventHandler(label_abs_sensor_Click);
            label23.MouseLeave += new System.EventHandler(label_abs_sensor_MouseLeave);
            label23.MouseHover += new System.EventHandler(label_abs_sensor_MouseHover);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.BackColor = System.Drawing.Color.Black;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = System.Drawing.Color.Crimson;
            label24.Location = new System.Drawing.Point(354, 7);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(34, 12);
            label24.TabIndex = 91;
            label24.Text = "label24";
            label24.Visible = false;
            // 
            // c1PictureBox4
            // 
            c1PictureBox4.BackColor = System.Drawing.Color.Transparent;
            c1PictureBox4.BackgroundImage = Properties.Resources.unit_medium;
            c1PictureBox4.Location = new System.Drawing.Point(322, 3);
            c1PictureBox4.Name = "c1PictureBox4";
            c1PictureBox4.Size = new System.Drawing.Size(175, 53);
            c1PictureBox4.TabIndex = 88;
            c1PictureBox4.TabStop = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.Color.Lime;
            label14.Location = new System.Drawing.Point(38, 56);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(81, 12);
            label14.TabIndex = 87;
            label14.Text = "Absolute Level On";
            toolTip1.SetToolTip(label14, "Click to quit Absolute Level Mode");
            label14.Visible = false;
            label14.Click += new System.EventHandler(label_abs_sensor_Click);
            label14.MouseLeave += new System.EventHandler(label_abs_sensor_MouseLeave);
            label14.MouseHover += new System.EventHandler(label_abs_sensor_MouseHover);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = System.Drawing.Color.Black;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.Color.Lime;
            label20.Location = new System.Drawing.Point(38, 8);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(34, 12);
            label20.TabIndex = 86;
            label20.Text = "label20";
            label20.Visible = false;
            // 
            // c1PictureBox3
            // 
            c1PictureBox3.BackColor = System.Drawing.Color.Transparent;
            c1PictureBox3.BackgroundImage = Properties.Resources.unit_medium;
            c1PictureBox3.Location = new System.Drawing.Point(5, 4);
            c1PictureBox3.Name = "c1PictureBox3";
            c1PictureBox3.Size = new System.Drawing.Size(176, 52);
            c1PictureBox3.TabIndex = 83;
            c1PictureBox3.TabStop = false;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = System.Drawing.Color.Black;
            label22.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = System.Drawing.Color.Lime;
            label22.Location = new System.Drawing.Point(24, 20);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(73, 28);
            label22.TabIndex = 84;
            label22.Text = "0.000";
            label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(-1, 485);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(192, 19);
            label4.TabIndex = 61;
            label4.Text = "COPYRIGHT © Levelmark®";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("DS-Digital", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.Color.Black;
            label11.Location = new System.Drawing.Point(182, 283);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(35, 16);
            label11.TabIndex = 52;
            label11.Text = "0.00";
            label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label11.Visible = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Black;
            label12.Font = new System.Drawing.Font("DS-Digital", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.Color.Lime;
            label12.Location = new System.Drawing.Point(284, 206);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(43, 16);
            label12.TabIndex = 51;
            label12.Text = "0.000";
            label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Black;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.Color.Lime;
            label10.Location = new System.Drawing.Point(115, 310);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(274, 50);
            label10.TabIndex = 50;
            label10.Text = "Over Range\r\nTurn Device to 2-Axis Position";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label10.Visible = false;
            // 
            // pictureBox7
            // 
            pictureBox7.BackColor = System.Drawing.Color.Transparent;
            pictureBox7.BackgroundImage = Properties.Resources.centerballv6;
            pictureBox7.Location = new System.Drawing.Point(220, 222);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(61, 60);
            pictureBox7.TabIndex = 49;
            pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            pictureBox8.BackColor = System.Drawing.Color.Transparent;
            pictureBox8.BackgroundImage = Properties.Resources.arrow;
            pictureBox8.Location = new System.Drawing.Point(2, 223);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(59, 60);
            pictureBox8.TabIndex = 46;
            pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            pictureBox9.BackColor = System.Drawing.Color.Transparent;
            pictureBox9.BackgroundImage = Properties.Resources.arrow2;
            pictureBox9.Location = new System.Drawing.Point(440, 223);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(59, 60);
            pictureBox9.TabIndex = 48;
            pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            pictureBox10.BackColor = System.Drawing.Color.Transparent;
            pictureBox10.BackgroundImage = Properties.Resources.arrow4;
            pictureBox10.Location = new System.Drawing.Point(220, 443);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(59, 60);
            pictureBox10.TabIndex = 47;
            pictureBox10.TabStop = false;
            // 
            // pictureBox11
            // 
            pictureBox11.BackColor = System.Drawing.Color.Transparent;
            pictureBox11.BackgroundImage = Properties.Resources.arrow3;
            pictureBox11.Location = new System.Drawing.Point(220, 1);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(59, 60);
            pictureBox11.TabIndex = 45;
            pictureBox11.TabStop = false;
            // 
            // panel1
            // 
            panel1.BackgroundImage = Properties.Resources.ballmeterbackground;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(label26);
            panel1.Controls.Add(label29);
            panel1.Controls.Add(label36);
            panel1.Controls.Add(label35);
            panel1.Controls.Add(label31);
            panel1.Controls.Add(label32);
            panel1.Controls.Add(c1PictureBox6);
            panel1.Controls.Add(label27);
            panel1.Controls.Add(label28);
            panel1.Controls.Add(c1PictureBox5);
            panel1.Controls.Add(label30);
            panel1.Controls.Add(runlabel2);
            panel1.Controls.Add(runlabel);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(arrow1);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(arrow2);
            panel1.Controls.Add(arrow4);
            panel1.Controls.Add(arrow3);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(500, 505);
            panel1.TabIndex = 44;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Black;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Lime;
            label1.Location = new System.Drawing.Point(115, 310);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(274, 50);
            label1.TabIndex = 41;
            label1.Text = "Over Range\r\nTurn Device to 2-Axis Position";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.BackColor = System.Drawing.Color.Black;
            label26.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.ForeColor = System.Drawing.Color.Crimson;
            label26.Location = new System.Drawing.Point(338, 20);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(59, 28);
            label26.TabIndex = 99;
            label26.Text = "0.00";
            label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.BackColor = System.Drawing.Color.Black;
            label29.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.ForeColor = System.Drawing.Color.Lime;
            label29.Location = new System.Drawing.Point(24, 20);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(59, 28);
            label29.TabIndex = 98;
            label29.Text = "0.00";
            label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.BackColor = System.Drawing.Color.Black;
            label36.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.ForeColor = System.Drawing.Color.Crimson;
            label36.Location = new System.Drawing.Point(338, 20);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(59, 28);
            label36.TabIndex = 101;
            label36.Text = "0.00";
            label36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label36.Visible = false;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.BackColor = System.Drawing.Color.Black;
            label35.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label35.ForeColor = System.Drawing.Color.Lime;
            label35.Location = new System.Drawing.Point(24, 20);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(59, 28);
            label35.TabIndex = 100;
            label35.Text = "0.00";
            label35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label31.ForeColor = System.Drawing.Color.Crimson;
            label31.Location = new System.Drawing.Point(369, 56);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(81, 12);
            label31.TabIndex = 97;
            label31.Text = "Absolute Level On";
            toolTip1.SetToolTip(label31, "Click to quit Absolute Level Mode");
            label31.Visible = false;
            label31.Click += new System.EventHandler(label_abs_sensor_Click);
            label31.MouseLeave += new System.EventHandler(label_abs_sensor_MouseLeave);
            label31.MouseHover += new System.EventHandler(label_abs_sensor_MouseHover);
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.BackColor = System.Drawing.Color.Black;
            label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label32.ForeColor = System.Drawing.Color.Crimson;
            label32.Location = new System.Drawing.Point(354, 8);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(34, 12);
            label32.TabIndex = 96;
            label32.Text = "label32";
            label32.Visible = false;
            // 
            // c1PictureBox6
            // 
            c1PictureBox6.BackColor = System.Drawing.Color.Transparent;
            c1PictureBox6.BackgroundImage = Properties.Resources.unit_medium;
            c1PictureBox6.Location = new System.Drawing.Point(322, 4);
            c1PictureBox6.Name = "c1PictureBox6";
            c1PictureBox6.Size = new System.Drawing.Size(175, 53);
            c1PictureBox6.TabIndex = 93;
            c1PictureBox6.TabStop = false;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.ForeColor = System.Drawing.Color.Lime;
            label27.Location = new System.Drawing.Point(38, 56);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(81, 12);
            label27.TabIndex = 92;
            label27.Text = "Absolute Level On";
            toolTip1.SetToolTip(label27, "Click to quit Absolute Level Mode");
            label27.Visible = false;
            label27.Click += new System.EventHandler(label_abs_sensor_Click);
            label27.MouseLeave += new System.EventHandler(label_abs_sensor_MouseLeave);
            label27.MouseHover += new System.EventHandler(label_abs_sensor_MouseHover);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.BackColor = System.Drawing.Color.Black;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.ForeColor = System.Drawing.Color.Lime;
            label28.Location = new System.Drawing.Point(38, 8);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(34, 12);
            label28.TabIndex = 91;
            label28.Text = "label28";
            label28.Visible = false;
            // 
            // c1PictureBox5
            // 
            c1PictureBox5.BackColor = System.Drawing.Color.Transparent;
            c1PictureBox5.BackgroundImage = Properties.Resources.unit_medium;
            c1PictureBox5.Location = new System.Drawing.Point(5, 4);
            c1PictureBox5.Name = "c1PictureBox5";
            c1PictureBox5.Size = new System.Drawing.Size(176, 52);
            c1PictureBox5.TabIndex = 88;
            c1PictureBox5.TabStop = false;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.BackColor = System.Drawing.Color.Black;
            label30.Font = new System.Drawing.Font("DS-Digital", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label30.ForeColor = System.Drawing.Color.Lime;
            label30.Location = new System.Drawing.Point(24, 20);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(73, 28);
            label30.TabIndex = 89;
            label30.Text = "0.000";
            label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // runlabel2
            // 
            runlabel2.AutoSize = true;
            runlabel2.BackColor = System.Drawing.Color.Transparent;
            runlabel2.Font = new System.Drawing.Font("DS-Digital", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            runlabel2.ForeColor = System.Drawing.Color.Black;
            runlabel2.Location = new System.Drawing.Point(186, 283);
            runlabel2.Name = "runlabel2";
            runlabel2.Size = new System.Drawing.Size(35, 16);
            runlabel2.TabIndex = 40;
            runlabel2.Text = "0.00";
            runlabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            runlabel2.Visible = false;
            // 
            // runlabel
            // 
            runlabel.AutoSize = true;
            runlabel.BackColor = System.Drawing.Color.Black;
            runlabel.Font = new System.Drawing.Font("DS-Digital", 12F);
            runlabel.ForeColor = System.Drawing.Color.Lime;
            runlabel.Location = new System.Drawing.Point(261, 206);
            runlabel.Name = "runlabel";
            runlabel.Size = new System.Drawing.Size(35, 16);
            runlabel.TabIndex = 39;
            runlabel.Text = "0.00";
            runlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = Properties.Resources.centerballv6;
            pictureBox1.Location = new System.Drawing.Point(218, 225);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(61, 60);
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // arrow1
            // 
            arrow1.BackColor = System.Drawing.Color.Transparent;
            arrow1.BackgroundImage = Properties.Resources.arrow;
            arrow1.Location = new System.Drawing.Point(0, 225);
            arrow1.Name = "arrow1";
            arrow1.Size = new System.Drawing.Size(59, 60);
            arrow1.TabIndex = 2;
            arrow1.TabStop = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(-1, 485);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(192, 19);
            label7.TabIndex = 60;
            label7.Text = "COPYRIGHT © Levelmark®";
            // 
            // arrow2
            // 
            arrow2.BackColor = System.Drawing.Color.Transparent;
            arrow2.BackgroundImage = Properties.Resources.arrow2;
            arrow2.Location = new System.Drawing.Point(438, 225);
            arrow2.Name = "arrow2";
            arrow2.Size = new System.Drawing.Size(59, 60);
            arrow2.TabIndex = 2;
            arrow2.TabStop = false;
            // 
            // arrow4
            // 
            arrow4.BackColor = System.Drawing.Color.Transparent;
            arrow4.BackgroundImage = Properties.Resources.arrow4;
            arrow4.Location = new System.Drawing.Point(218, 445);
            arrow4.Name = "arrow4";
            arrow4.Size = new System.Drawing.Size(59, 60);
            arrow4.TabIndex = 2;
            arrow4.TabStop = false;
            // 
            // arrow3
            // 
            arrow3.BackColor = System.Drawing.Color.Transparent;
            arrow3.BackgroundImage = Properties.Resources.arrow3;
            arrow3.Location = new System.Drawing.Point(218, 3);
            arrow3.Name = "arrow3";
            arrow3.Size = new System.Drawing.Size(59, 60);
            arrow3.TabIndex = 1;
            arrow3.TabStop = false;
            // 
            // timer_update_sensor_connection
            // 
            timer_update_sensor_connection.Enabled = true;
            timer_update_sensor_connection.Interval = 500;
            timer_update_sensor_connection.Tick += new System.EventHandler(timer_update_sensor_connection_Tick);
            // 
            // led1
            // 
            led1.BlinkInterval = System.TimeSpan.Parse("00:00:00.2500000");
            led1.Caption = "Absolute Level";
            led1.CaptionBackColor = System.Drawing.Color.YellowGreen;
            led1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            led1.CaptionForeColor = System.Drawing.Color.Black;
            led1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            led1.HoverInterval = System.TimeSpan.Parse("00:00:00.5000000");
            led1.InteractionMode = NationalInstruments.UI.BooleanInteractionMode.SwitchWhenPressed;
            led1.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            led1.Location = new System.Drawing.Point(643, 421);
            led1.Name = "led1";
            led1.OffColor = System.Drawing.Color.YellowGreen;
            led1.OnColor = System.Drawing.Color.YellowGreen;
            led1.Size = new System.Drawing.Size(77, 90);
            led1.TabIndex = 96;
            led1.Tag = "";
            led1.Click += new System.EventHandler(led1_Click);
            // 
            // groupBox3
            // 
            groupBox3.BackColor = System.Drawing.Color.Black;
            groupBox3.Controls.Add(button6);
            groupBox3.Controls.Add(pictureBox12);
            groupBox3.Controls.Add(pictureBox13);
            groupBox3.Controls.Add(button7);
            groupBox3.Controls.Add(progressBar1);
            groupBox3.Controls.Add(label39);
            groupBox3.ForeColor = System.Drawing.Color.White;
            groupBox3.Location = new System.Drawing.Point(0, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(982, 508);
            groupBox3.TabIndex = 140;
            groupBox3.TabStop = false;
            groupBox3.Visible = false;
            // 
            // button6
            // 
            button6.BackColor = System.Drawing.Color.White;
            button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button6.ForeColor = System.Drawing.Color.Black;
            button6.Location = new System.Drawing.Point(911, 32);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(23, 23);
            button6.TabIndex = 42;
            button6.Text = "X";
            button6.UseVisualStyleBackColor = false;
            button6.Click += new System.EventHandler(button6_Click);
            // 
            // pictureBox12
            // 
            pictureBox12.Image = Properties.Resources.cal81;
            pictureBox12.Location = new System.Drawing.Point(151, 78);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new System.Drawing.Size(611, 207);
            pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox12.TabIndex = 38;
            pictureBox12.TabStop = false;
            pictureBox12.Visible = false;
            // 
            // pictureBox13
            // 
            pictureBox13.Image = Properties.Resources.cal71;
            pictureBox13.Location = new System.Drawing.Point(151, 78);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new System.Drawing.Size(611, 207);
            pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox13.TabIndex = 37;
            pictureBox13.TabStop = false;
            // 
            // button7
            // 
            button7.BackColor = System.Drawing.Color.LightGreen;
            button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button7.ForeColor = System.Drawing.Color.Black;
            button7.Location = new System.Drawing.Point(409, 378);
            button7.Name = "button7";
            button7.Size = new System.Drawing.Size(121, 32);
            button7.TabIndex = 34;
            button7.Text = "Start";
            button7.UseVisualStyleBackColor = false;
            button7.Click += new System.EventHandler(button7_Click);
            // 
            // progressBar1
            // 
            progressBar1.ForeColor = System.Drawing.Color.LightGreen;
            progressBar1.Location = new System.Drawing.Point(73, 326);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(805, 23);
            progressBar1.TabIndex = 35;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.ForeColor = System.Drawing.Color.LightGreen;
            label39.Location = new System.Drawing.Point(60, 32);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(77, 24);
            label39.TabIndex = 33;
            label39.Text = "label39";
            // 
            // timer_abs
            // 
            timer_abs.Interval = 50;
            timer_abs.Tick += new System.EventHandler(timer_abs_Tick);
            // 
            // DualbubbleForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(979, 506);
            Controls.Add(groupBox3);
            Controls.Add(led1);
            Controls.Add(button2);
            Controls.Add(label37);
            Controls.Add(comboBox2);
            Controls.Add(label17);
            Controls.Add(excel_vblock2);
            Controls.Add(atled);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(switch1);
            Controls.Add(Anglewave);
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "DualbubbleForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Smart 2D Bubble";
            Load += new System.EventHandler(DualbubbleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(Anglewave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(switch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sampleinput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(durationinput)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(atled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(excel_vblock2)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox1)).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox11)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(c1PictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(arrow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(arrow2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(arrow4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(arrow3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(led1)).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox13)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer bubble;
        private NationalInstruments.UI.WindowsForms.WaveformGraph Anglewave;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private NationalInstruments.UI.WaveformPlot waveformPlot2;
        private NationalInstruments.UI.WindowsForms.Switch switch1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown sampleinput;
        private System.Windows.Forms.NumericUpDown durationinput;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private NationalInstruments.UI.WindowsForms.Led atled;
        private System.Windows.Forms.Timer abs_timer;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private C1.Win.C1FlexGrid.C1FlexGrid excel_vblock2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label AngleYout;
        private System.Windows.Forms.Label AngleXout;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox abs;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox alt;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label AngleXoutmm2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.CheckBox switchconv2;
        private System.Windows.Forms.CheckBox switchconv;
        private C1.Win.C1Input.C1PictureBox c1PictureBox2;
        private System.Windows.Forms.Label AngleXoutmm;
        private C1.Win.C1Input.C1PictureBox c1PictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private C1.Win.C1Input.C1PictureBox c1PictureBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private C1.Win.C1Input.C1PictureBox c1PictureBox3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private C1.Win.C1Input.C1PictureBox c1PictureBox6;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private C1.Win.C1Input.C1PictureBox c1PictureBox5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label runlabel2;
        private System.Windows.Forms.Label runlabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox arrow1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox arrow2;
        private System.Windows.Forms.PictureBox arrow4;
        private System.Windows.Forms.PictureBox arrow3;
        private System.Windows.Forms.Timer timer_update_sensor_connection;
        private NationalInstruments.UI.WindowsForms.Led led1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer_abs;
    }
}
