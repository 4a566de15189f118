/*
 * Checks the factory-reset window against the SensorStandIn script on its serial link. One test
 * opens MainForm's port, marks sensor 1 connected and clicks proceed. The other checks the proceed
 * button with nothing connected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DWL5000_Graphical_Display;
using Xunit;

public class FactoryResetTests : FormTest
{
    public FactoryResetTests(SensorStandIn sensors) : base(sensors) { }

    [Fact]
    public void Proceed_sends_the_reset_once_and_fills_the_bar()
    {
        var main = new MainForm();
        main.Port_Name = SensorStandIn.Link;
        main.serial_initialization();
        MainForm.sensor1_connected = true;
        // Every test in the collection shares the script's output, so resets are counted against
        // this baseline.
        int resets = sensors.Output.Count(line => line == "received: RESET");

        var reset = new FactoryReset();
        reset.Show();
        Get<Button>(reset, "btn_proceed_reset").PerformClick();
        Assert.True(Pump(() => reset.reset_step_done));

        var bar = Get<ProgressBar>(reset, "progressBar_count");
        Assert.Equal(bar.Maximum, bar.Value);
        Assert.Contains("done", Get<Label>(reset, "label_status").Text);
        Assert.True(Pump(() => sensors.Output.Count(line => line == "received: RESET") == resets + 1, 2));
        // A further second must pass with no second RESET arriving. Pump returning false means the
        // count never went past one more.
        Assert.False(Pump(() => sensors.Output.Count(line => line == "received: RESET") > resets + 1, 1));
    }

    [Fact]
    public void Proceed_stays_disabled_with_no_sensor_connected()
    {
        var reset = new FactoryReset();
        reset.Show();
        // FormTest's constructor clears all four sensor flags, so no sensor is connected here.
        Assert.False(Get<Button>(reset, "btn_proceed_reset").Enabled);
    }
}
