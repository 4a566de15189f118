/*
 * Shows four vibration channels as strip charts and logs them to a grid that can be saved as an
 * Excel file. Readings arrive through the write-only ChildVibro properties, and VibroTimer_Tick
 * turns each one into a zeroed, scaled value, then plots and labels it. The same tick picks a y
 * range from the extremes that AUTO CENTER captures. The FREEZE/UNFREEZE switch takes the zero
 * offsets and runs the timer, and logging needs both that switch on and START pressed, in either
 * order. backgroundWorker1 then polls a 200 ms deadline and passes each row to the window's thread
 * through Invoke, where j, block and sample_number place it in the grid. STOP, SAVE, CLEAR, EXIT
 * and the switch turning off cancel the worker; STOP keeps the row position so START continues,
 * while CLEAR empties the grid and resets the counters.
 */
using System;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    /// <summary>
    /// Live view of up to four vibration channels. A UI timer scales and plots readings, and a
    /// background worker logs them into excel_vblock3 every Interval_fixed. The grid holds blocks
    /// of six columns: column block*6 is the sample number, +1..+4 are sensors 1-4, +5 is the
    /// timestamp and +6 is used only for the "&gt;&gt;" block marker.
    /// </summary>
    public class VibroForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by START and cleared by STOP, SAVE, the switch turning off and update_button. The
        /// logging delegate writes rows only while it is true, and the switch starts the worker on
        /// turning on only if it is already set.
        /// </summary>
        private bool StartToCapture;
        private bool restart_worker;
        /// <summary>
        /// While a flag is true, the next tick picks that channel's y range from
        /// min_scale/max_scale and clears the flag, and AUTO CENTER sets all four again. Because
        /// every flag starts true and the scale values start at 0, the first tick chooses the ±1.2
        /// range for every channel.
        /// </summary>
        private bool scale_flag1 = true;
        private bool scale_flag2 = true;
        private bool scale_flag3 = true;
        private bool scale_flag4 = true;
        /// <summary>
        /// Last raw readings accepted by the ChildVibro setters, read by both the tick and the
        /// logging delegate.
        /// </summary>
        private int vibro_sensor1_value, vibro_sensor2_value, vibro_sensor3_value, vibro_sensor4_value;
        /// <summary>
        /// scale_rate is knob1's value times ten and is the multiplier in every conversion from raw
        /// reading to displayed or logged value.
        /// </summary>
        private int scale_counter, scale_rate;
        /// <summary>
        /// Last row written before STOP, so START can resume on the row after it; CLEAR sets it
        /// back to 0.
        /// </summary>
        private int instant_j;
        /// <summary>
        /// Index of the six-column block being filled, so the block's first column is block*6.
        /// </summary>
        private int block;
        int dataadd = 0;
        /// <summary>
        /// max_n/min_n follow each channel's extremes since the last AUTO CENTER. That button
        /// copies them into max_scale_n/min_scale_n for the range choice and sets them back to 0,
        /// so each window of extremes always includes 0.
        /// </summary>
        private float max_1, min_1, max_scale_1, min_scale_1, max_2, min_2, max_scale_2, min_scale_2, max_3, min_3, max_scale_3, min_scale_3, max_4, min_4, max_scale_4, min_scale_4;
        /// <summary>
        /// Scaled values from the latest tick or logged row. Both writers run on the window's
        /// thread, the logger through Invoke.
        /// </summary>
        private float Vibro_sensor1_RealVibro, Vibro_sensor2_RealVibro, Vibro_sensor3_RealVibro, Vibro_sensor4_RealVibro;
        /// <summary>
        /// Raw zero points, taken when the switch turns on or AUTO CENTER is pressed.
        /// </summary>
        private float offset1, offset2, offset3, offset4;
        /// <summary>
        /// Time of the last point appended to each chart, used to work out that chart's x step.
        /// </summary>
        private DateTime put1_graph_time, put2_graph_time, put3_graph_time, put4_graph_time;
        /// <summary>
        /// target_time is the next deadline at which the worker logs a row.
        /// </summary>
        private DateTime recorddata_start, target_time;
        /// <summary>
        /// Interval_fixed is set from durationadd on load and is the logging period.
        /// </summary>
        private TimeSpan Interval, Interval_fixed;
        /// <summary>
        /// j is the grid row within the current block that the next sample goes to, starting at 1.
        /// </summary>
        int durationadd = 200; int j = 1;
        /// <summary>
        /// sample_number counts logged data rows across all blocks and is checked against the
        /// 864000 cap in the worker.
        /// </summary>
        long sample_number = 1; long h_1 = 1; long h_2 = 1; long h_3 = 1; long h_4 = 1; long h_5 = 1; long h_6 = 1; long h_7 = 1;
        TimeSpan hold_time = new TimeSpan(0, 0, 0);

        int count; int random_number;

        public VibroForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Values of 20 or less are ignored and the last accepted reading stays in place, so a
        /// value of 15 leaves the previous reading. The other three setters keep the same rule for
        /// their own channels.
        /// </summary>
        public int ChildVibro_sensor1
        {
            set
            {
                if (value > 20)
                    vibro_sensor1_value = value;
            }
        }

        public int ChildVibro_sensor2
        {
            set
            {
                if (value > 20)
                    vibro_sensor2_value = value;
            }
        }

        public int ChildVibro_sensor3
        {
            set
            {
                if (value > 20)
                    vibro_sensor3_value = value;
            }
        }

        public int ChildVibro_sensor4
        {
            set
            {
                if (value > 20)
                    vibro_sensor4_value = value;
            }
        }

        /// <summary>
        /// Runs on each VibroTimer tick while the switch is on. For each channel it first updates
        /// the extremes, then runs the rescale ladder if it is armed, and last computes, plots and
        /// labels the new value.
        /// </summary>
        private void VibroTimer_Tick(object sender, System.EventArgs e)
        {
            // The extremes are updated from the value computed on the previous tick, because this
            // tick's value is only computed further down.
            if (max_1 < Vibro_sensor1_RealVibro) { max_1 = Vibro_sensor1_RealVibro; }
            if (min_1 > Vibro_sensor1_RealVibro) { min_1 = Vibro_sensor1_RealVibro; }
            // Ranges are tried from narrowest to widest and the first match clears the flag, so
            // the tightest listed range that holds both extremes wins. For example, min_scale_1 =
            // -1.8 and max_scale_1 = 1.5 fail ±1.2 and take ±2. If neither bound fits inside ±9.5,
            // no range matches, the flag stays set and the axis keeps its range.
            if ((min_scale_1 > -1.2) & (max_scale_1 < 1.2) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-1.2, 1.2);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -2) & (max_scale_1 < 2) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-2, 2);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -2.5) & (max_scale_1 < 2.5) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-2.5, 2.5);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -3.5) & (max_scale_1 < 3.5) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-3.5, 3.5);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -4.5) & (max_scale_1 < 4.5) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-4.5, 4.5);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -5.5) & (max_scale_1 < 5.5) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-5.5, 5.5);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -6.5) & (max_scale_1 < 6.5) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-6.5, 6.5);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -7.5) & (max_scale_1 < 7.5) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-7.5, 7.5);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -8.5) & (max_scale_1 < 8.5) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-8.5, 8.5);
                scale_flag1 = false; scale_counter = 0;
            }
            if ((min_scale_1 > -9.5) & (max_scale_1 < 9.5) & (scale_flag1 == true))
            {
                yAxis1.Range = new NationalInstruments.UI.Range(-9.5, 9.5);
                scale_flag1 = false; scale_counter = 0;
            }
            ////////////////////////////////////////////////////////////////////////
            if (max_2 < Vibro_sensor2_RealVibro) { max_2 = Vibro_sensor2_RealVibro; }
            if (min_2 > Vibro_sensor2_RealVibro) { min_2 = Vibro_sensor2_RealVibro; }

            // The same ladder is applied to sensor 2 on yAxis2.
            if ((min_scale_2 > -1.2) & (max_scale_2 < 1.2) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-1.2, 1.2);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -2) & (max_scale_2 < 2) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-2, 2);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -2.5) & (max_scale_2 < 2.5) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-2.5, 2.5);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -3.5) & (max_scale_2 < 3.5) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-3.5, 3.5);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -4.5) & (max_scale_2 < 4.5) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-4.5, 4.5);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -5.5) & (max_scale_2 < 5.5) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-5.5, 5.5);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -6.5) & (max_scale_2 < 6.5) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-6.5, 6.5);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -7.5) & (max_scale_2 < 7.5) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-7.5, 7.5);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -8.5) & (max_scale_2 < 8.5) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-8.5, 8.5);
                scale_flag2 = false; scale_counter = 0;
            }
            if ((min_scale_2 > -9.5) & (max_scale_2 < 9.5) & (scale_flag2 == true))
            {
                yAxis2.Range = new NationalInstruments.UI.Range(-9.5, 9.5);
                scale_flag2 = false; scale_counter = 0;
            }
            ////////////////////////////////////////////////////////////////////////
            if (max_3 < Vibro_sensor3_RealVibro) { max_3 = Vibro_sensor3_RealVibro; }
            if (min_3 > Vibro_sensor3_RealVibro) { min_3 = Vibro_sensor3_RealVibro; }

            // Sensor 3 is drawn on waveformVibro3, whose y axis is yAxis5, so this ladder sets
            // yAxis5.
            if ((min_scale_3 > -1.2) & (max_scale_3 < 1.2) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-1.2, 1.2);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -2) & (max_scale_3 < 2) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-2, 2);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -2.5) & (max_scale_3 < 2.5) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-2.5, 2.5);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -3.5) & (max_scale_3 < 3.5) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-3.5, 3.5);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -4.5) & (max_scale_3 < 4.5) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-4.5, 4.5);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -5.5) & (max_scale_3 < 5.5) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-5.5, 5.5);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -6.5) & (max_scale_3 < 6.5) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-6.5, 6.5);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -7.5) & (max_scale_3 < 7.5) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-7.5, 7.5);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -8.5) & (max_scale_3 < 8.5) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-8.5, 8.5);
                scale_flag3 = false; scale_counter = 0;
            }
            if ((min_scale_3 > -9.5) & (max_scale_3 < 9.5) & (scale_flag3 == true))
            {
                yAxis5.Range = new NationalInstruments.UI.Range(-9.5, 9.5);
                scale_flag3 = false; scale_counter = 0;
            }
            ////////////////////////////////////////////////////////////////////////

            if (max_4 < Vibro_sensor4_RealVibro) { max_4 = Vibro_sensor4_RealVibro; }
            if (min_4 > Vibro_sensor4_RealVibro) { min_4 = Vibro_sensor4_RealVibro; }

            // The same ladder is applied to sensor 4 on yAxis4.
            if ((min_scale_4 > -1.2) & (max_scale_4 < 1.2) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-1.2, 1.2);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -2) & (max_scale_4 < 2) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-2, 2);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -2.5) & (max_scale_4 < 2.5) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-2.5, 2.5);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -3.5) & (max_scale_4 < 3.5) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-3.5, 3.5);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -4.5) & (max_scale_4 < 4.5) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-4.5, 4.5);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -5.5) & (max_scale_4 < 5.5) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-5.5, 5.5);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -6.5) & (max_scale_4 < 6.5) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-6.5, 6.5);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -7.5) & (max_scale_4 < 7.5) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-7.5, 7.5);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -8.5) & (max_scale_4 < 8.5) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-8.5, 8.5);
                scale_flag4 = false; scale_counter = 0;
            }
            if ((min_scale_4 > -9.5) & (max_scale_4 < 9.5) & (scale_flag4 == true))
            {
                yAxis4.Range = new NationalInstruments.UI.Range(-9.5, 9.5);
                scale_flag4 = false; scale_counter = 0;
            }
          
          
            // When a channel's MainForm connection flag is false, its chart gets no point and its
            // label shows No Connection. Its stored value keeps its last state.
            if (MainForm.sensor1_connected == true)
            {
                // Example: raw 5200, offset 5000 and scale_rate 10 give (200 * 10) / 10000 = 0.2.
                // The offset is a float, so the whole expression is float arithmetic and not
                // integer division.
                Vibro_sensor1_RealVibro = ((vibro_sensor1_value - offset1) * scale_rate) / 10000;
                var t = DateTime.Now - put1_graph_time;
                // t.Milliseconds is only the millisecond part of the elapsed time, so 1.25 s since
                // the last point gives an x step of 0.25.
                waveformVibro1.PlotYAppend(Vibro_sensor1_RealVibro, t.Milliseconds * 0.001);
                put1_graph_time = DateTime.Now;
                label_sensor1.Text = "Sensor1: " + Vibro_sensor1_RealVibro.ToString("N3");
            }
            else
            {
                label_sensor1.Text = "Sensor1: No Connection";
            }

            if (MainForm.sensor2_connected == true)
            {
                Vibro_sensor2_RealVibro = ((vibro_sensor2_value - offset2) * scale_rate) / 10000;
                var t = DateTime.Now - put2_graph_time;
                waveformVibro2.PlotYAppend(Vibro_sensor2_RealVibro, t.Milliseconds * 0.001);
                put2_graph_time = DateTime.Now;
                label_sensor2.Text = "Sensor2: " + Vibro_sensor2_RealVibro.ToString("N3");
            }
            else
            {
                label_sensor2.Text = "Sensor2: No Connection";
            }

            if (MainForm.sensor3_connected == true)
            {
                Vibro_sensor3_RealVibro = ((vibro_sensor3_value - offset3) * scale_rate) / 10000;
                var t = DateTime.Now - put3_graph_time;
                waveformVibro3.PlotYAppend(Vibro_sensor3_RealVibro, t.Milliseconds * 0.001);
                put3_graph_time = DateTime.Now;
                label_sensor3.Text = "Sensor3: " + Vibro_sensor3_RealVibro.ToString("N3");
            }
            else
            {
                label_sensor3.Text = "Sensor3: No Connection";
            }

            if (MainForm.sensor4_connected == true)
            {
                Vibro_sensor4_RealVibro = ((vibro_sensor4_value - offset4) * scale_rate) / 10000;
                var t = DateTime.Now - put4_graph_time;
                waveformVibro4.PlotYAppend(Vibro_sensor4_RealVibro, t.Milliseconds * 0.001);
                put4_graph_time = DateTime.Now;
                label_sensor4.Text = "Sensor4: " + Vibro_sensor4_RealVibro.ToString("N3");
            }
            else
            {
                label_sensor4.Text = "Sensor4: No Connection";
            }

        }//close timer tick

        private void VibroForm_Load(object sender, System.EventArgs e)
        {
            // durationadd is 200, so rows are logged every 200 ms.
            Interval_fixed = new TimeSpan(0, 0, 0, 0, durationadd);
        }

        private void switch2_StateChanged(object sender, NationalInstruments.UI.ActionEventArgs e)
        {
            // Turning the switch on zeroes all channels at their present readings and starts
            // plotting. It also starts logging if START was pressed while the switch was off.
            if (switch2.Value == true)
            {
                offset1 = vibro_sensor1_value;
                offset2 = vibro_sensor2_value;
                offset3 = vibro_sensor3_value;
                offset4 = vibro_sensor4_value;
                VibroTimer.Enabled = true;
                put2_graph_time = DateTime.Now;

                if (StartToCapture == true)
                {
                    if (backgroundWorker1.IsBusy != true)
                    {
                        backgroundWorker1.RunWorkerAsync();
                    }
                }
            }
            else
            {
                // Turning the switch off cancels logging and stops plotting. CancelAsync is only a
                // request, and the worker acts on it at the top of its next pass.
                if (backgroundWorker1.IsBusy == true)
                {
                    backgroundWorker1.CancelAsync();

                    restart_worker = true;
                }

                StartToCapture = false;
                VibroTimer.Enabled = false;

                // The knobs locked by START are unlocked only here and in update_button.
                knob1.Enabled = true;
                knob4.Enabled = true;
            }

        }//close onchange function

        private void knob1_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // The cast truncates, so a knob value of 1.55 gives 15. knob1's range of 1 to 2 keeps
            // scale_rate between 10 and 20.
            scale_rate = (int)(e.NewValue * 10);
        }

        /// <summary>
        /// AUTO CENTER rezeroes the channels and passes the extremes seen since the last press to
        /// the next tick's rescale. It then starts a new extremes window from 0.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            offset1 = vibro_sensor1_value;
            offset2 = vibro_sensor2_value;
            offset3 = vibro_sensor3_value;
            offset4 = vibro_sensor4_value;
            scale_flag1 = true;
            scale_flag2 = true;
            scale_flag3 = true;
            scale_flag4 = true;
            max_scale_1 = max_1; min_scale_1 = min_1; max_1 = 0; min_1 = 0;
            max_scale_2 = max_2; min_scale_2 = min_2; max_2 = 0; min_2 = 0;
            max_scale_3 = max_3; min_scale_3 = min_3; max_3 = 0; min_3 = 0;
            max_scale_4 = max_4; min_scale_4 = min_4; max_4 = 0; min_4 = 0;
        }

        private void knob4_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // knob4 runs from 0 to 5, so the visible time span shrinks from 10 s to 5 s, and a
            // value of 2 shows 0 to 8. xAxis3 is waveformGraph2's axis.
            xAxis1.Range = new NationalInstruments.UI.Range(0, 10 - e.NewValue);
            xAxis2.Range = new NationalInstruments.UI.Range(0, 10 - e.NewValue);
            xAxis3.Range = new NationalInstruments.UI.Range(0, 10 - e.NewValue);
            xAxis4.Range = new NationalInstruments.UI.Range(0, 10 - e.NewValue);
            xAxis5.Range = new NationalInstruments.UI.Range(0, 10 - e.NewValue);
        }

        private void button_start_Click(object sender, System.EventArgs e)
        {
            StartToCapture = true;

            button_start.Enabled = false;
            button_stop.Enabled = true;
            button_clear.Enabled = false;
            button_save.Enabled = true;

            knob1.Enabled = false;
            knob4.Enabled = false;
            // After STOP, instant_j is the last row written, so logging resumes on the next row.
            // After CLEAR it is 0, so logging starts on row 1.
            j = 1 + instant_j;
              
            // If the switch is off, StartToCapture still stays set, so turning the switch on later
            // starts the worker.
            if (switch2.Value)
            {
                if (backgroundWorker1.IsBusy != true)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please trigger the FREEZE/UNFREEZE switch only then the recording able to start...", "Triggering FREEZE/UNFREEZE switch");
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The first row is due one period after the worker starts.
            target_time = DateTime.Now + Interval_fixed;

            // Polls without sleeping until cancelled, comparing the clock with target_time on each
            // pass.
            while (true)
            {
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                else
                {
                    try
                    {
                        var s = target_time - DateTime.Now;

                        Console.WriteLine(s);

                        // For a negative TimeSpan, the Hours, Minutes and Seconds parts turn
                        // negative once the overrun reaches a whole second. So this is true only
                        // while the deadline has passed, or is within 0.1 ms, by less than one
                        // second: s = -0.3 s passes, but s = -1.2 s has Seconds = -1 and fails.
                        if (s.Hours == 0 && s.Minutes == 0 && s.Seconds == 0 && s.TotalMilliseconds <= 0.1)
                        {
                            // The sample is written on the window's thread, so STOP and CLEAR
                            // see whole rows and the grid is changed only on its own thread.
                            Invoke(new MethodInvoker(delegate
                            {
                                // This tests the switch control's Enabled property, while its
                                // on/off position is switch2.Value. The cap counts only data rows,
                                // and at 200 ms per row 864000 rows take about 48 hours.
                                if ((switch2.Enabled == true) && (StartToCapture == true) && (sample_number <= 864000))
                                {
                                    if (MainForm.sensor1_connected == true)
                                    {
                                        Vibro_sensor1_RealVibro = ((vibro_sensor1_value - offset1) * scale_rate) / 10000;
                                        excel_vblock3[j, 1 + (block * 6)] = Vibro_sensor1_RealVibro.ToString("N3");

                                    }
                                    else
                                    {
                                        // A disconnected channel is logged as --- so that its
                                        // column still has an entry in that row.
                                        excel_vblock3[j, 1 + (block * 6)] = "---";
                                    }

                                    if (MainForm.sensor2_connected == true)
                                    {
                                        Vibro_sensor2_RealVibro = ((vibro_sensor2_value - offset2) * scale_rate) / 10000;
                                        excel_vblock3[j, 2 + (block * 6)] = Vibro_sensor2_RealVibro.ToString("N3");
                                    }
                                    else
                                    {
                                        excel_vblock3[j, 2 + (block * 6)] = "---";
                                    }
                                    if (MainForm.sensor3_connected == true)
                                    {
                                        Vibro_sensor3_RealVibro = ((vibro_sensor3_value - offset3) * scale_rate) / 10000;
                                        excel_vblock3[j, 3 + (block * 6)] = Vibro_sensor3_RealVibro.ToString("N3");
                                    }
                                    else
                                    {
                                        excel_vblock3[j, 3 + (block * 6)] = "---";
                                    }

                                    if (MainForm.sensor4_connected == true)
                                    {
                                        Vibro_sensor4_RealVibro = ((vibro_sensor4_value - offset4) * scale_rate) / 10000;
                                        excel_vblock3[j, 4 + (block * 6)] = Vibro_sensor4_RealVibro.ToString("N3");
                                    }
                                    else
                                    {
                                           excel_vblock3[j, 4 + (block * 6)] = "---";
                                    }
                                
                                 
                                    // Row 55999 of each block is filled with ">>" markers instead of
                                    // data, and logging moves to the next six-column block. j is set
                                    // to 0 so that the increment below puts the next sample on row 1.
                                    // sample_number is not advanced on marker rows, so sample numbers
                                    // stay consecutive across blocks.
                                    if (j % 55999 == 0)
                                    {
                                        excel_vblock3[j, 1 + (block * 6)] = ">>";
                                        excel_vblock3[j, 2 + (block * 6)] = ">>";
                                        excel_vblock3[j, 3 + (block * 6)] = ">>";
                                        excel_vblock3[j, 4 + (block * 6)] = ">>";
                                        excel_vblock3[j, 5 + (block * 6)] = ">>";
                                        excel_vblock3[j, 6 + (block * 6)] = ">>";

                                        block = block + 1;
                                        j = 0;
                                    }
                                    else
                                    {
                                            // Column block*6 holds the running sample_number. That
                                            // number is global across blocks, unlike j, which is the
                                            // row within the current block.
                                            excel_vblock3[j, (block * 6)] = sample_number;
                                            // In this format, ff is hundredths of a second and tt
                                            // is the AM/PM designator.
                                            excel_vblock3[j, 5 + (block * 6)] = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss.fftt");
                                        sample_number = sample_number + 1;
                                    }
                                
                                    j = j + 1;
                                    // The next deadline counts from this write and not from the
                                    // previous deadline, so the time spent on each row adds to its
                                    // period.
                                    target_time = DateTime.Now + Interval_fixed;
                                }
                                else
                                {
                                    // Once the cap is passed, capture ends and only SAVE and CLEAR
                                    // stay usable.
                                    if (sample_number > 864000)
                                    {
                                        update_button_invoke();
                                    }
                                }
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception during a pass, including one from Invoke, ends capture
                        // through update_button_invoke, and the polling loop itself keeps running.
                        update_button_invoke();
                    }

                    Console.WriteLine(target_time);
                }
            }
        }


        /// <summary>
        /// Delegate type used to marshal update_button onto the window's thread.
        /// </summary>
        internal delegate void update_button_Delegate();

        /// <summary>
        /// Called from the worker's catch block, where InvokeRequired is true, and from inside the
        /// logging delegate, which already runs on the window's thread.
        /// </summary>
        private void update_button_invoke()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new update_button_Delegate(this.update_button));
            }
            else
            {
                this.update_button();
            }
        }

         /// <summary>
         /// Ends capture after the sample cap or an error. START and STOP are both disabled, so the
         /// grid must be saved or cleared, and CLEAR enables START again.
         /// </summary>
         private void update_button()
        {
        StartToCapture = false;
        button_start.Enabled = false;
        button_stop.Enabled = false;
        button_save.Enabled = true;
        button_clear.Enabled = true;
        knob1.Enabled = true;
        knob4.Enabled = true;
        }
         

        /// <summary>
        /// Cancels any logging and empties rows 1..55999 of columns +0..+6 in every block up to the
        /// current one. It then resets the counters so the next Start writes from row 1.
        /// </summary>
        private void button_clear_Click(object sender, System.EventArgs e)
        {
            // A running logger is cancelled before the rows are emptied.
            if (backgroundWorker1.IsBusy == true)
            {
                backgroundWorker1.CancelAsync();
                restart_worker = true;
            }

            button_start.Enabled = true;
            button_save.Enabled = false;
            button_clear.Enabled = false;
            button_start.Text = "START";

            try
            {
                // Blocks 0 through block inclusive are cleared, because block is the one currently
                // being filled.
                for (int n = 0; n <=block; n++)
                {
                    // Rows 1 to 55999 are emptied, which covers every data row and the marker row
                    // of a block. Row 0 is not touched.
                    for (int i = 0; i < 55999; i++)
                    {
                        excel_vblock3[i + 1, (n * 6)] = null;
                        excel_vblock3[i + 1, 1 + (n * 6)] = null;
                        excel_vblock3[i + 1, 2 + (n * 6)] = null;
                        excel_vblock3[i + 1, 3 + (n * 6)] = null;
                        excel_vblock3[i + 1, 4 + (n * 6)] = null;
                        excel_vblock3[i + 1, 5 + (n * 6)] = null;
                        excel_vblock3[i + 1, 6 + (n * 6)] = null;
                    }
                }

                // Every counter is reset so the next START writes sample 1 to row 1 of block 0.
                sample_number = 1;
                h_1 = 1;
                h_2 = 1;
                h_3 = 1;
                h_4 = 1;
                h_5 = 1;
                h_6 = 1;
                h_7 = 1; 
                j = 1;
                block = 0;
                instant_j = 0;
            }
            catch (Exception ex)
            {
            }
        }

        private void button_stop_Click(object sender, System.EventArgs e)
        {
            // STOP cancels logging but leaves the grid and j as they are.
            if (backgroundWorker1.IsBusy == true)
            {
                backgroundWorker1.CancelAsync();
                restart_worker = true;
            }
            StartToCapture = false;
            button_start.Enabled = true;
            button_stop.Enabled = false;
            button_save.Enabled = true;
            button_clear.Enabled = true;
            // j already points one past the last row written, so instant_j is that row, and START
            // adds 1 back. For example, after rows 1 to 10 are written, j = 11 and instant_j = 10,
            // so START resumes at row 11.
            instant_j = j - 1;

            if (j == 0) button_start.Text = "START";
            else button_start.Text = "CONTINUE";

            dataadd = 0;
        }

        private void button_save_Click(object sender, System.EventArgs e)
        {
            // Stopping first clears StartToCapture, so any logging delegate that still runs while
            // the dialog is open writes no rows.
            button_stop_Click(sender, e);
            button_save.Enabled = false;
            StartToCapture = false;
            button_start.Enabled = true;
            button_stop.Enabled = false;
            SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.FileName = "Datalogging.xls";
            saveFileDialog.Filter = "Excel Document|*.xls";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // SaveGrid writes the whole grid in Excel format, including every block and
                    // the marker rows.
                    excel_vblock3.SaveGrid(saveFileDialog.FileName, C1.Win.C1FlexGrid.FileFormatEnum.Excel, new C1.Win.C1FlexGrid.FileFlags());
                    this.Cursor = Cursors.Default;

                    System.Windows.Forms.MessageBox.Show("Data is saved");
                }
                catch (Exception ff)
                {
                    // On any save error, the cursor is restored and a message is shown, and the
                    // grid keeps its data.
                    this.Cursor = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("Error!Data unable to save.Same file name in used!Please choose other file name or try it again!");
                }
            }
            saveFileDialog.Dispose();
        }

        private void Exit_Click(object sender, System.EventArgs e)
        {
            // Logging is cancelled before the form closes.
            if (backgroundWorker1.IsBusy == true)
            {
                backgroundWorker1.CancelAsync();
            }
            Close();
        }

        private void waveformVibro2_PlotDataChanged(object sender, NationalInstruments.UI.XYPlotDataChangedEventArgs e)
        {

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VibroForm));
            this.VibroTimer = new System.Windows.Forms.Timer(this.components);
            this.button_save = new System.Windows.Forms.Button();
            this.Exit = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.waveformVibro1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.UpperLimit = new NationalInstruments.UI.XYCursor();
            this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.LowerLimit = new NationalInstruments.UI.XYCursor();
            this.switch2 = new NationalInstruments.UI.WindowsForms.Switch();
            this.knob4 = new NationalInstruments.UI.WindowsForms.Knob();
            this.knob1 = new NationalInstruments.UI.WindowsForms.Knob();
            this.button6 = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.excel_vblock3 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.waveformVibro2 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xyCursor1 = new NationalInstruments.UI.XYCursor();
            this.waveformPlot2 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis2 = new NationalInstruments.UI.XAxis();
            this.yAxis2 = new NationalInstruments.UI.YAxis();
            this.xyCursor2 = new NationalInstruments.UI.XYCursor();
            this.waveformGraph2 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xyCursor3 = new NationalInstruments.UI.XYCursor();
            this.waveformPlot3 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis3 = new NationalInstruments.UI.XAxis();
            this.yAxis3 = new NationalInstruments.UI.YAxis();
            this.xyCursor4 = new NationalInstruments.UI.XYCursor();
            this.waveformVibro4 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xyCursor5 = new NationalInstruments.UI.XYCursor();
            this.waveformPlot4 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis4 = new NationalInstruments.UI.XAxis();
            this.yAxis4 = new NationalInstruments.UI.YAxis();
            this.xyCursor6 = new NationalInstruments.UI.XYCursor();
            this.waveformVibro3 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xyCursor7 = new NationalInstruments.UI.XYCursor();
            this.waveformPlot5 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis5 = new NationalInstruments.UI.XAxis();
            this.yAxis5 = new NationalInstruments.UI.YAxis();
            this.xyCursor8 = new NationalInstruments.UI.XYCursor();
            this.label_sensor1 = new System.Windows.Forms.Label();
            this.label_sensor2 = new System.Windows.Forms.Label();
            this.label_sensor3 = new System.Windows.Forms.Label();
            this.label_sensor4 = new System.Windows.Forms.Label();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.waveformVibro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpperLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LowerLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excel_vblock3)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformVibro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformVibro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformVibro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor8)).BeginInit();
            this.SuspendLayout();
            // 
            // VibroTimer
            // 
            this.VibroTimer.Interval = 1;
            this.VibroTimer.Tick += new System.EventHandler(this.VibroTimer_Tick);
            // 
            // button_save
            // 
            this.button_save.Enabled = false;
            this.button_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_save.Location = new System.Drawing.Point(204, 186);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(90, 30);
            this.button_save.TabIndex = 31;
            this.button_save.Text = "SAVE";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // Exit
            // 
            this.Exit.BackColor = System.Drawing.Color.Red;
            this.Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exit.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.Exit.Location = new System.Drawing.Point(204, 222);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(90, 30);
            this.Exit.TabIndex = 35;
            this.Exit.Text = "EXIT";
            this.Exit.UseVisualStyleBackColor = false;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // button_start
            // 
            this.button_start.BackColor = System.Drawing.SystemColors.Control;
            this.button_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_start.Location = new System.Drawing.Point(108, 185);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(90, 30);
            this.button_start.TabIndex = 30;
            this.button_start.Text = "START";
            this.button_start.UseVisualStyleBackColor = false;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // button_stop
            // 
            this.button_stop.Enabled = false;
            this.button_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_stop.Location = new System.Drawing.Point(108, 257);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(90, 30);
            this.button_stop.TabIndex = 34;
            this.button_stop.Text = "STOP";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // button_clear
            // 
            this.button_clear.Enabled = false;
            this.button_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_clear.Location = new System.Drawing.Point(108, 221);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(90, 30);
            this.button_clear.TabIndex = 32;
            this.button_clear.Text = "CLEAR";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // waveformVibro1
            // 
            this.waveformVibro1.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.UpperLimit,
            this.LowerLimit});
            this.waveformVibro1.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.CustomAxisRange) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAxisRange)));
            this.waveformVibro1.Location = new System.Drawing.Point(5, 4);
            this.waveformVibro1.Name = "waveformVibro1";
            this.waveformVibro1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot1});
            this.waveformVibro1.Size = new System.Drawing.Size(563, 115);
            this.waveformVibro1.TabIndex = 72;
            this.waveformVibro1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.waveformVibro1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            // 
            // UpperLimit
            // 
            this.UpperLimit.Color = System.Drawing.Color.Cyan;
            this.UpperLimit.LineWidth = 3F;
            this.UpperLimit.Plot = this.waveformPlot1;
            this.UpperLimit.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.UpperLimit.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.UpperLimit.Visible = false;
            this.UpperLimit.XPosition = 100D;
            this.UpperLimit.YPosition = 1D;
            // 
            // waveformPlot1
            // 
            this.waveformPlot1.AntiAliased = true;
            this.waveformPlot1.HistoryCapacity = 100000;
            this.waveformPlot1.LineColor = System.Drawing.Color.Lime;
            this.waveformPlot1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.waveformPlot1.LineWidth = 2F;
            this.waveformPlot1.SmoothUpdates = true;
            this.waveformPlot1.ToolTipsEnabled = true;
            this.waveformPlot1.XAxis = this.xAxis1;
            this.waveformPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.AutoMinorDivisionFrequency = 5;
            this.xAxis1.Caption = "Time (Second)";
            this.xAxis1.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.StripChart;
            // 
            // yAxis1
            // 
            this.yAxis1.AutoMinorDivisionFrequency = 5;
            this.yAxis1.Caption = "Relative g";
            this.yAxis1.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.Mode = NationalInstruments.UI.AxisMode.StripChart;
            this.yAxis1.OriginLineColor = System.Drawing.Color.Yellow;
            this.yAxis1.OriginLineVisible = true;
            this.yAxis1.OriginLineWidth = 2F;
            this.yAxis1.Range = new NationalInstruments.UI.Range(-2.2, 2.2);
            // 
            // LowerLimit
            // 
            this.LowerLimit.Color = System.Drawing.Color.Crimson;
            this.LowerLimit.LineWidth = 3F;
            this.LowerLimit.Plot = this.waveformPlot1;
            this.LowerLimit.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.LowerLimit.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.LowerLimit.Visible = false;
            this.LowerLimit.XPosition = 100D;
            this.LowerLimit.YPosition = -1D;
            // 
            // switch2
            // 
            this.switch2.Location = new System.Drawing.Point(46, 61);
            this.switch2.Name = "switch2";
            this.switch2.OffColor = System.Drawing.Color.Crimson;
            this.switch2.OnColor = System.Drawing.Color.Lime;
            this.switch2.Size = new System.Drawing.Size(70, 66);
            this.switch2.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalSlide3D;
            this.switch2.TabIndex = 79;
            this.switch2.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch2_StateChanged);
            // 
            // knob4
            // 
            this.knob4.Caption = "Time Interval Control";
            this.knob4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.knob4.Location = new System.Drawing.Point(271, 22);
            this.knob4.Name = "knob4";
            this.knob4.Range = new NationalInstruments.UI.Range(0D, 5D);
            this.knob4.Size = new System.Drawing.Size(120, 120);
            this.knob4.TabIndex = 81;
            this.knob4.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.knob4_AfterChangeValue);
            // 
            // knob1
            // 
            this.knob1.Caption = "Signal Level Control";
            this.knob1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.knob1.Location = new System.Drawing.Point(145, 22);
            this.knob1.Name = "knob1";
            this.knob1.Range = new NationalInstruments.UI.Range(1D, 2D);
            this.knob1.Size = new System.Drawing.Size(120, 120);
            this.knob1.TabIndex = 82;
            this.knob1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.knob1_AfterChangeValue);
            this.knob1.Value = 1D;
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Location = new System.Drawing.Point(19, 26);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(120, 30);
            this.button6.TabIndex = 70;
            this.button6.Text = "AUTO CENTER";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(784, 461);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 19);
            this.label1.TabIndex = 84;
            this.label1.Text = "COPYRIGHT © LorviNia®";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(40, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 12);
            this.label6.TabIndex = 85;
            this.label6.Text = "FREEZE/UNFREEZE";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Lime;
            this.label4.Location = new System.Drawing.Point(450, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 24);
            this.label4.TabIndex = 95;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox1.Controls.Add(this.excel_vblock3);
            this.groupBox1.Controls.Add(this.button_start);
            this.groupBox1.Controls.Add(this.Exit);
            this.groupBox1.Controls.Add(this.button_clear);
            this.groupBox1.Controls.Add(this.button_save);
            this.groupBox1.Controls.Add(this.button_stop);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(575, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 303);
            this.groupBox1.TabIndex = 107;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data Logging Panel";
            // 
            // excel_vblock3
            // 
            this.excel_vblock3.AllowAddNew = true;
            this.excel_vblock3.AllowDelete = true;
            this.excel_vblock3.ColumnInfo = resources.GetString("excel_vblock3.ColumnInfo");
            this.excel_vblock3.Location = new System.Drawing.Point(6, 19);
            this.excel_vblock3.Name = "excel_vblock3";
            this.excel_vblock3.Rows.Count = 56001;
            this.excel_vblock3.Rows.DefaultSize = 19;
            this.excel_vblock3.Rows.MaxSize = 55999;
            this.excel_vblock3.ShowCellLabels = true;
            this.excel_vblock3.Size = new System.Drawing.Size(383, 154);
            this.excel_vblock3.StyleInfo = resources.GetString("excel_vblock3.StyleInfo");
            this.excel_vblock3.TabIndex = 91;
            this.excel_vblock3.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Black;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.knob1);
            this.groupBox6.Controls.Add(this.knob4);
            this.groupBox6.Controls.Add(this.button6);
            this.groupBox6.Controls.Add(this.switch2);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(574, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(395, 145);
            this.groupBox6.TabIndex = 108;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Waveform Control Panel";
            // 
            // waveformVibro2
            // 
            this.waveformVibro2.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor1,
            this.xyCursor2});
            this.waveformVibro2.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.CustomAxisRange) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAxisRange)));
            this.waveformVibro2.Location = new System.Drawing.Point(6, 124);
            this.waveformVibro2.Name = "waveformVibro2";
            this.waveformVibro2.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot2});
            this.waveformVibro2.Size = new System.Drawing.Size(563, 115);
            this.waveformVibro2.TabIndex = 109;
            this.waveformVibro2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis2});
            this.waveformVibro2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis2});
            this.waveformVibro2.PlotDataChanged += new NationalInstruments.UI.XYPlotDataChangedEventHandler(this.waveformVibro2_PlotDataChanged);
            // 
            // xyCursor1
            // 
            this.xyCursor1.Color = System.Drawing.Color.Cyan;
            this.xyCursor1.LineWidth = 3F;
            this.xyCursor1.Plot = this.waveformPlot2;
            this.xyCursor1.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.xyCursor1.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.xyCursor1.Visible = false;
            this.xyCursor1.XPosition = 100D;
            this.xyCursor1.YPosition = 1D;
            // 
            // waveformPlot2
            // 
            this.waveformPlot2.AntiAliased = true;
            this.waveformPlot2.HistoryCapacity = 100000;
            this.waveformPlot2.LineColor = System.Drawing.Color.Orange;
            this.waveformPlot2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.waveformPlot2.LineWidth = 2F;
            this.waveformPlot2.SmoothUpdates = true;
            this.waveformPlot2.ToolTipsEnabled = true;
            this.waveformPlot2.XAxis = this.xAxis2;
            this.waveformPlot2.YAxis = this.yAxis2;
            // 
            // xAxis2
            // 
            this.xAxis2.AutoMinorDivisionFrequency = 5;
            this.xAxis2.Caption = "Time (Second)";
            this.xAxis2.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.xAxis2.MajorDivisions.GridVisible = true;
            this.xAxis2.MinorDivisions.GridVisible = true;
            this.xAxis2.Mode = NationalInstruments.UI.AxisMode.StripChart;
            // 
            // yAxis2
            // 
            this.yAxis2.AutoMinorDivisionFrequency = 5;
            this.yAxis2.Caption = "Relative g";
            this.yAxis2.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.yAxis2.MajorDivisions.GridVisible = true;
            this.yAxis2.MinorDivisions.GridVisible = true;
            this.yAxis2.Mode = NationalInstruments.UI.AxisMode.StripChart;
            this.yAxis2.OriginLineColor = System.Drawing.Color.Yellow;
            this.yAxis2.OriginLineVisible = true;
            this.yAxis2.OriginLineWidth = 2F;
            this.yAxis2.Range = new NationalInstruments.UI.Range(-2.2, 2.2);
            // 
            // xyCursor2
            // 
            this.xyCursor2.Color = System.Drawing.Color.Crimson;
            this.xyCursor2.LineWidth = 3F;
            this.xyCursor2.Plot = this.waveformPlot2;
            this.xyCursor2.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.xyCursor2.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.xyCursor2.Visible = false;
            this.xyCursor2.XPosition = 100D;
            this.xyCursor2.YPosition = -1D;
            // 
            // waveformGraph2
            // 
            this.waveformGraph2.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor3,
            this.xyCursor4});
            this.waveformGraph2.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.CustomAxisRange) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAxisRange)));
            this.waveformGraph2.Location = new System.Drawing.Point(7, 256);
            this.waveformGraph2.Name = "waveformGraph2";
            this.waveformGraph2.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot3});
            this.waveformGraph2.Size = new System.Drawing.Size(563, 1);
            this.waveformGraph2.TabIndex = 110;
            this.waveformGraph2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis3});
            this.waveformGraph2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis3});
            // 
            // xyCursor3
            // 
            this.xyCursor3.Color = System.Drawing.Color.Cyan;
            this.xyCursor3.LineWidth = 3F;
            this.xyCursor3.Plot = this.waveformPlot3;
            this.xyCursor3.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.xyCursor3.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.xyCursor3.Visible = false;
            this.xyCursor3.XPosition = 100D;
            this.xyCursor3.YPosition = 1D;
            // 
            // waveformPlot3
            // 
            this.waveformPlot3.AntiAliased = true;
            this.waveformPlot3.LineColor = System.Drawing.Color.Lime;
            this.waveformPlot3.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.waveformPlot3.LineWidth = 2F;
            this.waveformPlot3.SmoothUpdates = true;
            this.waveformPlot3.ToolTipsEnabled = true;
            this.waveformPlot3.XAxis = this.xAxis3;
            this.waveformPlot3.YAxis = this.yAxis3;
            // 
            // xAxis3
            // 
            this.xAxis3.AutoMinorDivisionFrequency = 5;
            this.xAxis3.Caption = "Time (Second)";
            this.xAxis3.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.xAxis3.MajorDivisions.GridVisible = true;
            this.xAxis3.MinorDivisions.GridVisible = true;
            this.xAxis3.Mode = NationalInstruments.UI.AxisMode.StripChart;
            // 
            // yAxis3
            // 
            this.yAxis3.AutoMinorDivisionFrequency = 5;
            this.yAxis3.Caption = "Relative g";
            this.yAxis3.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.yAxis3.MajorDivisions.GridVisible = true;
            this.yAxis3.MinorDivisions.GridVisible = true;
            this.yAxis3.Mode = NationalInstruments.UI.AxisMode.ScopeChart;
            this.yAxis3.OriginLineColor = System.Drawing.Color.Yellow;
            this.yAxis3.OriginLineVisible = true;
            this.yAxis3.OriginLineWidth = 2F;
            this.yAxis3.Range = new NationalInstruments.UI.Range(-2.2, 2.2);
            // 
            // xyCursor4
            // 
            this.xyCursor4.Color = System.Drawing.Color.Crimson;
            this.xyCursor4.LineWidth = 3F;
            this.xyCursor4.Plot = this.waveformPlot3;
            this.xyCursor4.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.xyCursor4.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.xyCursor4.Visible = false;
            this.xyCursor4.XPosition = 100D;
            this.xyCursor4.YPosition = -1D;
            // 
            // waveformVibro4
            // 
            this.waveformVibro4.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor5,
            this.xyCursor6});
            this.waveformVibro4.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.CustomAxisRange) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAxisRange)));
            this.waveformVibro4.Location = new System.Drawing.Point(6, 364);
            this.waveformVibro4.Name = "waveformVibro4";
            this.waveformVibro4.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot4});
            this.waveformVibro4.Size = new System.Drawing.Size(563, 115);
            this.waveformVibro4.TabIndex = 111;
            this.waveformVibro4.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis4});
            this.waveformVibro4.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis4});
            // 
            // xyCursor5
            // 
            this.xyCursor5.Color = System.Drawing.Color.Cyan;
            this.xyCursor5.LineWidth = 3F;
            this.xyCursor5.Plot = this.waveformPlot4;
            this.xyCursor5.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.xyCursor5.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.xyCursor5.Visible = false;
            this.xyCursor5.XPosition = 100D;
            this.xyCursor5.YPosition = 1D;
            // 
            // waveformPlot4
            // 
            this.waveformPlot4.AntiAliased = true;
            this.waveformPlot4.HistoryCapacity = 100000;
            this.waveformPlot4.LineColor = System.Drawing.Color.Violet;
            this.waveformPlot4.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.waveformPlot4.LineWidth = 2F;
            this.waveformPlot4.SmoothUpdates = true;
            this.waveformPlot4.ToolTipsEnabled = true;
            this.waveformPlot4.XAxis = this.xAxis4;
            this.waveformPlot4.YAxis = this.yAxis4;
            // 
            // xAxis4
            // 
            this.xAxis4.AutoMinorDivisionFrequency = 5;
            this.xAxis4.Caption = "Time (Second)";
            this.xAxis4.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.xAxis4.MajorDivisions.GridVisible = true;
            this.xAxis4.MinorDivisions.GridVisible = true;
            this.xAxis4.Mode = NationalInstruments.UI.AxisMode.StripChart;
            // 
            // yAxis4
            // 
            this.yAxis4.AutoMinorDivisionFrequency = 5;
            this.yAxis4.Caption = "Relative g";
            this.yAxis4.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.yAxis4.MajorDivisions.GridVisible = true;
            this.yAxis4.MinorDivisions.GridVisible = true;
            this.yAxis4.Mode = NationalInstruments.UI.AxisMode.StripChart;
            this.yAxis4.OriginLineColor = System.Drawing.Color.Yellow;
            this.yAxis4.OriginLineVisible = true;
            this.yAxis4.OriginLineWidth = 2F;
            this.yAxis4.Range = new NationalInstruments.UI.Range(-2.2, 2.2);
            // 
            // xyCursor6
            // 
            this.xyCursor6.Color = System.Drawing.Color.Crimson;
            this.xyCursor6.LineWidth = 3F;
            this.xyCursor6.Plot = this.waveformPlot4;
            this.xyCursor6.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.xyCursor6.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.xyCursor6.Visible = false;
            this.xyCursor6.XPosition = 100D;
            this.xyCursor6.YPosition = -1D;
            // 
            // waveformVibro3
            // 
            this.waveformVibro3.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor7,
            this.xyCursor8});
            this.waveformVibro3.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.CustomAxisRange) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAxisRange)));
            this.waveformVibro3.Location = new System.Drawing.Point(6, 244);
            this.waveformVibro3.Name = "waveformVibro3";
            this.waveformVibro3.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot5});
            this.waveformVibro3.Size = new System.Drawing.Size(563, 115);
            this.waveformVibro3.TabIndex = 112;
            this.waveformVibro3.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis5});
            this.waveformVibro3.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis5});
            // 
            // xyCursor7
            // 
            this.xyCursor7.Color = System.Drawing.Color.Cyan;
            this.xyCursor7.LineWidth = 3F;
            this.xyCursor7.Plot = this.waveformPlot5;
            this.xyCursor7.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.xyCursor7.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.xyCursor7.Visible = false;
            this.xyCursor7.XPosition = 100D;
            this.xyCursor7.YPosition = 1D;
            // 
            // waveformPlot5
            // 
            this.waveformPlot5.AntiAliased = true;
            this.waveformPlot5.HistoryCapacity = 100000;
            this.waveformPlot5.LineColor = System.Drawing.Color.DeepSkyBlue;
            this.waveformPlot5.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.waveformPlot5.LineWidth = 2F;
            this.waveformPlot5.SmoothUpdates = true;
            this.waveformPlot5.ToolTipsEnabled = true;
            this.waveformPlot5.XAxis = this.xAxis5;
            this.waveformPlot5.YAxis = this.yAxis5;
            // 
            // xAxis5
            // 
            this.xAxis5.AutoMinorDivisionFrequency = 5;
            this.xAxis5.Caption = "Time (Second)";
            this.xAxis5.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.xAxis5.MajorDivisions.GridVisible = true;
            this.xAxis5.MinorDivisions.GridVisible = true;
            this.xAxis5.Mode = NationalInstruments.UI.AxisMode.StripChart;
            // 
            // yAxis5
            // 
            this.yAxis5.AutoMinorDivisionFrequency = 5;
            this.yAxis5.Caption = "Relative g";
            this.yAxis5.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.Default;
            this.yAxis5.MajorDivisions.GridVisible = true;
            this.yAxis5.MinorDivisions.GridVisible = true;
            this.yAxis5.Mode = NationalInstruments.UI.AxisMode.StripChart;
            this.yAxis5.OriginLineColor = System.Drawing.Color.Yellow;
            this.yAxis5.OriginLineVisible = true;
            this.yAxis5.OriginLineWidth = 2F;
            this.yAxis5.Range = new NationalInstruments.UI.Range(-2.2, 2.2);
            // 
            // xyCursor8
            // 
            this.xyCursor8.Color = System.Drawing.Color.Crimson;
            this.xyCursor8.LineWidth = 3F;
            this.xyCursor8.Plot = this.waveformPlot5;
            this.xyCursor8.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            this.xyCursor8.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            this.xyCursor8.Visible = false;
            this.xyCursor8.XPosition = 100D;
            this.xyCursor8.YPosition = -1D;
            // 
            // label_sensor1
            // 
            this.label_sensor1.AutoSize = true;
            this.label_sensor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sensor1.ForeColor = System.Drawing.Color.Lime;
            this.label_sensor1.Location = new System.Drawing.Point(8, 100);
            this.label_sensor1.Name = "label_sensor1";
            this.label_sensor1.Size = new System.Drawing.Size(68, 15);
            this.label_sensor1.TabIndex = 113;
            this.label_sensor1.Text = "Sensor1: ";
            // 
            // label_sensor2
            // 
            this.label_sensor2.AutoSize = true;
            this.label_sensor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sensor2.ForeColor = System.Drawing.Color.Orange;
            this.label_sensor2.Location = new System.Drawing.Point(8, 220);
            this.label_sensor2.Name = "label_sensor2";
            this.label_sensor2.Size = new System.Drawing.Size(162, 15);
            this.label_sensor2.TabIndex = 114;
            this.label_sensor2.Text = "Sensor2: No Connection";
            // 
            // label_sensor3
            // 
            this.label_sensor3.AutoSize = true;
            this.label_sensor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sensor3.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label_sensor3.Location = new System.Drawing.Point(8, 340);
            this.label_sensor3.Name = "label_sensor3";
            this.label_sensor3.Size = new System.Drawing.Size(162, 15);
            this.label_sensor3.TabIndex = 115;
            this.label_sensor3.Text = "Sensor3: No Connection";
            // 
            // label_sensor4
            // 
            this.label_sensor4.AutoSize = true;
            this.label_sensor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sensor4.ForeColor = System.Drawing.Color.Violet;
            this.label_sensor4.Location = new System.Drawing.Point(8, 459);
            this.label_sensor4.Name = "label_sensor4";
            this.label_sensor4.Size = new System.Drawing.Size(162, 15);
            this.label_sensor4.TabIndex = 116;
            this.label_sensor4.Text = "Sensor4: No Connection";
            // 
            // VibroForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(979, 482);
            this.Controls.Add(this.label_sensor4);
            this.Controls.Add(this.label_sensor3);
            this.Controls.Add(this.label_sensor2);
            this.Controls.Add(this.label_sensor1);
            this.Controls.Add(this.waveformVibro3);
            this.Controls.Add(this.waveformVibro4);
            this.Controls.Add(this.waveformGraph2);
            this.Controls.Add(this.waveformVibro2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.waveformVibro1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VibroForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VibroMeter";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.VibroForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.waveformVibro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpperLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LowerLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excel_vblock3)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformVibro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformVibro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformVibro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its interval is 1 ms, and it is enabled only while the switch is on.
        /// </summary>
        private System.Windows.Forms.Timer VibroTimer;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_clear;
        public NationalInstruments.UI.WindowsForms.WaveformGraph waveformVibro1;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        /// <summary>
        /// The FREEZE/UNFREEZE switch, whose on/off Value gates both plotting and the start of
        /// logging.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Switch switch2;
        /// <summary>
        /// Time span knob, range 0 to 5, applied to all five x axes.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Knob knob4;
        /// <summary>
        /// Signal level knob, range 1 to 2, which sets scale_rate.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Knob knob1;
        /// <summary>
        /// AUTO CENTER button.
        /// </summary>
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private NationalInstruments.UI.XYCursor UpperLimit;
        private NationalInstruments.UI.XYCursor LowerLimit;
        /// <summary>
        /// Runs backgroundWorker1_DoWork, with cancellation enabled, which CancelAsync requires.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        public NationalInstruments.UI.WindowsForms.WaveformGraph waveformVibro2;
        private NationalInstruments.UI.XYCursor xyCursor1;
        private NationalInstruments.UI.WaveformPlot waveformPlot2;
        private NationalInstruments.UI.XAxis xAxis2;
        private NationalInstruments.UI.YAxis yAxis2;
        private NationalInstruments.UI.XYCursor xyCursor2;
        public NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph2;
        private NationalInstruments.UI.XYCursor xyCursor3;
        private NationalInstruments.UI.WaveformPlot waveformPlot3;
        private NationalInstruments.UI.XAxis xAxis3;
        private NationalInstruments.UI.YAxis yAxis3;
        private NationalInstruments.UI.XYCursor xyCursor4;
        public NationalInstruments.UI.WindowsForms.WaveformGraph waveformVibro4;
        private NationalInstruments.UI.XYCursor xyCursor5;
        private NationalInstruments.UI.WaveformPlot waveformPlot4;
        private NationalInstruments.UI.XAxis xAxis4;
        private NationalInstruments.UI.YAxis yAxis4;
        private NationalInstruments.UI.XYCursor xyCursor6;
        public NationalInstruments.UI.WindowsForms.WaveformGraph waveformVibro3;
        private NationalInstruments.UI.XYCursor xyCursor7;
        private NationalInstruments.UI.WaveformPlot waveformPlot5;
        private NationalInstruments.UI.XAxis xAxis5;
        /// <summary>
        /// Y axis of waveformVibro3, which is why sensor 3's rescale sets yAxis5 and not yAxis3.
        /// </summary>
        private NationalInstruments.UI.YAxis yAxis5;
        private NationalInstruments.UI.XYCursor xyCursor8;
        private System.Windows.Forms.Label label_sensor1;
        private System.Windows.Forms.Label label_sensor2;
        private System.Windows.Forms.Label label_sensor3;
        private System.Windows.Forms.Label label_sensor4;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        /// <summary>
        /// Logging grid with 56001 rows. The logger writes rows 1 to 55999 of each six-column block
        /// and leaves row 0 alone.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid excel_vblock3;
    }

    


}
