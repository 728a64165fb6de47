/*
 * Covers frmMain as a whole: its state before connecting, the connect and disconnect cycle with
 * its startup queries, and the links that start a browser. The connect test also reaches the
 * private tmrMain timer and the state_get_fw field by reflection, to check a disconnect made in
 * the middle of the startup queries.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ESP8266_Config.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ShownFormHasVersionTitleDisabledConfigAnd115200()
        {
            using (var ui = new Ui(connect: false))
            {
                Assert.EndsWith("V. 1.0.0.0", ui.Form.Text);
                // Before any connection, every control on the Config tab is disabled.
                Assert.All(ui.Get<TabPage>("tabConfig").Controls.Cast<Control>(), c => Assert.False(c.Enabled));
                Assert.Equal("115200", ui.Get<ComboBox>("cmbSerialBaudrate").SelectedItem);
            }
        }

        [Fact]
        public void ConnectRunsTheStartupQueriesAndDisconnectUndoesThem()
        {
            using (var ui = new Ui(connect: false))
            {
                // These choices are expected to be overwritten by the module's answers to the
                // startup queries, which report mode Both and mux Single.
                ui.Get<RadioButton>("rbtnModeAP").Checked = true;
                ui.Get<RadioButton>("rbtnMuxMultiple").Checked = true;
                ui.Connect();
                Assert.Equal("0020000903-T1", ui.Get<Label>("lbFWVersion").Text);
                Assert.True(ui.Get<RadioButton>("rbtnModeBoth").Checked);
                Assert.True(ui.Get<RadioButton>("rbtnMuxSingle").Checked);
                Assert.True(ui.Monitor.Visible);
                Assert.Equal("Disconnect", ui.Get<Button>("btnSerial").Text);

                // Disconnecting turns the button back to Connect, disables the Config controls
                // again and hides the monitor.
                ui.Click("btnSerial");
                Assert.Equal("Connect", ui.Get<Button>("btnSerial").Text);
                Assert.All(ui.Get<TabPage>("tabConfig").Controls.Cast<Control>(), c => Assert.False(c.Enabled));
                Assert.False(ui.Monitor.Visible);

                // Disconnected while the firmware query awaits its reply: the startup must not
                // end by timeout and enable the controls, and the next Connect asks again.
                ui.Click("btnSerial");
                // The first click of this pair opens the port. Waiting for the firmware state to
                // reach wait catches the moment the query is out but unanswered, and the second
                // click disconnects right then.
                Ui.WaitFor(() => ui.Get<frmMain.esp_state>("state_get_fw") == frmMain.esp_state.wait, "the firmware query");
                ui.Click("btnSerial");
                var timer = ui.Get<Timer>("tmrMain");
                // At 1 ms the three 100-tick timeouts would pass well within the six seconds; the
                // loop does not pause as Ui.Pump does, which lets too few ticks through for that.
                timer.Interval = 1;
                var clock = System.Diagnostics.Stopwatch.StartNew();
                while (clock.ElapsedMilliseconds < 6000)
                    Application.DoEvents();
                // The button is still disabled after the timeouts would have run out, so an
                // expired startup query did not enable the controls.
                Assert.False(ui.Get<Button>("btnModeSet").Enabled);
                timer.Interval = 200;
                // Resetting the label means the version seen after the next Connect comes from a
                // fresh firmware query.
                ui.Get<Label>("lbFWVersion").Text = "--";
                ui.Connect();
                Assert.Equal("0020000903-T1", ui.Get<Label>("lbFWVersion").Text);
            }
        }

        [Fact]
        public void EachLinkHandsItsAddressToTheBrowserAndTheProgramGoesOn()
        {
            var folder = Path.Combine(Path.GetTempPath(), "esp8266-browser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var browser = Path.Combine(folder, "browser");
            var opened = Path.Combine(folder, "opened");
            // A small shell script appends each address it is given to the opened file; BROWSER is
            // pointed at it, and each click is expected to run it.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" >> " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            try
            {
                using (var ui = new Ui(connect: false))
                {
                    // LinkLabel and PictureBox have no PerformClick, so their protected handlers
                    // are raised through Raise, while the status label has a PerformClick of its
                    // own.
                    var clicks = new Action[]
                    {
                        () => ui.Get<ToolStripStatusLabel>("toolStripStatusLabel1").PerformClick(),
                        () => Raise(ui.Get<LinkLabel>("linkLabel1"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(ui.Get<LinkLabel>("linkLabel1").Links[0])),
                        () => Raise(ui.Get<LinkLabel>("linkLabel2"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(ui.Get<LinkLabel>("linkLabel2").Links[0])),
                        () => Raise(ui.Get<PictureBox>("pictureBox4"), "OnClick", EventArgs.Empty),
                    };
                    for (int i = 0; i < clicks.Length; i++)
                    {
                        clicks[i]();
                        // Waiting for more than i lines makes each click's address land before the
                        // next click, which keeps the lines in click order.
                        Ui.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length > i, "the browser to be started");
                    }
                    Assert.True(ui.Form.Visible);
                }
                // The status label and the picture box open the same address, so it appears first
                // and last.
                Assert.Equal(new[] { "http://www.toolmaker.example", "http://www.hobbyists.example",
                    "https://www.helpers.example", "http://www.toolmaker.example" }, File.ReadAllLines(opened));
            }
            finally
            {
                // This runs even on failure, so the variable and the temporary folder do not leak
                // into later tests.
                Environment.SetEnvironmentVariable("BROWSER", null);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>Raises a control's event as its own mouse handling does.</summary>
        static void Raise(Control control, string method, EventArgs e)
        {
            // Calls the protected On method by name, since those handlers are not public.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
