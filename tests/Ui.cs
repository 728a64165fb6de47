using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ESP8266_Config.Tests
{
    /// <summary>
    /// Drives frmMain as a user does, against the ESP8266 stand-in started on a port of its own
    /// with the tests' world file. Private controls are reached by reflection.
    /// </summary>
    sealed class Ui : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        public readonly frmMain Form = new frmMain();
        Process standIn;

        public Ui(bool connect = true)
        {
            StartStandIn();
            try
            {
                Form.Show();
                if (connect)
                    Connect();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        static string FindRoot(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "stubs", "esp8266.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void StartStandIn()
        {
            var info = new ProcessStartInfo("python3", "stubs/esp8266.py " + Port + " tests/world.json")
            {
                WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true
            };
            standIn = Process.Start(info);
            // The stand-in prints its one line once the port is linked.
            standIn.StandardOutput.ReadLine();
        }

        public void StopStandIn()
        {
            if (standIn == null || standIn.HasExited)
                return;
            Process.Start("kill", standIn.Id.ToString()).WaitForExit();
            standIn.WaitForExit();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public T Get<T>(string name)
        {
            return Field<T>(Form, name);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        public void Connect()
        {
            Get<ComboBox>("cbPort").SelectedItem = Port;
            Click("btnSerial");
            WaitFor(() => Get<Button>("btnModeSet").Enabled, "the startup queries");
        }

        /// <summary>Sets Mux to Multiple as the user does, and waits for the stand-in's OK.</summary>
        public void SetMultiple()
        {
            Get<RadioButton>("rbtnMuxMultiple").Checked = true;
            Click("btnMuxSet");
            WaitMonitor("AT+CIPMUX=1\r\n\r\nOK");
        }

        public frmSerialMonitor Monitor { get { return Get<frmSerialMonitor>("monitor"); } }

        public string MonitorText { get { return Field<TextBox>(Monitor, "txtMonitor").Text; } }

        /// <summary>Waits until the monitor shows the text, that is, the stand-in has answered.</summary>
        public void WaitMonitor(string text)
        {
            WaitFor(() => MonitorText.Contains(text), "\"" + text + "\" in the monitor");
        }

        public static void WaitFor(Func<bool> done, string what)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.Elapsed > TimeSpan.FromSeconds(20))
                    throw new TimeoutException("waited in vain for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Pumps messages for a while, for waiting on something that must not happen.</summary>
        public static void Pump(int milliseconds)
        {
            var clock = Stopwatch.StartNew();
            WaitFor(() => clock.ElapsedMilliseconds >= milliseconds, "the pause to end");
        }

        /// <summary>
        /// Runs the action, which opens a message box, closes the box from a timer and returns
        /// its caption and text.
        /// </summary>
        public static string[] CloseMessageBox(Action open)
        {
            string[] seen = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().ToArray()
                    .FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null)
                    return;
                timer.Stop();
                seen = new[] { box.Text, Field<string>(box, "msgbox_text") };
                box.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            return seen;
        }

        public void Dispose()
        {
            // Mono's SerialPort does not join the form's components, so disposing the form
            // leaves it open: disconnect as the user does.
            if (Get<Button>("btnSerial").Text == "Disconnect")
                Click("btnSerial");
            if (Monitor != null)
                Monitor.Dispose();
            Form.Dispose();
            StopStandIn();
        }
    }
}
