/*
 * Holds the shared fixture and base class for the form tests. SensorStandIn starts a Python sensor
 * script on a serial link once per collection and gathers its stdout lines; disposing it kills the
 * script and removes the link file. FormTest resets MainForm's static flags and port before each
 * test, then closes the port and disposes the open forms after it. Its helpers reach non-public
 * fields and methods by reflection, close modal windows from a timer, and pump the message loop
 * until a condition holds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DWL5000_Graphical_Display;
using Xunit;

/// <summary>The sensor stand-in on its own link, started once for all tests.</summary>
public sealed class SensorStandIn : IDisposable
{
    public const string Link = "/dev/ttyS8";
    readonly string link;
    readonly Process process;
    readonly List<string> output = new List<string>();

    /// <summary>
    /// xUnit builds the fixture through this constructor, passing the default link and angle
    /// argument to the script.
    /// </summary>
    public SensorStandIn() : this(Link, "1:0.5:-0.25 2:1.5:0.1") { }

    internal SensorStandIn(string link, string angles)
    {
        this.link = link;
        // The script path is resolved four directories above the test binaries' directory.
        string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/sensor/sensor.py");
        process = Process.Start(new ProcessStartInfo("python3", script + " --link " + link + " " + angles)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        });
        // OutputDataReceived runs off the test thread, so the list is locked here and in Output.
        process.OutputDataReceived += (sender, e) => { lock (output) output.Add(e.Data); };
        process.BeginOutputReadLine();
        // Waits until the script has created the link file; without this a test could open a port
        // that does not exist yet.
        while (!File.Exists(link))
            Thread.Sleep(50);
    }

    /// <summary>
    /// Returns a copy, so callers can count lines while the reader keeps appending.
    /// </summary>
    public string[] Output { get { lock (output) return output.ToArray(); } }

    public void Dispose()
    {
        // Waits for exit after the kill so the process is gone before its link file is deleted.
        process.Kill();
        process.WaitForExit();
        File.Delete(link);
    }
}

/// <summary>
/// Classes marked [Collection("forms")] share one SensorStandIn, and xUnit runs a collection's
/// tests one at a time, so MainForm's statics are never changed concurrently.
/// </summary>
[CollectionDefinition("forms")]
public class FormsCollection : ICollectionFixture<SensorStandIn> { }

/// <summary>
/// Resets MainForm's shared state before each test and closes what the test opened after it.
/// </summary>
[Collection("forms")]
public abstract class FormTest : IDisposable
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    protected readonly SensorStandIn sensors;

    protected FormTest(SensorStandIn sensors)
    {
        this.sensors = sensors;
        // The runner continues its own work through the thread's context, which the forms'
        // context would hold back until something pumps it.
        WindowsFormsSynchronizationContext.AutoInstall = false;
        // Invariant culture keeps formatted values such as "1.000" independent of the machine's
        // locale.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        MainForm.direct_from_sensor = false;
        MainForm.direct_from_controlbox = true;
        MainForm.sensor1_connected = MainForm.sensor2_connected = MainForm.sensor3_connected = MainForm.sensor4_connected = false;
        MainForm.alt_zero_dual_on = false;
        MainForm.unit_degree = true;
        MainForm.unit_mm = MainForm.unit_inch = MainForm.unit_arcsec = false;
        // With no port set, Dispose skips closing when a test opened none.
        MainForm.serial_port = null;
    }

    public void Dispose()
    {
        if (MainForm.serial_port != null)
            MainForm.serial_port.Close();
        // The list is copied first because disposing a form removes it from Application.OpenForms
        // during the loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            form.Dispose();
    }

    protected static T Get<T>(object target, string name)
    {
        // Looks up fields only; a wrong name makes GetField return null and the call throw.
        return (T)target.GetType().GetField(name, Members).GetValue(target);
    }

    protected static object Call(object target, string name, params object[] args)
    {
        // Matches by name alone, so an overloaded method name makes GetMethod throw an ambiguity
        // error.
        return target.GetType().GetMethod(name, Members).Invoke(target, args);
    }

    /// <summary>A click on a control, as the mouse gives it.</summary>
    protected static void Click(object target, string control)
    {
        // Calling the protected OnClick works for any Control, which unlike Button has no public
        // PerformClick.
        Call(Get<Control>(target, control), "OnClick", EventArgs.Empty);
    }

    /// <summary>Runs what opens modal windows, closing each one; gives their titles.</summary>
    protected static List<string> Dismissing(Action open)
    {
        // Forms already open are excluded, so only windows that open creates are closed.
        var before = Application.OpenForms.Cast<Form>().ToList();
        var titles = new List<string>();
        // A WinForms timer ticks through the message loop a modal dialog runs, so it fires while
        // open is still blocked. Every 100 ms it records each new form's title and closes the
        // form.
        using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    titles.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();
            open();
        }
        return titles;
    }

    /// <summary>Runs the message loop until the condition holds; false if it never does.</summary>
    protected static bool Pump(Func<bool> condition, int seconds = 10)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.Now > until)
                return false;
            // DoEvents lets timers, invoked calls and worker completions reach the UI thread; the
            // sleep keeps the loop from spinning.
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }
}
