/*
 * Shows one of up to four two-axis tilt sensors in a bubble-level window, with unit selection, a
 * relative zero, a two-position absolute calibration and a timed capture of readings into a grid
 * that can be saved as an Excel file. Raw counts arrive in the public AngleValue fields. On each
 * bubble tick, bubble_Tick turns the selected sensor's counts into degrees, subtracts its abs
 * offset and then its alt reference, rounds and folds the result, and drives the readouts, both
 * plots, the bubble images and the direction arrows from it. The chosen unit and the alt zero
 * state live in static fields of MainForm, which the unit handlers and alt_CheckedChanged write
 * and bubble_Tick reads. Calibration runs in two timed steps through timer_abs_Tick and stores the
 * offsets that bubble_Tick subtracts, while capture uses a background worker that only times the
 * samples, each of which copies the X and Y text bubble_Tick last wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    public partial class DualbubbleForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Tick handler of the bubble component, whose Enabled flag Load and switch1 set from the
		/// freeze switch. Only the sensor in selected_sensor is handled; a value outside 1 to 4
		/// changes nothing on screen. For that sensor it runs a fixed order: reference labels,
		/// conversion from counts, abs offset, alt reference, rounding, folding, then either dashes
		/// when over range or the unit readouts, plots, bubble position and arrows. All four sensor
		/// branches write to the same controls.
		/// </summary>
		private void bubble_Tick(object sender, EventArgs e)
		{
			if (selected_sensor == 1) {
				// With alt zero on, the sensor's stored X and Y references are shown in the
				// current unit, and the same pair goes into three label pairs (15/16, 20/24,
				// 28/32). If no unit flag is set, none of the branches runs, and the labels keep
				// their earlier text and visibility.
				if (MainForm.alt_zero_dual_on == true) {
					if (MainForm.unit_degree == true) {
						label15.Visible = true;
						label16.Visible = true;
						// alt_value_x is held in degrees, as alt_CheckedChanged stores it through
						// to_degrees, so the degree branch prints it unchanged with four decimals.
						label15.Text = "(Ref.: " + MainForm.sensor1.alt_value_x.ToString("N4") + "°)";
						label16.Text = "(Ref.: " + MainForm.sensor1.alt_value_y.ToString("N4") + "°)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + MainForm.sensor1.alt_value_x.ToString("N4") + "°)";
						label24.Text = "(Ref.: " + MainForm.sensor1.alt_value_y.ToString("N4") + "°)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + MainForm.sensor1.alt_value_x.ToString("N4") + "°)";
						label32.Text = "(Ref.: " + MainForm.sensor1.alt_value_y.ToString("N4") + "°)";
					} else if (MainForm.unit_mm == true) {
						// References go through the same conversion as the live reading, so a
						// reference of 1 degree shows as tan(1°) * 1000 = 17.4551 mm/M.
						double x1 = convert_to_mm(MainForm.sensor1.alt_value_x);
						double y1 = convert_to_mm(MainForm.sensor1.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x1.ToString("N4") + "mm/M)";
						label16.Text = "(Ref.: " + y1.ToString("N4") + "mm/M)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x1.ToString("N4") + "mm/M)";
						label24.Text = "(Ref.: " + y1.ToString("N4") + "mm/M)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x1.ToString("N4") + "mm/M)";
						label32.Text = "(Ref.: " + y1.ToString("N4") + "mm/M)";
					} else if (MainForm.unit_inch == true) {
						// A reference of 1 degree shows as tan(1°) * 12 = 0.2095 In/Ft.
						double x1 = convert_to_inch(MainForm.sensor1.alt_value_x);
						double y1 = convert_to_inch(MainForm.sensor1.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x1.ToString("N4") + "In/Ft)";
						label16.Text = "(Ref.: " + y1.ToString("N4") + "In/Ft)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x1.ToString("N4") + "In/Ft)";
						label24.Text = "(Ref.: " + y1.ToString("N4") + "In/Ft)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x1.ToString("N4") + "In/Ft)";
						label32.Text = "(Ref.: " + y1.ToString("N4") + "In/Ft)";
					} else if (MainForm.unit_arcsec == true) {
						// Degrees times 3600, so a 0.01 degree reference shows as 36.0 arc
						// seconds.
						double x1 = convert_to_arc(MainForm.sensor1.alt_value_x);
						double y1 = convert_to_arc(MainForm.sensor1.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						// Arc-second values are formatted with arcsec_format, not "N4" as the other
						// units use.
						label15.Text = "(Ref.: " + x1.ToString(arcsec_format) + "″)";
						label16.Text = "(Ref.: " + y1.ToString(arcsec_format) + "″)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x1.ToString(arcsec_format) + "″)";
						label24.Text = "(Ref.: " + y1.ToString(arcsec_format) + "″)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x1.ToString(arcsec_format) + "″)";
						label32.Text = "(Ref.: " + y1.ToString(arcsec_format) + "″)";
					}
				} else {
					// Without alt zero the six reference labels are hidden; their last text stays
					// in them but is not seen.
					label15.Visible = false;
					label16.Visible = false;
					label20.Visible = false;
					label24.Visible = false;
					label28.Visible = false;
					label32.Visible = false;
				}
				// Trace: (3050000 - 3000000) / 100000f = 0.5 degrees, and 2900000 gives -1.0. The
				// difference is an int, and the division by a float literal keeps the fractional
				// degrees.
				RealAngle1X = (AngleValue1_x - 3000000) / 100000f;
				RealAngle1Y = (AngleValue1_y - 3000000) / 100000f;
				// With the abs level on, the six abs labels are shown and the calibrated zero
				// error is taken off. It comes before the alt reference, the same order to_degrees
				// uses when the references are built.
				if (abs1_on) {
					label18.Visible = true;
					label19.Visible = true;
					label14.Visible = true;
					label23.Visible = true;
					label27.Visible = true;
					label31.Visible = true;

					// The float angle is widened to double for the subtraction and narrowed back,
					// so the result keeps float precision. For example, 0.5 with an offset of 0.2
					// gives about 0.3.
					RealAngle1X = (float)(RealAngle1X - abs_meter_value1_offset_x);
					RealAngle1Y = (float)(RealAngle1Y - abs_meter_value1_offset_y);
				} else {
					label18.Visible = false;
					label19.Visible = false;
					label14.Visible = false;
					label23.Visible = false;
					label27.Visible = false;
					label31.Visible = false;
				}
				//altzero dual
				if (MainForm.alt_zero_dual_on == true) {
					// The reference was built from the same offset-corrected float value, so a
					// sensor that has not moved since alt zero was switched on reads exactly 0
					// here.
					RealAngle1X = (float)(RealAngle1X - MainForm.sensor1.alt_value_x);
					RealAngle1Y = (float)(RealAngle1Y - MainForm.sensor1.alt_value_y);
				}
				//end of altzero dual
				RealAngle1X = RoundOff(RealAngle1X);
				RealAngle1Y = RoundOff(RealAngle1Y);
				// Folds a wrapped X angle back toward zero. The else-if chain applies only the
				// first range that matches. For example, 185 becomes 5, -350 becomes 10, 355
				// becomes -5, -175 becomes 5 and -90 becomes 90. A value of exactly 270 matches
				// the first range and becomes 90. Angles outside every listed range pass through
				// unchanged and are left to the max_value check.
				if ((RealAngle1X >= 180) & (RealAngle1X <= 270))
					RealAngle1X = (RealAngle1X - 180);
				else if ((RealAngle1X <= -270) & (RealAngle1X >= -360))
					RealAngle1X = (RealAngle1X + 360);
				else if ((RealAngle1X >= 270) & (RealAngle1X <= 360))
					RealAngle1X = (RealAngle1X - 360);
				else if ((RealAngle1X >= -180) & (RealAngle1X <= -90))
					RealAngle1X = (RealAngle1X + 180);
				// Y is folded by the same ranges as X, on its own. For example, Y of 181.5 becomes
				// 1.5 and -359 becomes 1, whatever happens to X.
				if ((RealAngle1Y >= 180) & (RealAngle1Y <= 270))
					RealAngle1Y = (RealAngle1Y - 180);
				else if ((RealAngle1Y <= -270) & (RealAngle1Y >= -360))
					RealAngle1Y = RealAngle1Y + 360;
				else if ((RealAngle1Y >= 270) & (RealAngle1Y <= 360))
					RealAngle1Y = RealAngle1Y - 360;
				else if ((RealAngle1Y >= -180) & (RealAngle1Y <= -90))
					RealAngle1Y = RealAngle1Y + 180;
				// Over range when either folded axis exceeds max_value (15 degrees) in magnitude.
				// X of 10 with Y of 16 blanks both axes, while exactly 15 still counts as in
				// range.
				if ((System.Math.Abs(RealAngle1X) > max_value) | (System.Math.Abs(RealAngle1Y) > max_value)) {
					// The three over-range labels are shown, and every X, Y and caption readout
					// becomes dashes. No point is added to the plots, and the bubble images and
					// arrows keep the state of the last in-range tick.
					label1.Visible = true;
					label6.Visible = true;
					label10.Visible = true;
					AngleXout.Text = "X: --.---";
					label29.Text = "X: --.---";
					label21.Text = "X: --.---";
					AngleYout.Text = "Y: --.---";
					label25.Text = "Y: --.---";
					label26.Text = "Y: --.---";
					label12.Text = "X: --.---" + "    Y: --.---";
					label9.Text = "X: --.---" + "    Y: --.---";
					runlabel.Text = "X: --.---" + "    Y: --.---";
				} else {
					label1.Visible = false;
					label6.Visible = false;
					label10.Visible = false;
					// The first unit flag found true wins, in the order degree, mm, inch, arc
					// second. With none set, the readouts and plots are left as they were for this
					// tick, though the bubble and arrows below still update.
					if (MainForm.unit_degree) {
						AngleXout.Text = "X: " + RealAngle1X.ToString("N4") + "°";
						label29.Text = "X: " + RealAngle1X.ToString("N4") + "°";
						label21.Text = "X: " + RealAngle1X.ToString("N4") + "°";
						// Each axis of each sensor keeps its own stamp of its last append. The
						// time since that stamp, as span.Milliseconds times 0.001, is passed with
						// the point, and the stamp is renewed straight after so the next tick
						// measures from here.
						TimeSpan span3 = DateTime.Now - put3_graph_time;
						waveformPlot1.PlotYAppend(RealAngle1X, span3.Milliseconds * 0.001);
						put3_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + RealAngle1Y.ToString("N4") + "°";
						label25.Text = "Y: " + RealAngle1Y.ToString("N4") + "°";
						label26.Text = "Y: " + RealAngle1Y.ToString("N4") + "°";
						TimeSpan span4 = DateTime.Now - put4_graph_time;
						waveformPlot2.PlotYAppend(RealAngle1Y, span4.Milliseconds * 0.001);
						put4_graph_time = DateTime.Now;
					} else if (MainForm.unit_mm) {
						// The labels show mm/M, but the plots still receive RealAngle1X and
						// RealAngle1Y in degrees, so the graph scale is the same for every unit.
						double x1_mm = convert_to_mm(RealAngle1X);
						double y1_mm = convert_to_mm(RealAngle1Y);
						AngleXout.Text = "X: " + x1_mm.ToString("N4") + "mm/M";
						label29.Text = "X: " + x1_mm.ToString("N4") + "mm/M";
						label21.Text = "X: " + x1_mm.ToString("N4") + "mm/M";
						TimeSpan span3 = DateTime.Now - put3_graph_time;
						waveformPlot1.PlotYAppend(RealAngle1X, span3.Milliseconds * 0.001);
						put3_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y1_mm.ToString("N4") + "mm/M";
						label25.Text = "Y: " + y1_mm.ToString("N4") + "mm/M";
						label26.Text = "Y: " + y1_mm.ToString("N4") + "mm/M";
						TimeSpan span4 = DateTime.Now - put4_graph_time;
						waveformPlot2.PlotYAppend(RealAngle1Y, span4.Milliseconds * 0.001);
						put4_graph_time = DateTime.Now;
					} else if (MainForm.unit_inch) {
						double x1_inch = convert_to_inch(RealAngle1X);
						double y1_inch = convert_to_inch(RealAngle1Y);
						AngleXout.Text = "X: " + x1_inch.ToString("N4") + "In/Ft";
						label29.Text = "X: " + x1_inch.ToString("N4") + "In/Ft";
						label21.Text = "X: " + x1_inch.ToString("N4") + "In/Ft";
						TimeSpan span3 = DateTime.Now - put3_graph_time;
						waveformPlot1.PlotYAppend(RealAngle1X, span3.Milliseconds * 0.001);
						put3_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y1_inch.ToString("N4") + "In/Ft";
						label25.Text = "Y: " + y1_inch.ToString("N4") + "In/Ft";
						label26.Text = "Y: " + y1_inch.ToString("N4") + "In/Ft";
						TimeSpan span4 = DateTime.Now - put4_graph_time;
						waveformPlot2.PlotYAppend(RealAngle1Y, span4.Milliseconds * 0.001);
						put4_graph_time = DateTime.Now;
					} else if (MainForm.unit_arcsec) {
						double x1_arcsec = convert_to_arc(RealAngle1X);
						double y1_arcsec = convert_to_arc(RealAngle1Y);
						AngleXout.Text = "X: " + x1_arcsec.ToString(arcsec_format) + "″";
						label29.Text = "X: " + x1_arcsec.ToString(arcsec_format) + "″";
						label21.Text = "X: " + x1_arcsec.ToString(arcsec_format) + "″";
						TimeSpan span3 = DateTime.Now - put3_graph_time;
						waveformPlot1.PlotYAppend(RealAngle1X, span3.Milliseconds * 0.001);
						put3_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y1_arcsec.ToString(arcsec_format) + "″";
						label25.Text = "Y: " + y1_arcsec.ToString(arcsec_format) + "″";
						label26.Text = "Y: " + y1_arcsec.ToString(arcsec_format) + "″";
						TimeSpan span4 = DateTime.Now - put4_graph_time;
						waveformPlot2.PlotYAppend(RealAngle1Y, span4.Milliseconds * 0.001);
						put4_graph_time = DateTime.Now;
					}
					// Within ±1 degree on both axes the fine panel3 is shown with pictureBox7;
					// otherwise, within ±2 on both axes, panel2 with pictureBox6 is shown. Both
					// tests use the folded, rounded degrees, not the displayed unit.
					if ((System.Math.Abs(RealAngle1X) <= 1) & (System.Math.Abs(RealAngle1Y) <= 1)) {
						panel1.Visible = false;
						panel2.Visible = false;
						panel3.Visible = true;
						// The bubble caption always uses arc seconds, whatever unit the main
						// readouts use. For example, 0.25 degrees prints as 900.0 with the N1
						// arcsec_format.
						label12.Text = "X:" + convert_to_arc(RealAngle1X).ToString(arcsec_format) + "″" + "    Y:" + convert_to_arc(RealAngle1Y).ToString(arcsec_format) + "″";
						// The fine scale is 4 * 4000 * 0.01 = 160 pixels per degree, about a
						// centre of Top 224 and Left 216. Y is negated, so a positive Y tilt moves
						// the image up: Y of 0.5 gives (-8000 + 22400) * 0.01 = 144, and X of -1
						// gives (-16000 + 21600) * 0.01 = 56.
						pictureBox7.Top = (int)((-(int)(RealAngle1Y * 4 * 4000) + 22400) * 0.01);
						pictureBox7.Left = (int)(((int)(RealAngle1X * 4 * 4000) + 21600) * 0.01);
						// The caption follows the bubble, placed 2000 * 0.01 = 20 pixels above and
						// to the left of the image's corner.
						label12.Top = (int)((-(int)(RealAngle1Y * 4 * 4000) + 22400 - 2000) * 0.01);
						label12.Left = (int)(((int)(RealAngle1X * 4 * 4000) + 21600 - 2000) * 0.01);
					} else if ((System.Math.Abs(RealAngle1X) <= 2) & (System.Math.Abs(RealAngle1Y) <= 2)) {
						panel1.Visible = false;
						panel2.Visible = true;
						panel3.Visible = false;
						label9.Text = "X:" + convert_to_arc(RealAngle1X).ToString(arcsec_format) + "″" + "    Y:" + convert_to_arc(RealAngle1Y).ToString(arcsec_format) + "″";
						// The coarse panel uses half the scale, 80 pixels per degree, so its edge
						// at 2 degrees lands where the fine panel's edge at 1 degree does. Y of 2
						// gives (-16000 + 22400) * 0.01 = 64, the same Top as Y of 1 in panel3.
						pictureBox6.Top = (int)((-(int)(RealAngle1Y * 4 * 2000) + 22400) * 0.01);
						pictureBox6.Left = (int)(((int)(RealAngle1X * 4 * 2000) + 21600) * 0.01);
						label9.Top = (int)((-(int)(RealAngle1Y * 4 * 2000) + 22400 - 2000) * 0.01);
						label9.Left = (int)(((int)(RealAngle1X * 4 * 2000) + 21600 - 2000) * 0.01);
					}
					//=== x direction
					if (RealAngle1X < 0) {
						arrow1.Visible = true;
						arrow2.Visible = false;
						pictureBox2.Visible = true;
						pictureBox3.Visible = false;
						pictureBox8.Visible = true;
						pictureBox9.Visible = false;
					} else if (RealAngle1X > 0) {
						arrow1.Visible = false;
						arrow2.Visible = true;
						pictureBox2.Visible = false;
						pictureBox3.Visible = true;
						pictureBox8.Visible = false;
						pictureBox9.Visible = true;
					} else {
						arrow1.Visible = true;
						arrow2.Visible = true;
						pictureBox2.Visible = true;
						pictureBox3.Visible = true;
						pictureBox8.Visible = true;
						pictureBox9.Visible = true;
					}
					//=== y direction
					if (RealAngle1Y < 0) {
						arrow4.Visible = true;
						arrow3.Visible = false;
						pictureBox4.Visible = true;
						pictureBox5.Visible = false;
						pictureBox10.Visible = true;
						pictureBox11.Visible = false;
					} else if (RealAngle1Y > 0) {
						arrow4.Visible = false;
						arrow3.Visible = true;
						pictureBox4.Visible = false;
						pictureBox5.Visible = true;
						pictureBox10.Visible = false;
						pictureBox11.Visible = true;
					} else {
						arrow4.Visible = true;
						arrow3.Visible = true;
						pictureBox4.Visible = true;
						pictureBox5.Visible = true;
						pictureBox10.Visible = true;
						pictureBox11.Visible = true;
					}
				}
			} else if (selected_sensor == 2) {
				// Sensor 2 repeats the sensor 1 steps with its own state: AngleValue2_x and
				// AngleValue2_y, abs2_on with its offsets, MainForm.sensor2 references and the
				// put5/put6 graph stamps. It writes to the same labels, plots and images, so
				// whichever sensor is selected fills them.
				if (MainForm.alt_zero_dual_on == true) {
					if (MainForm.unit_degree == true) {
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + MainForm.sensor2.alt_value_x.ToString("N4") + "°)";
						label16.Text = "(Ref.: " + MainForm.sensor2.alt_value_y.ToString("N4") + "°)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + MainForm.sensor2.alt_value_x.ToString("N4") + "°)";
						label24.Text = "(Ref.: " + MainForm.sensor2.alt_value_y.ToString("N4") + "°)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + MainForm.sensor2.alt_value_x.ToString("N4") + "°)";
						label32.Text = "(Ref.: " + MainForm.sensor2.alt_value_y.ToString("N4") + "°)";
					} else if (MainForm.unit_mm == true) {
						double x2 = convert_to_mm(MainForm.sensor2.alt_value_x);
						double y2 = convert_to_mm(MainForm.sensor2.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x2.ToString("N4") + "mm/M)";
						label16.Text = "(Ref.: " + y2.ToString("N4") + "mm/M)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x2.ToString("N4") + "mm/M)";
						label24.Text = "(Ref.: " + y2.ToString("N4") + "mm/M)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x2.ToString("N4") + "mm/M)";
						label32.Text = "(Ref.: " + y2.ToString("N4") + "mm/M)";

					} else if (MainForm.unit_inch == true) {
						double x2 = convert_to_inch(MainForm.sensor2.alt_value_x);
						double y2 = convert_to_inch(MainForm.sensor2.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x2.ToString("N4") + "In/Ft)";
						label16.Text = "(Ref.: " + y2.ToString("N4") + "In/Ft)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x2.ToString("N4") + "In/Ft)";
						label24.Text = "(Ref.: " + y2.ToString("N4") + "In/Ft)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x2.ToString("N4") + "In/Ft)";
						label32.Text = "(Ref.: " + y2.ToString("N4") + "In/Ft)";
					} else if (MainForm.unit_arcsec == true) {
						double x2 = convert_to_arc(MainForm.sensor2.alt_value_x);
						double y2 = convert_to_arc(MainForm.sensor2.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x2.ToString(arcsec_format) + "″)";
						label16.Text = "(Ref.: " + y2.ToString(arcsec_format) + "″)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x2.ToString(arcsec_format) + "″)";
						label24.Text = "(Ref.: " + y2.ToString(arcsec_format) + "″)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x2.ToString(arcsec_format) + "″)";
						label32.Text = "(Ref.: " + y2.ToString(arcsec_format) + "″)";
					}
				} else {
					label15.Visible = false;
					label16.Visible = false;
					label20.Visible = false;
					label24.Visible = false;
					label28.Visible = false;
					label32.Visible = false;
				}
				// The same conversion as sensor 1: 3100000 counts gives 1.0 degree and 2950000
				// gives -0.5.
				RealAngle2X = (AngleValue2_x - 3000000) / 100000f;
				RealAngle2Y = (AngleValue2_y - 3000000) / 100000f;
				if (abs2_on) {
					label18.Visible = true;
					label19.Visible = true;
					label14.Visible = true;
					label23.Visible = true;
					label27.Visible = true;
					label31.Visible = true;

					RealAngle2X = (float)(RealAngle2X - abs_meter_value2_offset_x);
					RealAngle2Y = (float)(RealAngle2Y - abs_meter_value2_offset_y);
				} else {
					label18.Visible = false;
					label19.Visible = false;
					label14.Visible = false;
					label23.Visible = false;
					label27.Visible = false;
					label31.Visible = false;
				}
				//altzero dual
				if (MainForm.alt_zero_dual_on == true) {
					RealAngle2X = (float)(RealAngle2X - MainForm.sensor2.alt_value_x);
					RealAngle2Y = (float)(RealAngle2Y - MainForm.sensor2.alt_value_y);
				}
				//end of altzero dual
				RealAngle2X = RoundOff(RealAngle2X);
				RealAngle2Y = RoundOff(RealAngle2Y);

				if ((RealAngle2X >= 180) & (RealAngle2X <= 270))
					RealAngle2X = (RealAngle2X - 180);
				else if ((RealAngle2X <= -270) & (RealAngle2X >= -360))
					RealAngle2X = (RealAngle2X + 360);
				else if ((RealAngle2X >= 270) & (RealAngle2X <= 360))
					RealAngle2X = (RealAngle2X - 360);
				else if ((RealAngle2X >= -180) & (RealAngle2X <= -90))
					RealAngle2X = (RealAngle2X + 180);
				if ((RealAngle2Y >= 180) & (RealAngle2Y <= 270))
					RealAngle2Y = (RealAngle2Y - 180);
				else if ((RealAngle2Y <= -270) & (RealAngle2Y >= -360))
					RealAngle2Y = RealAngle2Y + 360;
				else if ((RealAngle2Y >= 270) & (RealAngle2Y <= 360))
					RealAngle2Y = RealAngle2Y - 360;
				else if ((RealAngle2Y >= -180) & (RealAngle2Y <= -90))
					RealAngle2Y = RealAngle2Y + 180;
				// max_value is shared by all four sensors, so each one blanks above 15 degrees on
				// either axis.
				if ((System.Math.Abs(RealAngle2X) > max_value) | (System.Math.Abs(RealAngle2Y) > max_value)) {
					label1.Visible = true;
					label6.Visible = true;
					label10.Visible = true;
					AngleXout.Text = "X: --.---";
					label29.Text = "X: --.---";
					label21.Text = "X: --.---";
					AngleYout.Text = "Y: --.---";
					label25.Text = "Y: --.---";
					label26.Text = "Y: --.---";
					label12.Text = "X: --.---" + "    Y: --.---";
					label9.Text = "X: --.---" + "    Y: --.---";
					runlabel.Text = "X: --.---" + "    Y: --.---";
				} else {
					label1.Visible = false;
					label6.Visible = false;
					label10.Visible = false;
					if (MainForm.unit_degree) {
						AngleXout.Text = "X: " + RealAngle2X.ToString("N4") + "°";
						label29.Text = "X: " + RealAngle2X.ToString("N4") + "°";
						label21.Text = "X: " + RealAngle2X.ToString("N4") + "°";
						// Sensor 2 has its own stamps, so after a change of sensor the first gap
						// counts from this sensor's last append, not from the previous sensor's.
						TimeSpan span5 = DateTime.Now - put5_graph_time;
						waveformPlot1.PlotYAppend(RealAngle2X, span5.Milliseconds * 0.001);
						put5_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + RealAngle2Y.ToString("N4") + "°";
						label25.Text = "Y: " + RealAngle2Y.ToString("N4") + "°";
						label26.Text = "Y: " + RealAngle2Y.ToString("N4") + "°";
						TimeSpan span6 = DateTime.Now - put6_graph_time;
						waveformPlot2.PlotYAppend(RealAngle2Y, span6.Milliseconds * 0.001);
						put6_graph_time = DateTime.Now;
					} else if (MainForm.unit_mm) {
						double x2_mm = convert_to_mm(RealAngle2X);
						double y2_mm = convert_to_mm(RealAngle2Y);
						AngleXout.Text = "X: " + x2_mm.ToString("N4") + "mm/M";
						label29.Text = "X: " + x2_mm.ToString("N4") + "mm/M";
						label21.Text = "X: " + x2_mm.ToString("N4") + "mm/M";
						TimeSpan span5 = DateTime.Now - put5_graph_time;
						waveformPlot1.PlotYAppend(RealAngle2X, span5.Milliseconds * 0.001);
						put5_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y2_mm.ToString("N4") + "mm/M";
						label25.Text = "Y: " + y2_mm.ToString("N4") + "mm/M";
						label26.Text = "Y: " + y2_mm.ToString("N4") + "mm/M";
						TimeSpan span6 = DateTime.Now - put6_graph_time;
						waveformPlot2.PlotYAppend(RealAngle2Y, span6.Milliseconds * 0.001);
						put6_graph_time = DateTime.Now;
					} else if (MainForm.unit_inch) {
						double x2_inch = convert_to_inch(RealAngle2X);
						double y2_inch = convert_to_inch(RealAngle2Y);
						AngleXout.Text = "X: " + x2_inch.ToString("N4") + "In/Ft";
						label29.Text = "X: " + x2_inch.ToString("N4") + "In/Ft";
						label21.Text = "X: " + x2_inch.ToString("N4") + "In/Ft";
						TimeSpan span5 = DateTime.Now - put5_graph_time;
						waveformPlot1.PlotYAppend(RealAngle2X, span5.Milliseconds * 0.001);
						put5_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y2_inch.ToString("N4") + "In/Ft";
						label25.Text = "Y: " + y2_inch.ToString("N4") + "In/Ft";
						label26.Text = "Y: " + y2_inch.ToString("N4") + "In/Ft";
						TimeSpan span6 = DateTime.Now - put6_graph_time;
						waveformPlot2.PlotYAppend(RealAngle2Y, span6.Milliseconds * 0.001);
						put6_graph_time = DateTime.Now;
					} else if (MainForm.unit_arcsec) {
						double x2_arcsec = convert_to_arc(RealAngle2X);
						double y2_arcsec = convert_to_arc(RealAngle2Y);
						AngleXout.Text = "X: " + x2_arcsec.ToString(arcsec_format) + "″";
						label29.Text = "X: " + x2_arcsec.ToString(arcsec_format) + "″";
						label21.Text = "X: " + x2_arcsec.ToString(arcsec_format) + "″";
						TimeSpan span5 = DateTime.Now - put5_graph_time;
						waveformPlot1.PlotYAppend(RealAngle2X, span5.Milliseconds * 0.001);
						put5_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y2_arcsec.ToString(arcsec_format) + "″";
						label25.Text = "Y: " + y2_arcsec.ToString(arcsec_format) + "″";
						label26.Text = "Y: " + y2_arcsec.ToString(arcsec_format) + "″";
						TimeSpan span6 = DateTime.Now - put6_graph_time;
						waveformPlot2.PlotYAppend(RealAngle2Y, span6.Milliseconds * 0.001);
						put6_graph_time = DateTime.Now;
					}

					// The same panel thresholds and pixel scale as sensor 1: 160 pixels per degree
					// in panel3 and 80 in panel2.
					if ((System.Math.Abs(RealAngle2X) <= 1) & (System.Math.Abs(RealAngle2Y) <= 1)) {
						panel1.Visible = false;
						panel2.Visible = false;
						panel3.Visible = true;
						label12.Text = "X:" + convert_to_arc(RealAngle2X).ToString(arcsec_format) + "″" + "    Y:" + convert_to_arc(RealAngle2Y).ToString(arcsec_format) + "″";
						pictureBox7.Top = (int)((-(int)(RealAngle2Y * 4 * 4000) + 22400) * 0.01);
						pictureBox7.Left = (int)(((int)(RealAngle2X * 4 * 4000) + 21600) * 0.01);
						label12.Top = (int)((-(int)(RealAngle2Y * 4 * 4000) + 22400 - 2000) * 0.01);
						label12.Left = (int)(((int)(RealAngle2X * 4 * 4000) + 21600 - 2000) * 0.01);
					} else if ((System.Math.Abs(RealAngle2X) <= 2) & (System.Math.Abs(RealAngle2Y) <= 2)) {
						panel1.Visible = false;
						panel2.Visible = true;
						panel3.Visible = false;
						label9.Text = "X:" + convert_to_arc(RealAngle2X).ToString(arcsec_format) + "″" + "    Y:" + convert_to_arc(RealAngle2Y).ToString(arcsec_format) + "″";
						pictureBox6.Top = (int)((-(int)(RealAngle2Y * 4 * 2000) + 22400) * 0.01);
						pictureBox6.Left = (int)(((int)(RealAngle2X * 4 * 2000) + 21600) * 0.01);
						label9.Top = (int)((-(int)(RealAngle2Y * 4 * 2000) + 22400 - 2000) * 0.01);
						label9.Left = (int)(((int)(RealAngle2X * 4 * 2000) + 21600 - 2000) * 0.01);
					}
					//=== x direction
					if (RealAngle2X < 0) {
						arrow1.Visible = true;
						arrow2.Visible = false;
						pictureBox2.Visible = true;
						pictureBox3.Visible = false;
						pictureBox8.Visible = true;
						pictureBox9.Visible = false;
					} else if (RealAngle2X > 0) {
						arrow1.Visible = false;
						arrow2.Visible = true;
						pictureBox2.Visible = false;
						pictureBox3.Visible = true;
						pictureBox8.Visible = false;
						pictureBox9.Visible = true;
					} else {
						arrow1.Visible = true;
						arrow2.Visible = true;
						pictureBox2.Visible = true;
						pictureBox3.Visible = true;
						pictureBox8.Visible = true;
						pictureBox9.Visible = true;
					}
					//=== y direction
					if (RealAngle2Y < 0) {
						arrow4.Visible = true;
						arrow3.Visible = false;
						pictureBox4.Visible = true;
						pictureBox5.Visible = false;
						pictureBox10.Visible = true;
						pictureBox11.Visible = false;
					} else if (RealAngle2Y > 0) {
						arrow4.Visible = false;
						arrow3.Visible = true;
						pictureBox4.Visible = false;
						pictureBox5.Visible = true;
						pictureBox10.Visible = false;
						pictureBox11.Visible = true;
					} else {
						arrow4.Visible = true;
						arrow3.Visible = true;
						pictureBox4.Visible = true;
						pictureBox5.Visible = true;
						pictureBox10.Visible = true;
						pictureBox11.Visible = true;
					}
				}
			} else if (selected_sensor == 3) {
				// Sensor 3 follows the same steps with AngleValue3_x and AngleValue3_y, abs3_on
				// and its offsets, MainForm.sensor3 references and the put7/put8 stamps.
				if (MainForm.alt_zero_dual_on == true) {
					if (MainForm.unit_degree == true) {
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + MainForm.sensor3.alt_value_x.ToString("N4") + "°)";
						label16.Text = "(Ref.: " + MainForm.sensor3.alt_value_y.ToString("N4") + "°)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + MainForm.sensor3.alt_value_x.ToString("N4") + "°)";
						label24.Text = "(Ref.: " + MainForm.sensor3.alt_value_y.ToString("N4") + "°)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + MainForm.sensor3.alt_value_x.ToString("N4") + "°)";
						label32.Text = "(Ref.: " + MainForm.sensor3.alt_value_y.ToString("N4") + "°)";
					} else if (MainForm.unit_mm == true) {
						double x3 = convert_to_mm(MainForm.sensor3.alt_value_x);
						double y3 = convert_to_mm(MainForm.sensor3.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x3.ToString("N4") + "mm/M)";
						label16.Text = "(Ref.: " + y3.ToString("N4") + "mm/M)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x3.ToString("N4") + "mm/M)";
						label24.Text = "(Ref.: " + y3.ToString("N4") + "mm/M)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x3.ToString("N4") + "mm/M)";
						label32.Text = "(Ref.: " + y3.ToString("N4") + "mm/M)";

					} else if (MainForm.unit_inch == true) {
						double x3 = convert_to_inch(MainForm.sensor3.alt_value_x);
						double y3 = convert_to_inch(MainForm.sensor3.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x3.ToString("N4") + "In/Ft)";
						label16.Text = "(Ref.: " + y3.ToString("N4") + "In/Ft)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x3.ToString("N4") + "In/Ft)";
						label24.Text = "(Ref.: " + y3.ToString("N4") + "In/Ft)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x3.ToString("N4") + "In/Ft)";
						label32.Text = "(Ref.: " + y3.ToString("N4") + "In/Ft)";
					} else if (MainForm.unit_arcsec == true) {
						double x3 = convert_to_arc(MainForm.sensor3.alt_value_x);
						double y3 = convert_to_arc(MainForm.sensor3.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x3.ToString(arcsec_format) + "″)";
						label16.Text = "(Ref.: " + y3.ToString(arcsec_format) + "″)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x3.ToString(arcsec_format) + "″)";
						label24.Text = "(Ref.: " + y3.ToString(arcsec_format) + "″)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x3.ToString(arcsec_format) + "″)";
						label32.Text = "(Ref.: " + y3.ToString(arcsec_format) + "″)";
					}
				} else {
					label15.Visible = false;
					label16.Visible = false;
					label20.Visible = false;
					label24.Visible = false;
					label28.Visible = false;
					label32.Visible = false;
				}
				// 3000000 counts gives 0 here as well, so a sensor still at its default of 0
				// counts reads -30 degrees and falls into the over-range branch.
				RealAngle3X = (AngleValue3_x - 3000000) / 100000f;
				RealAngle3Y = (AngleValue3_y - 3000000) / 100000f;
				if (abs3_on) {
					label18.Visible = true;
					label19.Visible = true;
					label14.Visible = true;
					label23.Visible = true;
					label27.Visible = true;
					label31.Visible = true;

					RealAngle3X = (float)(RealAngle3X - abs_meter_value3_offset_x);
					RealAngle3Y = (float)(RealAngle3Y - abs_meter_value3_offset_y);
				} else {
					label18.Visible = false;
					label19.Visible = false;
					label14.Visible = false;
					label23.Visible = false;
					label27.Visible = false;
					label31.Visible = false;
				}
				//altzero dual
				if (MainForm.alt_zero_dual_on == true) {
					RealAngle3X = (float)(RealAngle3X - MainForm.sensor3.alt_value_x);
					RealAngle3Y = (float)(RealAngle3Y - MainForm.sensor3.alt_value_y);
				}
				//end of altzero dual
				RealAngle3X = RoundOff(RealAngle3X);
				RealAngle3Y = RoundOff(RealAngle3Y);
				if ((RealAngle3X >= 180) & (RealAngle3X <= 270))
					RealAngle3X = (RealAngle3X - 180);
				else if ((RealAngle3X <= -270) & (RealAngle3X >= -360))
					RealAngle3X = (RealAngle3X + 360);
				else if ((RealAngle3X >= 270) & (RealAngle3X <= 360))
					RealAngle3X = (RealAngle3X - 360);
				else if ((RealAngle3X >= -180) & (RealAngle3X <= -90))
					RealAngle3X = (RealAngle3X + 180);
				if ((RealAngle3Y >= 180) & (RealAngle3Y <= 270))
					RealAngle3Y = (RealAngle3Y - 180);
				else if ((RealAngle3Y <= -270) & (RealAngle3Y >= -360))
					RealAngle3Y = RealAngle3Y + 360;
				else if ((RealAngle3Y >= 270) & (RealAngle3Y <= 360))
					RealAngle3Y = RealAngle3Y - 360;
				else if ((RealAngle3Y >= -180) & (RealAngle3Y <= -90))
					RealAngle3Y = RealAngle3Y + 180;
				if ((System.Math.Abs(RealAngle3X) > max_value) | (System.Math.Abs(RealAngle3Y) > max_value)) {
					label1.Visible = true;
					label6.Visible = true;
					label10.Visible = true;
					AngleXout.Text = "X: --.---";
					label29.Text = "X: --.---";
					label21.Text = "X: --.---";
					AngleYout.Text = "Y: --.---";
					label25.Text = "Y: --.---";
					label26.Text = "Y: --.---";
					label12.Text = "X: --.---" + "    Y: --.---";
					label9.Text = "X: --.---" + "    Y: --.---";
					runlabel.Text = "X: --.---" + "    Y: --.---";
				} else {
					label1.Visible = false;
					label6.Visible = false;
					label10.Visible = false;
					if (MainForm.unit_degree) {
						AngleXout.Text = "X: " + RealAngle3X.ToString("N4") + "°";
						label29.Text = "X: " + RealAngle3X.ToString("N4") + "°";
						label21.Text = "X: " + RealAngle3X.ToString("N4") + "°";
						// put7 and put8 are the X and Y stamps for sensor 3, kept apart from the
						// other sensors' stamps.
						TimeSpan span7 = DateTime.Now - put7_graph_time;
						waveformPlot1.PlotYAppend(RealAngle3X, span7.Milliseconds * 0.001);
						put7_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + RealAngle3Y.ToString("N4") + "°";
						label25.Text = "Y: " + RealAngle3Y.ToString("N4") + "°";
						label26.Text = "Y: " + RealAngle3Y.ToString("N4") + "°";
						TimeSpan span8 = DateTime.Now - put8_graph_time;
						waveformPlot2.PlotYAppend(RealAngle3Y, span8.Milliseconds * 0.001);
						put8_graph_time = DateTime.Now;
					} else if (MainForm.unit_mm) {
						double x3_mm = convert_to_mm(RealAngle3X);
						double y3_mm = convert_to_mm(RealAngle3Y);
						AngleXout.Text = "X: " + x3_mm.ToString("N4") + "mm/M";
						label29.Text = "X: " + x3_mm.ToString("N4") + "mm/M";
						label21.Text = "X: " + x3_mm.ToString("N4") + "mm/M";
						TimeSpan span7 = DateTime.Now - put7_graph_time;
						waveformPlot1.PlotYAppend(RealAngle3X, span7.Milliseconds * 0.001);
						put7_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y3_mm.ToString("N4") + "mm/M";
						label25.Text = "Y: " + y3_mm.ToString("N4") + "mm/M";
						label26.Text = "Y: " + y3_mm.ToString("N4") + "mm/M";
						TimeSpan span8 = DateTime.Now - put8_graph_time;
						waveformPlot2.PlotYAppend(RealAngle3Y, span8.Milliseconds * 0.001);
						put8_graph_time = DateTime.Now;
					} else if (MainForm.unit_inch) {
						double x3_inch = convert_to_inch(RealAngle3X);
						double y3_inch = convert_to_inch(RealAngle3Y);
						AngleXout.Text = "X: " + x3_inch.ToString("N4") + "In/Ft";
						label29.Text = "X: " + x3_inch.ToString("N4") + "In/Ft";
						label21.Text = "X: " + x3_inch.ToString("N4") + "In/Ft";
						TimeSpan span7 = DateTime.Now - put7_graph_time;
						waveformPlot1.PlotYAppend(RealAngle3X, span7.Milliseconds * 0.001);
						put7_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y3_inch.ToString("N4") + "In/Ft";
						label25.Text = "Y: " + y3_inch.ToString("N4") + "In/Ft";
						label26.Text = "Y: " + y3_inch.ToString("N4") + "In/Ft";
						TimeSpan span8 = DateTime.Now - put8_graph_time;
						waveformPlot2.PlotYAppend(RealAngle3Y, span8.Milliseconds * 0.001);
						put8_graph_time = DateTime.Now;
					} else if (MainForm.unit_arcsec) {
						double x3_arcsec = convert_to_arc(RealAngle3X);
						double y3_arcsec = convert_to_arc(RealAngle3Y);
						AngleXout.Text = "X: " + x3_arcsec.ToString(arcsec_format) + "″";
						label29.Text = "X: " + x3_arcsec.ToString(arcsec_format) + "″";
						label21.Text = "X: " + x3_arcsec.ToString(arcsec_format) + "″";
						TimeSpan span7 = DateTime.Now - put7_graph_time;
						waveformPlot1.PlotYAppend(RealAngle3X, span7.Milliseconds * 0.001);
						put7_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y3_arcsec.ToString(arcsec_format) + "″";
						label25.Text = "Y: " + y3_arcsec.ToString(arcsec_format) + "″";
						label26.Text = "Y: " + y3_arcsec.ToString(arcsec_format) + "″";
						TimeSpan span8 = DateTime.Now - put8_graph_time;
						waveformPlot2.PlotYAppend(RealAngle3Y, span8.Milliseconds * 0.001);
						put8_graph_time = DateTime.Now;
					}
					if ((System.Math.Abs(RealAngle3X) <= 1) & (System.Math.Abs(RealAngle3Y) <= 1)) {
						panel1.Visible = false;
						panel2.Visible = false;
						panel3.Visible = true;
						label12.Text = "X:" + convert_to_arc(RealAngle3X).ToString(arcsec_format) + "″" + "    Y:" + convert_to_arc(RealAngle3Y).ToString(arcsec_format) + "″";
						pictureBox7.Top = (int)((-(int)(RealAngle3Y * 4 * 4000) + 22400) * 0.01);
						pictureBox7.Left = (int)(((int)(RealAngle3X * 4 * 4000) + 21600) * 0.01);
						label12.Top = (int)((-(int)(RealAngle3Y * 4 * 4000) + 22400 - 2000) * 0.01);
						label12.Left = (int)(((int)(RealAngle3X * 4 * 4000) + 21600 - 2000) * 0.01);
					} else if ((System.Math.Abs(RealAngle3X) <= 2) & (System.Math.Abs(RealAngle3Y) <= 2)) {
						panel1.Visible = false;
						panel2.Visible = true;
						panel3.Visible = false;
						label9.Text = "X:" + convert_to_arc(RealAngle3X).ToString(arcsec_format) + "″" + "    Y:" + convert_to_arc(RealAngle3Y).ToString(arcsec_format) + "″";
						pictureBox6.Top = (int)((-(int)(RealAngle3Y * 4 * 2000) + 22400) * 0.01);
						pictureBox6.Left = (int)(((int)(RealAngle3X * 4 * 2000) + 21600) * 0.01);
						label9.Top = (int)((-(int)(RealAngle3Y * 4 * 2000) + 22400 - 2000) * 0.01);
						label9.Left = (int)(((int)(RealAngle3X * 4 * 2000) + 21600 - 2000) * 0.01);
					}
					//=== x direction
					if (RealAngle3X < 0) {
						arrow1.Visible = true;
						arrow2.Visible = false;
						pictureBox2.Visible = true;
						pictureBox3.Visible = false;
						pictureBox8.Visible = true;
						pictureBox9.Visible = false;
					} else if (RealAngle3X > 0) {
						arrow1.Visible = false;
						arrow2.Visible = true;
						pictureBox2.Visible = false;
						pictureBox3.Visible = true;
						pictureBox8.Visible = false;
						pictureBox9.Visible = true;
					} else {
						arrow1.Visible = true;
						arrow2.Visible = true;
						pictureBox2.Visible = true;
						pictureBox3.Visible = true;
						pictureBox8.Visible = true;
						pictureBox9.Visible = true;
					}
					//=== y direction
					if (RealAngle3Y < 0) {
						arrow4.Visible = true;
						arrow3.Visible = false;
						pictureBox4.Visible = true;
						pictureBox5.Visible = false;
						pictureBox10.Visible = true;
						pictureBox11.Visible = false;
					} else if (RealAngle3Y > 0) {
						arrow4.Visible = false;
						arrow3.Visible = true;
						pictureBox4.Visible = false;
						pictureBox5.Visible = true;
						pictureBox10.Visible = false;
						pictureBox11.Visible = true;
					} else {
						arrow4.Visible = true;
						arrow3.Visible = true;
						pictureBox4.Visible = true;
						pictureBox5.Visible = true;
						pictureBox10.Visible = true;
						pictureBox11.Visible = true;
					}
				}
			} else if (selected_sensor == 4) {
				// Sensor 4 follows the same steps with AngleValue4_x and AngleValue4_y, abs4_on
				// and its offsets, MainForm.sensor4 references and the put9/put10 stamps.
				if (MainForm.alt_zero_dual_on == true) {
					if (MainForm.unit_degree == true) {
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + MainForm.sensor4.alt_value_x.ToString("N4") + "°)";
						label16.Text = "(Ref.: " + MainForm.sensor4.alt_value_y.ToString("N4") + "°)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + MainForm.sensor4.alt_value_x.ToString("N4") + "°)";
						label24.Text = "(Ref.: " + MainForm.sensor4.alt_value_y.ToString("N4") + "°)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + MainForm.sensor4.alt_value_x.ToString("N4") + "°)";
						label32.Text = "(Ref.: " + MainForm.sensor4.alt_value_y.ToString("N4") + "°)";
					} else if (MainForm.unit_mm == true) {
						double x4 = convert_to_mm(MainForm.sensor4.alt_value_x);
						double y4 = convert_to_mm(MainForm.sensor4.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x4.ToString("N4") + "mm/M)";
						label16.Text = "(Ref.: " + y4.ToString("N4") + "mm/M)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x4.ToString("N4") + "mm/M)";
						label24.Text = "(Ref.: " + y4.ToString("N4") + "mm/M)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x4.ToString("N4") + "mm/M)";
						label32.Text = "(Ref.: " + y4.ToString("N4") + "mm/M)";

					} else if (MainForm.unit_inch == true) {
						double x4 = convert_to_inch(MainForm.sensor4.alt_value_x);
						double y4 = convert_to_inch(MainForm.sensor4.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x4.ToString("N4") + "In/Ft)";
						label16.Text = "(Ref.: " + y4.ToString("N4") + "In/Ft)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x4.ToString("N4") + "In/Ft)";
						label24.Text = "(Ref.: " + y4.ToString("N4") + "In/Ft)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x4.ToString("N4") + "In/Ft)";
						label32.Text = "(Ref.: " + y4.ToString("N4") + "In/Ft)";
					} else if (MainForm.unit_arcsec == true) {
						double x4 = convert_to_arc(MainForm.sensor4.alt_value_x);
						double y4 = convert_to_arc(MainForm.sensor4.alt_value_y);
						label15.Visible = true;
						label16.Visible = true;
						label15.Text = "(Ref.: " + x4.ToString(arcsec_format) + "″)";
						label16.Text = "(Ref.: " + y4.ToString(arcsec_format) + "″)";
						label20.Visible = true;
						label24.Visible = true;
						label20.Text = "(Ref.: " + x4.ToString(arcsec_format) + "″)";
						label24.Text = "(Ref.: " + y4.ToString(arcsec_format) + "″)";
						label28.Visible = true;
						label32.Visible = true;
						label28.Text = "(Ref.: " + x4.ToString(arcsec_format) + "″)";
						label32.Text = "(Ref.: " + y4.ToString(arcsec_format) + "″)";
					}
				} else {
					label15.Visible = false;
					label16.Visible = false;
					label20.Visible = false;
					label24.Visible = false;
					label28.Visible = false;
					label32.Visible = false;
				}
				RealAngle4X = (AngleValue4_x - 3000000) / 100000f;
				RealAngle4Y = (AngleValue4_y - 3000000) / 100000f;
				if (abs4_on) {
					label18.Visible = true;
					label19.Visible = true;
					label14.Visible = true;
					label23.Visible = true;
					label27.Visible = true;
					label31.Visible = true;

					// The sensor 4 offset applies only while abs4_on is set; the calibration for
					// another sensor leaves it untouched.
					RealAngle4X = (float)(RealAngle4X - abs_meter_value4_offset_x);
					RealAngle4Y = (float)(RealAngle4Y - abs_meter_value4_offset_y);
				} else {
					label18.Visible = false;
					label19.Visible = false;
					label14.Visible = false;
					label23.Visible = false;
					label27.Visible = false;
					label31.Visible = false;
				}
				//altzero dual
				if (MainForm.alt_zero_dual_on == true) {
					RealAngle4X = (float)(RealAngle4X - MainForm.sensor4.alt_value_x);
					RealAngle4Y = (float)(RealAngle4Y - MainForm.sensor4.alt_value_y);
				}
				//end of altzero dual
				RealAngle4X = RoundOff(RealAngle4X);
				RealAngle4Y = RoundOff(RealAngle4Y);
				if ((RealAngle4X >= 180) & (RealAngle4X <= 270))
					RealAngle4X = (RealAngle4X - 180);
				else if ((RealAngle4X <= -270) & (RealAngle4X >= -360))
					RealAngle4X = (RealAngle4X + 360);
				else if ((RealAngle4X >= 270) & (RealAngle4X <= 360))
					RealAngle4X = (RealAngle4X - 360);
				else if ((RealAngle4X >= -180) & (RealAngle4X <= -90))
					RealAngle4X = (RealAngle4X + 180);
				if ((RealAngle4Y >= 180) & (RealAngle4Y <= 270))
					RealAngle4Y = (RealAngle4Y - 180);
				else if ((RealAngle4Y <= -270) & (RealAngle4Y >= -360))
					RealAngle4Y = RealAngle4Y + 360;
				else if ((RealAngle4Y >= 270) & (RealAngle4Y <= 360))
					RealAngle4Y = RealAngle4Y - 360;
				else if ((RealAngle4Y >= -180) & (RealAngle4Y <= -90))
					RealAngle4Y = RealAngle4Y + 180;
				if ((System.Math.Abs(RealAngle4X) > max_value) | (System.Math.Abs(RealAngle4Y) > max_value)) {
					label1.Visible = true;
					label6.Visible = true;
					label10.Visible = true;
					AngleXout.Text = "X: --.---";
					label29.Text = "X: --.---";
					label21.Text = "X: --.---";
					AngleYout.Text = "Y: --.---";
					label25.Text = "Y: --.---";
					label26.Text = "Y: --.---";
					label12.Text = "X: --.---" + "    Y: --.---";
					label9.Text = "X: --.---" + "    Y: --.---";
					runlabel.Text = "X: --.---" + "    Y: --.---";
				} else {
					label1.Visible = false;
					label6.Visible = false;
					label10.Visible = false;
					if (MainForm.unit_degree) {
						AngleXout.Text = "X: " + RealAngle4X.ToString("N4") + "°";
						label29.Text = "X: " + RealAngle4X.ToString("N4") + "°";
						label21.Text = "X: " + RealAngle4X.ToString("N4") + "°";
						// put9 and put10 are the X and Y stamps for sensor 4.
						TimeSpan span9 = DateTime.Now - put9_graph_time;
						waveformPlot1.PlotYAppend(RealAngle4X, span9.Milliseconds * 0.001);
						put9_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + RealAngle4Y.ToString("N4") + "°";
						label25.Text = "Y: " + RealAngle4Y.ToString("N4") + "°";
						label26.Text = "Y: " + RealAngle4Y.ToString("N4") + "°";
						TimeSpan span10 = DateTime.Now - put10_graph_time;
						waveformPlot2.PlotYAppend(RealAngle4Y, span10.Milliseconds * 0.001);
						put10_graph_time = DateTime.Now;
					} else if (MainForm.unit_mm) {
						double x4_mm = convert_to_mm(RealAngle4X);
						double y4_mm = convert_to_mm(RealAngle4Y);
						AngleXout.Text = "X: " + x4_mm.ToString("N4") + "mm/M";
						label29.Text = "X: " + x4_mm.ToString("N4") + "mm/M";
						label21.Text = "X: " + x4_mm.ToString("N4") + "mm/M";
						TimeSpan span9 = DateTime.Now - put9_graph_time;
						waveformPlot1.PlotYAppend(RealAngle4X, span9.Milliseconds * 0.001);
						put9_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y4_mm.ToString("N4") + "mm/M";
						label25.Text = "Y: " + y4_mm.ToString("N4") + "mm/M";
						label26.Text = "Y: " + y4_mm.ToString("N4") + "mm/M";
						TimeSpan span10 = DateTime.Now - put10_graph_time;
						waveformPlot2.PlotYAppend(RealAngle4Y, span10.Milliseconds * 0.001);
						put10_graph_time = DateTime.Now;
					} else if (MainForm.unit_inch) {
						double x4_inch = convert_to_inch(RealAngle4X);
						double y4_inch = convert_to_inch(RealAngle4Y);
						AngleXout.Text = "X: " + x4_inch.ToString("N4") + "In/Ft";
						label29.Text = "X: " + x4_inch.ToString("N4") + "In/Ft";
						label21.Text = "X: " + x4_inch.ToString("N4") + "In/Ft";
						TimeSpan span9 = DateTime.Now - put9_graph_time;
						waveformPlot1.PlotYAppend(RealAngle4X, span9.Milliseconds * 0.001);
						put9_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y4_inch.ToString("N4") + "In/Ft";
						label25.Text = "Y: " + y4_inch.ToString("N4") + "In/Ft";
						label26.Text = "Y: " + y4_inch.ToString("N4") + "In/Ft";
						TimeSpan span10 = DateTime.Now - put10_graph_time;
						waveformPlot2.PlotYAppend(RealAngle4Y, span10.Milliseconds * 0.001);
						put10_graph_time = DateTime.Now;
					} else if (MainForm.unit_arcsec) {
						double x4_arcsec = convert_to_arc(RealAngle4X);
						double y4_arcsec = convert_to_arc(RealAngle4Y);
						AngleXout.Text = "X: " + x4_arcsec.ToString(arcsec_format) + "″";
						label29.Text = "X: " + x4_arcsec.ToString(arcsec_format) + "″";
						label21.Text = "X: " + x4_arcsec.ToString(arcsec_format) + "″";
						TimeSpan span9 = DateTime.Now - put9_graph_time;
						waveformPlot1.PlotYAppend(RealAngle4X, span9.Milliseconds * 0.001);
						put9_graph_time = DateTime.Now;
						AngleYout.Text = "Y: " + y4_arcsec.ToString(arcsec_format) + "″";
						label25.Text = "Y: " + y4_arcsec.ToString(arcsec_format) + "″";
						label26.Text = "Y: " + y4_arcsec.ToString(arcsec_format) + "″";
						TimeSpan span10 = DateTime.Now - put10_graph_time;
						waveformPlot2.PlotYAppend(RealAngle4Y, span10.Milliseconds * 0.001);
						put10_graph_time = DateTime.Now;
					}
					if ((System.Math.Abs(RealAngle4X) <= 1) & (System.Math.Abs(RealAngle4Y) <= 1)) {
						panel1.Visible = false;
						panel2.Visible = false;
						panel3.Visible = true;
						label12.Text = "X:" + convert_to_arc(RealAngle4X).ToString(arcsec_format) + "″" + "    Y:" + convert_to_arc(RealAngle4Y).ToString(arcsec_format) + "″";
						pictureBox7.Top = (int)((-(int)(RealAngle4Y * 4 * 4000) + 22400) * 0.01);
						pictureBox7.Left = (int)(((int)(RealAngle4X * 4 * 4000) + 21600) * 0.01);
						label12.Top = (int)((-(int)(RealAngle4Y * 4 * 4000) + 22400 - 2000) * 0.01);
						label12.Left = (int)(((int)(RealAngle4X * 4 * 4000) + 21600 - 2000) * 0.01);
					} else if ((System.Math.Abs(RealAngle4X) <= 2) & (System.Math.Abs(RealAngle4Y) <= 2)) {
						panel1.Visible = false;
						panel2.Visible = true;
						panel3.Visible = false;
						label9.Text = "X:" + convert_to_arc(RealAngle4X).ToString(arcsec_format) + "″" + "    Y:" + convert_to_arc(RealAngle4Y).ToString(arcsec_format) + "″";
						pictureBox6.Top = (int)((-(int)(RealAngle4Y * 4 * 2000) + 22400) * 0.01);
						pictureBox6.Left = (int)(((int)(RealAngle4X * 4 * 2000) + 21600) * 0.01);
						label9.Top = (int)((-(int)(RealAngle4Y * 4 * 2000) + 22400 - 2000) * 0.01);
						label9.Left = (int)(((int)(RealAngle4X * 4 * 2000) + 21600 - 2000) * 0.01);
					}
					//=== x direction
					if (RealAngle4X < 0) {
						arrow1.Visible = true;
						arrow2.Visible = false;
						pictureBox2.Visible = true;
						pictureBox3.Visible = false;
						pictureBox8.Visible = true;
						pictureBox9.Visible = false;
					} else if (RealAngle4X > 0) {
						arrow1.Visible = false;
						arrow2.Visible = true;
						pictureBox2.Visible = false;
						pictureBox3.Visible = true;
						pictureBox8.Visible = false;
						pictureBox9.Visible = true;
					} else {
						arrow1.Visible = true;
						arrow2.Visible = true;
						pictureBox2.Visible = true;
						pictureBox3.Visible = true;
						pictureBox8.Visible = true;
						pictureBox9.Visible = true;
					}
					//=== y direction
					if (RealAngle4Y < 0) {
						arrow4.Visible = true;
						arrow3.Visible = false;
						pictureBox4.Visible = true;
						pictureBox5.Visible = false;
						pictureBox10.Visible = true;
						pictureBox11.Visible = false;
					} else if (RealAngle4Y > 0) {
						arrow4.Visible = false;
						arrow3.Visible = true;
						pictureBox4.Visible = false;
						pictureBox5.Visible = true;
						pictureBox10.Visible = false;
						pictureBox11.Visible = true;
					} else {
						arrow4.Visible = true;
						arrow3.Visible = true;
						pictureBox4.Visible = true;
						pictureBox5.Visible = true;
						pictureBox10.Visible = true;
						pictureBox11.Visible = true;
					}
				}
			}
    }

		// Sensor shown (1 to 4) and the raw readings that MainForm hands in: 3000000 counts is
		// 0 degrees and 100000 counts make one degree.
		public int selected_sensor = 1;
		/// <summary>
		/// Plain int counts; the ±15 degree span that bubble_Tick accepts corresponds to 1500000
		/// through 4500000. bubble_Tick, alt_CheckedChanged and timer_abs_Tick only read them.
		/// </summary>
		public int AngleValue1_x, AngleValue1_y, AngleValue2_x, AngleValue2_y;
		public int AngleValue3_x, AngleValue3_y, AngleValue4_x, AngleValue4_y;
		/// <summary>
		/// The last angles computed in degrees, after offset, reference, rounding and folding. They
		/// are recomputed in full on each tick, and nothing else in this form reads them.
		/// </summary>
		private float RealAngle1X, RealAngle1Y, RealAngle2X, RealAngle2Y, RealAngle3X, RealAngle3Y, RealAngle4X, RealAngle4Y;

		// Absolute level of each sensor: its own zero error in degrees, found by the two-position
		// procedure and subtracted while absN_on is set.
		private bool abs1_on, abs2_on, abs3_on, abs4_on;
		/// <summary>
		/// Offsets in degrees, written only by timer_abs_Tick together with the matching absN_on
		/// flag. Until then they stay 0, so to_degrees subtracts nothing.
		/// </summary>
		private double abs_meter_value1_offset_x, abs_meter_value1_offset_y, abs_meter_value2_offset_x, abs_meter_value2_offset_y;
		private double abs_meter_value3_offset_x, abs_meter_value3_offset_y, abs_meter_value4_offset_x, abs_meter_value4_offset_y;

		// Over-range limit in degrees, and the number format of the arc-second readouts.
		private float max_value = 15;
		/// <summary>
		/// N1 gives one decimal place with the culture's group separator, so 1234.56 prints as
		/// 1,234.6 in an English culture.
		/// </summary>
		private string arcsec_format = "N1";

		/// <summary>
		/// The time of the last plot append per axis: put3/put4 for sensor 1 X/Y, put5/put6 for
		/// sensor 2, put7/put8 for sensor 3 and put9/put10 for sensor 4.
		/// </summary>
		private DateTime put3_graph_time, put4_graph_time, put5_graph_time, put6_graph_time;
		private DateTime put7_graph_time, put8_graph_time, put9_graph_time, put10_graph_time;

		// Two-position procedure: start of the running step, whether position 1 is done, and the
		// averages taken.
		private DateTime start;
		/// <summary>
		/// False until position 1 has been averaged; the next completed step is then treated as
		/// position 2.
		/// </summary>
		private bool get_front_done;
		/// <summary>
		/// Length of each measuring step. The progress bar reaches 100 and the step ends after this
		/// many seconds.
		/// </summary>
		private const double abs_step_seconds = 3;
		/// <summary>
		/// The sums add each tick's reading in degrees during a step, and front_x and front_y keep
		/// position 1's averages until position 2 is done.
		/// </summary>
		private double abs_sum_x, abs_sum_y, front_x, front_y;
		private int abs_samples;

		// Capture: the next grid row, the row after which a CAPTURE goes on, the samples still to
		// take and the time between them.
		private int j = 1;
		private int instant_j;
		private int samples_left;
		private TimeSpan capture_interval;

		/// <summary>
		/// Only builds the controls. The unit list, graph stamps and bubble state are set in
		/// DualbubbleForm_Load.
		/// </summary>
		public DualbubbleForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Math.Round on the value widened to double, to four decimals, then narrowed back to
		/// float. For example, 0.123456 gives 0.1235; most four-decimal values are held as the
		/// nearest float.
		/// </summary>
		private float RoundOff(float value)
		{
			return (float)Math.Round(value, 4);
		}

		// Degrees to mm per metre.
		private double convert_to_mm(double degrees)
		{
			// The tangent is rise over run, so times 1000 it is millimetres of rise per metre. 1
			// degree gives 17.4551 and 45 degrees gives 1000.
			return Math.Tan(degrees * Math.PI / 180) * 1000;
		}

		// Degrees to inches per foot.
		private double convert_to_inch(double degrees)
		{
			// The same slope times 12 inches per foot: 1 degree gives 0.2095 and 45 degrees gives
			// 12.
			return Math.Tan(degrees * Math.PI / 180) * 12;
		}

		/// <summary>
		/// Linear, unlike the two slope units: 3600 arc seconds per degree, so 0.001 degrees is
		/// 3.6.
		/// </summary>
		private double convert_to_arc(double degrees)
		{
			return degrees * 3600;
		}

		// A raw count in degrees, less an abs offset, rounded to float as bubble_Tick computes it.
		private double to_degrees(int raw, double offset)
		{
			// Raw 3020000 with offset 0.05 gives 0.2 - 0.05 = 0.15. The float divide and the cast
			// repeat bubble_Tick's arithmetic, so a reference built here cancels the live value
			// exactly when the sensor has not moved.
			return (float)((raw - 3000000) / 100000f - offset);
		}

		private void DualbubbleForm_Load(object sender, EventArgs e)
		{
			// These four texts must match, letter for letter, the strings compared in
			// comboBox1_TextChanged.
			comboBox1.Items.AddRange(new object[] { "Degree", "mm/M", "In/Ft", "Arc Second" });
			// Called once directly so the sensor list is filled before its own timer first fires.
			timer_update_sensor_connection_Tick(sender, e);
			// Starting every stamp at load time means the first plot gap is measured from the
			// window's opening.
			put3_graph_time = put4_graph_time = put5_graph_time = put6_graph_time = DateTime.Now;
			put7_graph_time = put8_graph_time = put9_graph_time = put10_graph_time = DateTime.Now;
			// The display is live while the freeze switch is off.
			bubble.Enabled = !switch1.Value;
		}

		/// <summary>
		/// Writes all four unit flags together. Every call in this form passes exactly one true, so
		/// one unit is active afterwards.
		/// </summary>
		private void set_unit(bool degree, bool mm, bool inch, bool arcsec)
		{
			MainForm.unit_degree = degree;
			MainForm.unit_mm = mm;
			MainForm.unit_inch = inch;
			MainForm.unit_arcsec = arcsec;
		}

		/// <summary>
		/// The switch handlers run only when Checked actually changes. Going from In/Ft to mm/M,
		/// switchconv turns on and selects mm; then switchconv2 turns off, finds unit_inch false
		/// and leaves mm in place.
		/// </summary>
		private void comboBox1_TextChanged(object sender, EventArgs e)
		{
			// mm/M and In/Ft go through their switches; turning a switch off falls back to degrees.
			switchconv.Checked = comboBox1.Text == "mm/M";
			switchconv2.Checked = comboBox1.Text == "In/Ft";
			// Degree and Arc Second are set after both switches have been cleared, so a switch
			// falling back to degrees cannot override the arc-second choice.
			if (comboBox1.Text == "Degree")
				set_unit(true, false, false, false);
			else if (comboBox1.Text == "Arc Second")
				set_unit(false, false, false, true);
		}

		private void switchconv_CheckedChanged(object sender, EventArgs e)
		{
			// Turning the switch off returns to degrees only while mm is still the active unit, so
			// clearing it during a change to another unit keeps that unit.
			if (switchconv.Checked)
				set_unit(false, true, false, false);
			else if (MainForm.unit_mm)
				set_unit(true, false, false, false);
		}

		private void switchconv2_CheckedChanged(object sender, EventArgs e)
		{
			// The same rule for In/Ft: the fallback to degrees happens only while inch is the
			// active unit.
			if (switchconv2.Checked)
				set_unit(false, false, true, false);
			else if (MainForm.unit_inch)
				set_unit(true, false, false, false);
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// SelectedIndex is -1 while nothing is chosen, and selected_sensor then keeps its
			// value.
			if (comboBox2.SelectedIndex < 0)
			{
				MessageBox.Show("Please select the sensor!!", "LorviNia® DWL5800XY PC SYNC Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// Items are built as "Sensor " plus the number, so the rest of the text is the
				// sensor number: "Sensor 3" gives 3.
				selected_sensor = int.Parse(comboBox2.Text.Substring("Sensor ".Length));
			}
		}

		private void timer_update_sensor_connection_Tick(object sender, EventArgs e)
		{
			// Index n - 1 holds sensor n's connection flag, read from MainForm's static fields on
			// each tick.
			bool[] connected = { MainForm.sensor1_connected, MainForm.sensor2_connected, MainForm.sensor3_connected, MainForm.sensor4_connected };
			var sensors = new List<object>();
			for (int n = 1; n <= 4; n++)
				if (connected[n - 1])
					sensors.Add("Sensor " + n);
			// Rebuilt only when a sensor comes or goes, so a choice in the list is kept.
			if (!sensors.SequenceEqual(comboBox2.Items.Cast<object>()))
			{
				// With no sensor connected, the list ends up empty.
				comboBox2.Items.Clear();
				comboBox2.Items.AddRange(sensors.ToArray());
			}
		}

		private void switch1_StateChanged_1(object sender, NationalInstruments.UI.ActionEventArgs e)
		{
			// On freezes the display, Off runs it again.
			bubble.Enabled = !switch1.Value;
		}

		private void atled_Click(object sender, EventArgs e)
		{
			// Copying the LED state into the check box raises alt_CheckedChanged only when the
			// state changes.
			alt.Checked = atled.Value;
		}

		/// <summary>
		/// References are taken for all four sensors at once, not only the selected one, so
		/// changing sensors afterwards still shows relative values.
		/// </summary>
		private void alt_CheckedChanged(object sender, EventArgs e)
		{
			if (alt.Checked)
			{
				// The present readings, after their abs offsets, become the references, so each
				// sensor then reads 0.
				MainForm.sensor1.alt_value_x = to_degrees(AngleValue1_x, abs_meter_value1_offset_x);
				MainForm.sensor1.alt_value_y = to_degrees(AngleValue1_y, abs_meter_value1_offset_y);
				MainForm.sensor2.alt_value_x = to_degrees(AngleValue2_x, abs_meter_value2_offset_x);
				MainForm.sensor2.alt_value_y = to_degrees(AngleValue2_y, abs_meter_value2_offset_y);
				MainForm.sensor3.alt_value_x = to_degrees(AngleValue3_x, abs_meter_value3_offset_x);
				MainForm.sensor3.alt_value_y = to_degrees(AngleValue3_y, abs_meter_value3_offset_y);
				MainForm.sensor4.alt_value_x = to_degrees(AngleValue4_x, abs_meter_value4_offset_x);
				MainForm.sensor4.alt_value_y = to_degrees(AngleValue4_y, abs_meter_value4_offset_y);
			}
			// The flag is raised only after the references are written. When unchecked, the stored
			// references are kept but are no longer subtracted or shown.
			MainForm.alt_zero_dual_on = alt.Checked;
		}

		private void led1_Click(object sender, EventArgs e)
		{
			// Opens the procedure at position 1, for the selected sensor.
			button6_Click(sender, e);
			// The sums and count are cleared so the first step starts from an empty average.
			abs_sum_x = abs_sum_y = 0;
			abs_samples = 0;
			groupBox3.Visible = true;
		}

		/// <summary>
		/// Averages the selected sensor's reading over abs_step_seconds from the START press. Position
		/// 1 keeps its average; position 2, turned by 180 degrees, tilts equally and oppositely, so
		/// the mean of the two averages is the sensor's own zero error, which becomes its offset.
		/// </summary>
		private void timer_abs_Tick(object sender, EventArgs e)
		{
			// Sensor 1 is the default for any selected_sensor other than 2, 3 or 4.
			int raw_x = AngleValue1_x, raw_y = AngleValue1_y;
			if (selected_sensor == 2) { raw_x = AngleValue2_x; raw_y = AngleValue2_y; }
			else if (selected_sensor == 3) { raw_x = AngleValue3_x; raw_y = AngleValue3_y; }
			else if (selected_sensor == 4) { raw_x = AngleValue4_x; raw_y = AngleValue4_y; }
			// An offset of 0 averages the raw angle, so an offset from an earlier calibration does
			// not bias the new one.
			abs_sum_x += to_degrees(raw_x, 0);
			abs_sum_y += to_degrees(raw_y, 0);
			// The count is incremented before the progress check, so it is at least 1 when the
			// average is taken below.
			abs_samples++;

			// Elapsed time since start as a percentage of abs_step_seconds, capped at 100, so 1.5
			// s gives 50. start must already hold the moment the step began.
			progressBar1.Value = (int)Math.Min(100, (DateTime.Now - start).TotalSeconds / abs_step_seconds * 100);
			if (progressBar1.Value < 100)
				return;

			// The timer stops before the result is used, so each step yields a single average.
			timer_abs.Enabled = false;
			double x = abs_sum_x / abs_samples, y = abs_sum_y / abs_samples;
			// Cleared here so position 2 averages only its own samples.
			abs_sum_x = abs_sum_y = 0;
			abs_samples = 0;
			// The first completed step becomes position 1, and the window changes to the position
			// 2 picture and prompt.
			if (!get_front_done)
			{
				front_x = x;
				front_y = y;
				get_front_done = true;
				pictureBox13.Visible = false;
				pictureBox12.Visible = true;
				label39.Text = "Position 2: Please turn the device by 180 degrees. Press button to start...";
				// button7 is enabled again so position 2 can be started.
				button7.Enabled = true;
				return;
			}
			// Worked example: position 1 averages 0.30 and position 2 averages 0.10. A surface
			// tilt t and zero error z give t + z and -t + z, so the mean, 0.20, is z, and the
			// surface itself leans 0.10.
			x = (front_x + x) / 2;
			y = (front_y + y) / 2;
			// The selected sensor gets the offsets, and its abs flag turns on, so bubble_Tick
			// subtracts them from the next tick. For a selected_sensor outside 1 to 4, no offset
			// is stored.
			if (selected_sensor == 1) { abs_meter_value1_offset_x = x; abs_meter_value1_offset_y = y; abs1_on = true; }
			else if (selected_sensor == 2) { abs_meter_value2_offset_x = x; abs_meter_value2_offset_y = y; abs2_on = true; }
			else if (selected_sensor == 3) { abs_meter_value3_offset_x = x; abs_meter_value3_offset_y = y; abs3_on = true; }
			else if (selected_sensor == 4) { abs_meter_value4_offset_x = x; abs_meter_value4_offset_y = y; abs4_on = true; }
			groupBox3.Visible = false;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// A capture still running is stopped first.
			button_stop_Click_1(sender, e);
			// Closes only after the stop has marked the worker for cancellation and reset the
			// buttons.
			Close();
		}

		/// <summary>
		/// Captures sampleinput samples, one every durationinput seconds, after the last row
		/// written.
		/// </summary>
		private void button_start_Click_1(object sender, EventArgs e)
		{
			button_start.Enabled = false;
			button_stop.Enabled = true;
			button_clear.Enabled = false;
			button_save.Enabled = true;

			// Continues after the earlier rows: after a capture that wrote rows 1 to 5, instant_j
			// is 5, so the new capture starts at row 6.
			j = 1 + instant_j;
			// The count and interval are read once here, before the worker starts, because DoWork
			// reads them.
			samples_left = (int)sampleinput.Value;
			capture_interval = TimeSpan.FromSeconds((double)durationinput.Value);
			// RunWorkerAsync throws on a worker that is still busy, so it is only called when the
			// worker is idle.
			if (backgroundWorker1.IsBusy != true)
			{
				backgroundWorker1.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs on a worker thread and times the samples; the first is taken one interval after
		/// CAPTURE. After the last one the worker ends the capture.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// The first sample is due one interval after CAPTURE, not at once.
			DateTime target_time = DateTime.Now + capture_interval;
			while (!backgroundWorker1.CancellationPending)
			{
				// Waiting in 1 ms sleeps instead of one long sleep lets a CancelAsync be noticed
				// within about a millisecond.
				if (DateTime.Now < target_time)
				{
					System.Threading.Thread.Sleep(1);
					continue;
				}
				// Invoke blocks until take_sample has run on the window's thread, so the
				// samples_left read below already includes this sample's decrement.
				Invoke(new MethodInvoker(take_sample));
				// The next target counts from after this sample, so the time spent in take_sample
				// is added to each interval.
				target_time = DateTime.Now + capture_interval;
				// Example with 3 samples: samples_left goes 3, 2, 1, 0, and the third sample ends
				// the loop and restores the buttons.
				if (samples_left == 0)
				{
					update_button_invoke();
					break;
				}
			}
			// Marks the run as cancelled when it ended through STOP rather than by reaching the
			// last sample.
			e.Cancel = backgroundWorker1.CancellationPending;
		}

		/// <summary>
		/// Writes the sample number, the X and Y readouts as they are shown and a time stamp into
		/// row j. It runs on the window's thread, so STOP and CLEAR see whole rows.
		/// </summary>
		private void take_sample()
		{
			// STOP may have come while this sample waited for the window.
			if (backgroundWorker1.CancellationPending)
				return;
			// Column 0 holds the sample number, which equals the row, so row 6 holds sample 6.
			excel_vblock2[j, 0] = j;
			// Strips the "X: " prefix: "X: 0.5000°" stores "0.5000°", and an over-range readout
			// stores "--.---". The text keeps whatever unit and rounding were on screen.
			excel_vblock2[j, 1] = AngleXout.Text.Substring("X: ".Length);
			excel_vblock2[j, 2] = AngleYout.Text.Substring("Y: ".Length);
			// Hundredths of a second (ff) followed by the culture's AM/PM designator (tt).
			excel_vblock2[j, 3] = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss.fftt");
			j = j + 1;
			// The worker reads this after Invoke returns to decide whether the capture is
			// finished.
			samples_left = samples_left - 1;
		}

		private void update_button_invoke()
		{
			// From the worker thread InvokeRequired is true, and the call is passed to the
			// window's thread, which the button changes need.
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
		/// End of a capture: CAPTURE goes on after the last row written; SAVE and CLEAR are open.
		/// </summary>
		private void update_button()
		{
			button_start.Enabled = true;
			button_stop.Enabled = false;
			button_save.Enabled = true;
			button_clear.Enabled = true;
			// Records the last row written: j is 6 after rows 1 to 5, so instant_j is 5.
			instant_j = j - 1;
		}

		private void button_stop_Click_1(object sender, EventArgs e)
		{
			if (backgroundWorker1.IsBusy == true)
			{
				// CancelAsync only sets CancellationPending. The worker stops at its next loop
				// check, and a sample already queued returns early in take_sample.
				backgroundWorker1.CancelAsync();
			}
			// The buttons and instant_j are updated at once without waiting for the worker, and
			// also when no capture is running.
			update_button();
		}

		private void button_clear_Click_1(object sender, EventArgs e)
		{
			button_start.Enabled = true;
			button_save.Enabled = false;
			button_clear.Enabled = false;
			// Rows 1 to j - 1 are the ones written, and all four columns are cleared. Row 0 is
			// left as it is.
			for (int row = 1; row < j; row++)
			{
				for (int col = 0; col < 4; col++)
				{
					excel_vblock2[row, col] = null;
				}
			}
			// The next capture starts again at row 1.
			j = 1;
			instant_j = 0;
		}

		/// <summary>
		/// Ends any capture, then saves the grid to the file chosen.
		/// </summary>
		private void button_save_Click_1(object sender, EventArgs e)
		{
			// Stopping first keeps rows from being added while the grid is written to the file.
			button_stop_Click_1(sender, e);
			button_save.Enabled = false;
			saveFileDialog1.DefaultExt = "xls";
			saveFileDialog1.FileName = "Datalogging.xls";
			saveFileDialog1.Filter = "Excel Document|*.xls";
			if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					// Any exception from the save, whatever its cause, gets the same message box,
					// and the grid keeps its rows.
					excel_vblock2.SaveGrid(saveFileDialog1.FileName, C1.Win.C1FlexGrid.FileFormatEnum.Excel, new C1.Win.C1FlexGrid.FileFlags());
					MessageBox.Show("Data is saved");
				}
				catch (Exception)
				{
					MessageBox.Show("Error!Data unable to save.Same file name in used!Please choose other file name or try it again!");
				}
			}
		}
	}
}
