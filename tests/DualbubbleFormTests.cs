/*
 * Drives DualbubbleForm as MainForm would, through its sensor 1 fields, and checks what the form
 * shows in its labels, grid and buttons and what it leaves in MainForm's static state. Hand_in
 * turns degrees into counts, sets them on the form and runs its bubble_Tick handler, so each check
 * reads the labels after a tick. The constructor shows the form and hands in 0.5 and -0.25
 * degrees, the reading that the capture tests then find in each row. A capture goes on after its
 * click returns, so those tests pump until the worker or the start button shows it has ended
 * before they read the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DWL5000_Graphical_Display;
using Xunit;

public class DualbubbleFormTests : FormTest
{
    readonly DualbubbleForm bubble;

    public DualbubbleFormTests(SensorStandIn sensors) : base(sensors)
    {
        bubble = new DualbubbleForm();
        bubble.Show();
        Hand_in(0.5, -0.25);
    }

    // As MainForm hands a reading of sensor 1 in: 3000000 counts is 0 degrees, 100000 a degree.
    void Hand_in(double x, double y)
    {
        // Example: x = 0.5 gives 3000000 + 50000 = 3050000 counts and y = -0.25 gives 2975000;
        // rounding before the cast keeps a fraction of a count from being cut off.
        bubble.AngleValue1_x = 3000000 + (int)Math.Round(x * 100000);
        bubble.AngleValue1_y = 3000000 + (int)Math.Round(y * 100000);
        Call(bubble, "bubble_Tick", bubble, EventArgs.Empty);
    }

    string Text_of(string label) { return Get<Label>(bubble, label).Text; }

    [Fact]
    public void A_reading_shows_in_each_of_the_four_units()
    {
        var units = Get<ComboBox>(bubble, "comboBox1");
        // The expected values follow from 0.5 degrees: tan 0.5° is about 0.0087269, so 8.7269 mm
        // per metre, 12 times that per foot gives 0.1047 in, and 0.5 × 3600 gives 1800 arc
        // seconds; -0.25 gives about half of each, negative.
        var expected = new[,]
        {
            { "Degree", "X: 0.5000°", "Y: -0.2500°" },
            { "mm/M", "X: 8.7269mm/M", "Y: -4.3634mm/M" },
            { "In/Ft", "X: 0.1047In/Ft", "Y: -0.0524In/Ft" },
            { "Arc Second", "X: 1,800.0″", "Y: -900.0″" },
        };
        for (int unit = 0; unit < 4; unit++)
        {
            // Setting the combo box text picks the unit, and the reading is handed in again so
            // that the labels are redrawn in that unit.
            units.Text = expected[unit, 0];
            Hand_in(0.5, -0.25);
            Assert.Equal(expected[unit, 1], Text_of("AngleXout"));
            Assert.Equal(expected[unit, 2], Text_of("AngleYout"));
        }
        units.Text = "Degree";
        Assert.True(MainForm.unit_degree && !MainForm.unit_mm && !MainForm.unit_inch && !MainForm.unit_arcsec);
    }

    [Fact]
    public void A_wrapped_reading_is_folded_and_one_beyond_the_range_shows_dashes_and_the_warning()
    {
        // -350 and -355 degrees show as 10 and 5, one full turn of 360 added to each.
        Hand_in(-350, -355);
        Assert.Equal("X: 10.0000°", Text_of("AngleXout"));
        Assert.Equal("Y: 5.0000°", Text_of("AngleYout"));

        // 16 degrees X lies outside what the form shows, so both axes show dashes even though Y is
        // only 0.1, and label10 appears with the over-range warning.
        Hand_in(16, 0.1);
        Assert.Equal("X: --.---", Text_of("AngleXout"));
        Assert.Equal("Y: --.---", Text_of("AngleYout"));
        Assert.True(Get<Label>(bubble, "label10").Visible);
        Assert.Contains("Over Range", Text_of("label10"));
    }

    [Fact]
    public void Alternate_zero_takes_the_present_reading_as_the_reference()
    {
        // The first click on atled takes the present 0.5 and -0.25 as the reference, so the same
        // reading shows as zero and label15 and label16 show the references.
        Click(bubble, "atled");
        Hand_in(0.5, -0.25);
        Assert.Equal("X: 0.0000°", Text_of("AngleXout"));
        Assert.Equal("Y: 0.0000°", Text_of("AngleYout"));
        Assert.Equal("(Ref.: 0.5000°)", Text_of("label15"));
        Assert.Equal("(Ref.: -0.2500°)", Text_of("label16"));

        // 0.75 minus the 0.5 reference gives 0.25.
        Hand_in(0.75, -0.25);
        Assert.Equal("X: 0.2500°", Text_of("AngleXout"));

        // A second click turns alternate zero off: the raw 0.75 shows again and
        // MainForm.alt_zero_dual_on is false.
        Click(bubble, "atled");
        Hand_in(0.75, -0.25);
        Assert.Equal("X: 0.7500°", Text_of("AngleXout"));
        Assert.False(MainForm.alt_zero_dual_on);
    }

    [Fact]
    public void Absolute_level_sets_the_offset_to_the_mean_of_the_two_positions()
    {
        // led1 opens the absolute-level steps in groupBox3, and button7 takes one reading per
        // position.
        Click(bubble, "led1");
        Assert.True(Get<GroupBox>(bubble, "groupBox3").Visible);
        var button = Get<Button>(bubble, "button7");

        Hand_in(0.3, 0.1);
        button.PerformClick();
        Assert.True(Pump(() => Get<bool>(bubble, "get_front_done")));
        Assert.True(Get<PictureBox>(bubble, "pictureBox12").Visible);
        // After the first position the prompt names 180, for the turned position.
        Assert.Contains("180", Text_of("label39"));

        Hand_in(-0.1, 0.3);
        button.PerformClick();
        Assert.True(Pump(() => !Get<GroupBox>(bubble, "groupBox3").Visible));
        // The offset is the mean of the two readings: X (0.3 + -0.1) / 2 = 0.1 and Y (0.1 + 0.3) /
        // 2 = 0.2, checked to four places.
        Assert.Equal(0.1, Get<double>(bubble, "abs_meter_value1_offset_x"), 4);
        Assert.Equal(0.2, Get<double>(bubble, "abs_meter_value1_offset_y"), 4);
        Hand_in(-0.1, 0.3);
        // With the offset applied, -0.1 shows as -0.1 - 0.1 = -0.2, and label14 is shown while the
        // offset is in use.
        Assert.Equal("X: -0.2000°", Text_of("AngleXout"));
        Assert.True(Get<Label>(bubble, "label14").Visible);

        // Clicking label14 drops the offset, so the raw -0.1 shows again.
        Click(bubble, "label14");
        Hand_in(-0.1, 0.3);
        Assert.Equal("X: -0.1000°", Text_of("AngleXout"));
    }

    C1FlexGrid Grid { get { return Get<C1FlexGrid>(bubble, "excel_vblock2"); } }

    Button Button(string name) { return Get<Button>(bubble, name); }

    // A capture starts once the worker of the last one has ended, as it has by a user's next click.
    void Capture(int samples)
    {
        Assert.True(Pump(() => !Get<BackgroundWorker>(bubble, "backgroundWorker1").IsBusy));
        Get<NumericUpDown>(bubble, "sampleinput").Value = samples;
        Button("button_start").PerformClick();
    }

    [Fact]
    public void A_capture_writes_a_row_a_sample_and_ends_by_itself()
    {
        // Start is disabled while the two samples are taken and is enabled again once the capture
        // ends by itself.
        Capture(2);
        Assert.False(Button("button_start").Enabled);
        Assert.True(Pump(() => Button("button_start").Enabled));

        // Rows 1 and 2 each hold the sample number, X, Y and a timestamp that begins with today's
        // date, and row 3 stays empty.
        for (int row = 1; row <= 2; row++)
        {
            Assert.Equal(row, Grid[row, 0]);
            Assert.Equal("0.5000°", Grid[row, 1]);
            Assert.Equal("-0.2500°", Grid[row, 2]);
            Assert.StartsWith(DateTime.Now.ToString("yyyy.MM.dd"), (string)Grid[row, 3]);
        }
        Assert.Null(Grid[3, 0]);
        Assert.False(Button("button_stop").Enabled);
        Assert.True(Button("button_clear").Enabled && Button("button_save").Enabled);
    }

    [Fact]
    public void Stop_then_capture_goes_on_at_the_next_row_and_clear_empties_the_rows()
    {
        // Five samples are asked for, but stop is clicked once the first row is written, so row 2
        // stays empty.
        Capture(5);
        Assert.True(Pump(() => Grid[1, 0] != null));
        Button("button_stop").PerformClick();
        Assert.True(Button("button_start").Enabled);
        Assert.Null(Grid[2, 0]);

        // The next one-sample capture carries on at row 2 and holds the new 0.25 reading.
        Hand_in(0.25, 0);
        Capture(1);
        Assert.True(Pump(() => Button("button_start").Enabled));
        Assert.Equal(2, Grid[2, 0]);
        Assert.Equal("0.2500°", Grid[2, 1]);
        Assert.Null(Grid[3, 0]);

        // Clear empties the rows, so the capture that follows starts again at row 1.
        Button("button_clear").PerformClick();
        Assert.Null(Grid[1, 0]);
        Assert.Null(Grid[2, 1]);
        Capture(1);
        Assert.True(Pump(() => Button("button_start").Enabled));
        Assert.Equal(1, Grid[1, 0]);
    }
}
