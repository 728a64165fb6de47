/*
 * Drives the AP and STA groups of frmMain through Ui against the esp8266.py process and its world
 * file. Each test checks what a click sends in the serial monitor and what the reply puts back
 * into the form. Join is the shared step for the station tests: it fills the STA fields, clicks
 * Join and waits for the echoed command. Several tests clear a field and then wait, so any value
 * that reappears must have come from the module's reply and not from what the test typed.
 */
using System.Windows.Forms;
using Xunit;

namespace ESP8266_Config.Tests
{
    /// <summary>
    /// The AP and STA groups, clicked as a user does, against the stand-in and its world file.
    /// </summary>
    public class ApStaTests
    {
        /// <summary>
        /// Waits only for the echoed CWJAP line and the blank line after it, so the 300 ms pump
        /// gives the module's OK or FAIL time to reach the monitor; the wrong-password test reads
        /// FAIL straight after this returns.
        /// </summary>
        static void Join(Ui ui, string ssid, string password)
        {
            ui.Get<TextBox>("txtStaSsid").Text = ssid;
            ui.Get<TextBox>("txtStaPassword").Text = password;
            ui.Click("btnStaJoinAP");
            ui.WaitMonitor("AT+CWJAP=\"" + ssid + "\",\"" + password + "\"\r\n\r\n");
            Ui.Pump(300);
        }

        [Fact]
        public void SetApThenGetApFillsTheFieldsBackUnlessTheModeHasNoAp()
        {
            using (var ui = new Ui())
            {
                var ssid = ui.Get<TextBox>("txtAPssid");
                var password = ui.Get<TextBox>("txtAPpassword");
                var channel = ui.Get<ComboBox>("cmbAPChannel");
                var encryption = ui.Get<ComboBox>("cmbAPEncryption");
                ssid.Text = "Bench";
                password.Text = "bench-pass";
                channel.SelectedItem = "6";
                encryption.SelectedItem = "WPA2_PSK";
                ui.Click("btnApSet");
                // WPA2_PSK goes out as 3, its position in the encryption list, and the channel
                // goes out as the bare item text 6.
                ui.WaitMonitor("AT+CWSAP=\"Bench\",\"bench-pass\",6,3\r\n\r\nOK");
                // Emptying the fields first means the values checked below can only have come from
                // the CWSAP? reply.
                ssid.Text = password.Text = "";
                channel.SelectedIndex = encryption.SelectedIndex = 0;
                ui.Click("btnApGet");
                Ui.WaitFor(() => ssid.Text == "Bench", "the AP's name");
                Assert.Equal("bench-pass", password.Text);
                Assert.Equal("6", channel.SelectedItem);
                Assert.Equal("WPA2_PSK", encryption.SelectedItem);

                ui.Get<RadioButton>("rbtnModeSTA").Checked = true;
                ui.Click("btnModeSet");
                ui.WaitMonitor("AT+CWMODE=1\r\n\r\nOK");
                ssid.Text = "";
                ui.Click("btnApGet");
                // With the module in STA mode the query is answered ERROR, and the half-second
                // pump then shows that the name box stays empty.
                ui.WaitMonitor("AT+CWSAP?\r\n\r\nERROR");
                Ui.Pump(500);
                Assert.Equal("", ssid.Text);
            }
        }

        [Fact]
        public void GetJoinDeviceListsTheStationsAndClearEmptiesTheList()
        {
            using (var ui = new Ui())
            {
                var list = ui.Get<ListView>("lvAPIP");
                ui.Click("btnApGetIP");
                Ui.WaitFor(() => list.Items.Count == 2, "two stations");
                // Each station is one row whose text is its address and MAC joined by a comma, in
                // the order the module lists them.
                Assert.Equal("192.168.4.2,18:fe:34:00:00:01", list.Items[0].Text);
                Assert.Equal("192.168.4.3,18:fe:34:00:00:02", list.Items[1].Text);
                ui.Get<ToolStripMenuItem>("clearToolStripMenuItem1").PerformClick();
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void ListApShowsEachNetworkWithItsEncryptionAndSelectingOneFillsTheSsid()
        {
            using (var ui = new Ui())
            {
                var list = ui.Get<ListView>("lvStaWifiList");
                ui.Click("btnStaListAP");
                Ui.WaitFor(() => list.Items.Count == 2, "two networks");
                Assert.Equal(new[] { "LabWPA2", "WPA2_PSK", "-50" }, Row(list.Items[0]));
                Assert.Equal(new[] { "LabWEP", "WEP", "-77" }, Row(list.Items[1]));

                ui.Get<TextBox>("txtStaPassword").Text = "typed for another";
                // Selecting a network copies its name into the STA name box and empties the
                // password typed for another network.
                list.Items[1].Selected = true;
                Assert.Equal("LabWEP", ui.Get<TextBox>("txtStaSsid").Text);
                Assert.Equal("", ui.Get<TextBox>("txtStaPassword").Text);
                ui.Get<ToolStripMenuItem>("clearToolStripMenuItem").PerformClick();
                Assert.Empty(list.Items);
            }
        }

        static string[] Row(ListViewItem item)
        {
            return new[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text };
        }

        [Fact]
        public void JoinedNetworkShowsInGetApUntilQuitAndAWrongPasswordIsRefused()
        {
            using (var ui = new Ui())
            {
                var ssid = ui.Get<TextBox>("txtStaSsid");
                Join(ui, "LabWPA2", "lab-secret");
                ssid.Text = "";
                ui.Click("btnStaGetAP");
                Ui.WaitFor(() => ssid.Text == "LabWPA2", "the joined network's name");

                ui.Click("btnStaQuitAP");
                ui.WaitMonitor("AT+CWQAP\r\n\r\nOK");
                ssid.Text = "";
                ui.Click("btnStaGetAP");
                ui.WaitMonitor("No AP");
                Ui.Pump(500);
                Assert.Equal("", ssid.Text);

                Join(ui, "LabWEP", "not-the-password");
                Assert.Contains("\r\nFAIL\r\n", ui.MonitorText);
                // Clearing the monitor keeps the earlier No AP reply from satisfying the wait
                // below.
                ui.Monitor.ClearMonitor();
                ssid.Text = "";
                ui.Click("btnStaGetAP");
                ui.WaitMonitor("No AP");
                Ui.Pump(500);
                Assert.Equal("", ssid.Text);
            }
        }

        [Fact]
        public void GetIpShowsTheApAddressAndOnceJoinedTheNetworksAddress()
        {
            using (var ui = new Ui())
            {
                var ip = ui.Get<Label>("lbStaIP");
                ui.Click("btnStaGetIP");
                Ui.WaitFor(() => ip.Text == "192.168.4.1", "the AP's address");
                Join(ui, "LabWPA2", "lab-secret");
                ui.Click("btnStaGetIP");
                // Once joined, the label shows the AP address and the station address separated by
                // space, comma, space.
                Ui.WaitFor(() => ip.Text == "192.168.4.1 , 192.168.7.20", "both addresses");
            }
        }
    }
}
