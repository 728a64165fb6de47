/*
 * Exercises the module settings on frmMain's Config tab through Ui. Each test clicks a button and
 * waits for the echoed command and reply in the serial monitor; for the get buttons, it also
 * checks that the reply is written back into the form. Set-then-get tests change the control
 * locally between the two clicks, so only the module's answer can restore it.
 */
using System.Windows.Forms;
using Xunit;

namespace ESP8266_Config.Tests
{
    /// <summary>
    /// The module settings on the Config tab, clicked as a user does, against the stand-in.
    /// </summary>
    public class ModuleTests
    {
        [Fact]
        public void FwVersionButtonShowsTheVersionInTheMonitor()
        {
            using (var ui = new Ui())
            {
                ui.Click("btnFWVersion");
                // The whole exchange must appear: the echoed AT+GMR, the version line, a blank
                // line and OK.
                ui.WaitMonitor("AT+GMR\r\n0020000903-T1\r\n\r\nOK\r\n");
            }
        }

        [Fact]
        public void SerialMonitorShowsTheSameMonitorAgainAfterTheUserClosesIt()
        {
            using (var ui = new Ui())
            {
                // Closing from code counts as a user close, so the monitor only hides; the same
                // instance comes back visible and still receives replies.
                var monitor = ui.Monitor;
                monitor.Close();
                Assert.False(monitor.Visible);
                ui.Click("btnSerialMonitor");
                Assert.Same(monitor, ui.Monitor);
                Assert.True(monitor.Visible);
                ui.Click("btnModeGet");
                ui.WaitMonitor("+CWMODE:3");
            }
        }

        [Fact]
        public void SetModeThenGetModeReadsTheModeBack()
        {
            using (var ui = new Ui())
            {
                ui.Get<RadioButton>("rbtnModeSTA").Checked = true;
                ui.Click("btnModeSet");
                ui.WaitMonitor("AT+CWMODE=1\r\n\r\nOK");
                // Checking Both locally means only the CWMODE? reply can check STA again.
                ui.Get<RadioButton>("rbtnModeBoth").Checked = true;
                ui.Click("btnModeGet");
                Ui.WaitFor(() => ui.Get<RadioButton>("rbtnModeSTA").Checked, "STA checked");
            }
        }

        [Fact]
        public void SetMuxThenGetMuxReadsTheMuxBack()
        {
            using (var ui = new Ui())
            {
                ui.SetMultiple();
                // Checking Single locally after setting Multiple means the get must read Multiple
                // back from the module.
                ui.Get<RadioButton>("rbtnMuxSingle").Checked = true;
                ui.Click("btnMuxGet");
                Ui.WaitFor(() => ui.Get<RadioButton>("rbtnMuxMultiple").Checked, "Multiple checked");
            }
        }

        [Fact]
        public void SetBaudrateThenGetBaudrateSelectsTheRateSet()
        {
            using (var ui = new Ui())
            {
                var rates = ui.Get<ComboBox>("cmbBaurdRate");
                rates.SelectedItem = "57600";
                ui.Click("btnBaudRateSet");
                ui.WaitMonitor("AT+CIOBAUD=57600\r\n\r\nOK");
                // 9600 is picked locally, so only the rate read back from the module can reselect
                // 57600.
                rates.SelectedItem = "9600";
                ui.Click("btnBaudRateGet");
                Ui.WaitFor(() => (string)rates.SelectedItem == "57600", "57600 selected");
            }
        }

        [Fact]
        public void WatchdogButtonsAreAnsweredOk()
        {
            using (var ui = new Ui())
            {
                ui.Click("btnWDEnable");
                ui.WaitMonitor("AT+CSYSWDTENABLE\r\n\r\nOK");
                ui.Click("btnWDDisable");
                ui.WaitMonitor("AT+CSYSWDTDISABLE\r\n\r\nOK");
            }
        }

        [Fact]
        public void ResetPutsTheMuxBackToSingle()
        {
            using (var ui = new Ui())
            {
                ui.SetMultiple();
                ui.Click("btnReset");
                // Waits for ready, the module's line after a restart, before querying the mux.
                ui.WaitMonitor("ready");
                ui.Click("btnMuxGet");
                Ui.WaitFor(() => ui.Get<RadioButton>("rbtnMuxSingle").Checked, "Single checked");
            }
        }

        [Fact]
        public void UpdateFwFailsUntilJoinedToANetwork()
        {
            using (var ui = new Ui())
            {
                ui.Click("btnUpdateFW");
                // Before any network is joined, the update is refused with ERROR; after a join, it
                // reports four progress steps and then OK.
                ui.WaitMonitor("AT+CIUPDATE\r\n\r\nERROR");
                ui.Get<TextBox>("txtStaSsid").Text = "LabWPA2";
                ui.Get<TextBox>("txtStaPassword").Text = "lab-secret";
                ui.Click("btnStaJoinAP");
                ui.WaitMonitor("\"lab-secret\"\r\n\r\nOK");
                ui.Click("btnUpdateFW");
                ui.WaitMonitor("+CIPUPDATE:1\r\n+CIPUPDATE:2\r\n+CIPUPDATE:3\r\n+CIPUPDATE:4\r\n\r\nOK");
            }
        }

        [Fact]
        public void ConnectToAPortThatCannotBeOpenedShowsTheError()
        {
            using (var ui = new Ui(connect: false))
            {
                // With the esp8266.py process stopped the port cannot be opened, so Connect shows
                // a box captioned Error and the button keeps its Connect text.
                ui.StopStandIn();
                ui.Get<ComboBox>("cbPort").SelectedItem = Ui.Port;
                var box = Ui.CloseMessageBox(() => ui.Click("btnSerial"));
                Assert.Equal("Error", box[0]);
                Assert.Equal("Connect", ui.Get<Button>("btnSerial").Text);
            }
        }
    }
}
