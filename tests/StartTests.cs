/*
 * Drives MainForm's two start-up paths, through the communication-mode dialog and through the
 * serial setup window, and then its read handling. Two tests use the shared sensor script, and one
 * starts its own script on a second link. The rest feed lines straight into the private read_line
 * while the bubble window is open, checking the angles and sensor flags it sets.
 */
using System;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;
using DWL5000_Graphical_Display;
using Xunit;

public class StartTests : FormTest
{
    public StartTests(SensorStandIn sensors) : base(sensors) { }

    [Fact]
    public void Bluetooth_from_the_start_dialog_opens_the_main_window_on_the_first_port()
    {
        var dialog = new CommInitialization();
        dialog.Show();
        var select = Get<Button>(dialog, "button_select");
        // Text typed over the list is no mode: the dialog warns and stays.
        Get<ComboBox>(dialog, "comboBox_comm").Text = "Blue";
        Assert.Equal(new[] { "LorviNia® DWL5800XY PC SYNC Professional" }, Dismissing(select.PerformClick));
        Assert.True(dialog.Visible);

        Get<ComboBox>(dialog, "comboBox_comm").Text = "Bluetooth";
        select.PerformClick();

        var main = Get<MainForm>(dialog, "mainform");
        Assert.False(dialog.Visible);
        Assert.True(main.Visible);
        Assert.Equal(5, main.CommMode);
        // Bluetooth mode opens the first port name the system lists, not one the test picked.
        Assert.Equal(SerialPort.GetPortNames()[0], MainForm.serial_port.PortName);
        Assert.True(MainForm.serial_port.IsOpen);
    }

    [Fact]
    public void Serial_setup_opens_the_main_window_on_the_chosen_port_and_readings_reach_the_bubble()
    {
        var setup = new SerialInitialization();
        var ports = Get<ComboBox>(setup, "comboBox_COMPort_list");
        // The sensor link is put into the port list and selected, then the open handler is invoked
        // directly.
        ports.Items.Add(SensorStandIn.Link);
        ports.SelectedIndex = 0;
        Call(setup, "Button_Open_COMPort_Click", setup, EventArgs.Empty);

        var main = Get<MainForm>(setup, "main");
        Assert.True(main.Visible);
        Assert.Equal(SensorStandIn.Link, MainForm.serial_port.PortName);

        Get<Button>(main, "button_bubble").PerformClick();
        var bubble = Get<DualbubbleForm>(main, "dualbubble");
        // Only sensor 2's X value is waited for; the other values asserted are what the default
        // angle argument produces.
        Assert.True(Pump(() => bubble.AngleValue2_x == 3150000));
        Assert.Equal(3050000, bubble.AngleValue1_x);
        Assert.Equal(2975000, bubble.AngleValue1_y);
        Assert.Equal(3010000, bubble.AngleValue2_y);
        Assert.True(MainForm.sensor1_connected && MainForm.sensor2_connected);
        // The default argument names two sensors, so sensor 3 stays unconnected.
        Assert.False(MainForm.sensor3_connected);
    }

    [Fact]
    public void The_read_tick_does_not_wait_on_a_link_with_nothing_to_read()
    {
        // A second script runs on its own link with an empty angle argument and is disposed at the
        // end of the block.
        using (new SensorStandIn("/dev/ttyS7", ""))
        {
            var main = new MainForm();
            main.Port_Name = "/dev/ttyS7";
            main.serial_initialization();
            // Running the tick on a pool thread keeps a blocking read from hanging the test; Wait
            // returns false after 2000 ms.
            Assert.True(Task.Run(() => Call(main, "timer_read_Tick", main, EventArgs.Empty)).Wait(2000));
        }
    }

    /// <summary>
    /// Builds a MainForm without opening any port and opens its bubble window through Click.
    /// </summary>
    MainForm MainWithBubble(out DualbubbleForm bubble)
    {
        var main = new MainForm();
        Click(main, "button_bubble");
        bubble = Get<DualbubbleForm>(main, "dualbubble");
        return main;
    }

    [Fact]
    public void A_directly_wired_module_is_read_as_sensor_1()
    {
        DualbubbleForm bubble;
        var main = MainWithBubble(out bubble);
        // With direct_from_sensor set, a line of two values with no sensor number goes to sensor
        // 1.
        MainForm.direct_from_sensor = true;
        Call(main, "read_line", "3010000,2990000");

        Assert.Equal(3010000, bubble.AngleValue1_x);
        Assert.Equal(2990000, bubble.AngleValue1_y);
        Assert.True(MainForm.sensor1_connected);
    }

    [Fact]
    public void A_line_that_does_not_parse_is_skipped()
    {
        DualbubbleForm bubble;
        var main = MainWithBubble(out bubble);
        // These lines are empty, non-numeric, one field short, contain a non-digit, name sensor 5,
        // or carry an extra field.
        foreach (var line in new[] { "", "garbage", "1,3010000", "1,30x0000,2990000", "5,3010000,2990000", "1,3010000,2990000,7" })
            Call(main, "read_line", line);

        Assert.Equal(0, bubble.AngleValue1_x);
        Assert.False(MainForm.sensor1_connected);
        // A well-formed line afterwards is accepted, so the rejected ones left nothing that blocks
        // parsing.
        Call(main, "read_line", "1,3010000,2990000");
        Assert.Equal(3010000, bubble.AngleValue1_x);
    }
}
