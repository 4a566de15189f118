/*
 * Exercises VibroForm with sensor 1's raw count pushed through ChildVibro_sensor1, as MainForm
 * does. The constructor shows the window, marks sensor 1 connected, sets a first count and turns
 * switch2 on. One test checks the scaled label, auto-centering and knob. The other checks the
 * logging grid across start, stop, save, continue and clear.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DWL5000_Graphical_Display;
using NationalInstruments.UI.WindowsForms;
using Xunit;

public class VibroFormTests : FormTest
{
    readonly VibroForm vibro;

    public VibroFormTests(SensorStandIn sensors) : base(sensors)
    {
        vibro = new VibroForm();
        vibro.Show();
        // As MainForm hands sensor 1's raw X count in.
        MainForm.sensor1_connected = true;
        vibro.ChildVibro_sensor1 = 3050000;
        Click(vibro, "switch2");
    }

    string Label(int sensor) { return Get<Label>(vibro, "label_sensor" + sensor).Text; }

    [Fact]
    public void A_changed_reading_shows_scaled_and_auto_center_brings_it_back_to_zero()
    {
        Assert.True(Get<Switch>(vibro, "switch2").Value);
        // 1000 counts above the first value of 3050000 reads as 1.000.
        vibro.ChildVibro_sensor1 = 3051000;
        Assert.True(Pump(() => Label(1) == "Sensor1: 1.000"));
        // FormTest leaves sensor 2 unconnected.
        Assert.True(Pump(() => Label(2) == "Sensor2: No Connection"));

        // After button6 the current count of 3051000 becomes zero, so the label reads 0.000.
        Get<Button>(vibro, "button6").PerformClick();
        Assert.True(Pump(() => Label(1) == "Sensor1: 0.000"));

        // With knob1 at 2, a further 1000 counts reads 2.000.
        Get<Knob>(vibro, "knob1").Value = 2;
        vibro.ChildVibro_sensor1 = 3052000;
        Assert.True(Pump(() => Label(1) == "Sensor1: 2.000"));
    }

    [Fact]
    public void Start_logs_rows_stop_or_save_then_continue_goes_on_and_clear_empties_them()
    {
        var grid = Get<C1FlexGrid>(vibro, "excel_vblock3");
        var start = Get<Button>(vibro, "button_start");
        var output = Console.Out;
        // The logging worker prints its timing on every pass.
        Console.SetOut(TextWriter.Null);
        try
        {
            start.PerformClick();
            Assert.True(Pump(() => grid[2, 0] != null));
            Get<Button>(vibro, "button_stop").PerformClick();
            Assert.Equal("CONTINUE", start.Text);
            // The worker must have finished so that no row is added while the last filled row is
            // found.
            Assert.True(Pump(() => !Get<BackgroundWorker>(vibro, "backgroundWorker1").IsBusy));
            int last = 1;
            while (grid[last + 1, 0] != null)
                last++;

            start.PerformClick();
            Assert.True(Pump(() => grid[last + 1, 0] != null));
            // The first cell holds the row number as a long, so numbering goes on from the earlier
            // rows. The columns after it hold sensor 1's unchanged zero reading, "---" for
            // unconnected sensor 2, and a date-stamped time.
            Assert.Equal((long)(last + 1), grid[last + 1, 0]);
            Assert.Equal("0.000", grid[last + 1, 1]);
            Assert.Equal("---", grid[last + 1, 2]);
            Assert.StartsWith(DateTime.Now.ToString("yyyy.MM.dd"), (string)grid[last + 1, 5]);

            // SAVE stops the logging too; START more than a second later goes on after it.
            Dismissing(Get<Button>(vibro, "button_save").PerformClick);
            // Pumping for two seconds gives the more-than-a-second gap before START.
            Pump(() => false, 2);
            while (grid[last + 1, 0] != null)
                last++;
            start.PerformClick();
            Assert.True(Pump(() => grid[last + 1, 0] != null));
            Assert.Equal((long)(last + 1), grid[last + 1, 0]);
            Get<Button>(vibro, "button_stop").PerformClick();

            Get<Button>(vibro, "button_clear").PerformClick();
            // Clear empties both the first and the last logged rows.
            Assert.Null(grid[1, 1]);
            Assert.Null(grid[last + 1, 5]);
        }
        finally
        {
            Console.SetOut(output);
        }
    }
}
