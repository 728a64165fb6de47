/*
 * Drives a module over a serial port from a form. Buttons either send a one-shot command through
 * wifi or raise a flag asking for a query whose reply must be parsed back into the controls.
 * SerialPort_DataReceived appends incoming text to serial_buffer. tmrMain_Tick, every 200 ms,
 * steps at most one pending esp_* handler per tick, in a fixed priority order. Each handler is a
 * small state machine over its own state_* field: it clears the buffer and sends, then watches for
 * "ERROR" or "OK" and parses, or gives up after 101 silent ticks. After Connect, the firmware,
 * mode and mux queries run first, and only then is the config tab enabled.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace ESP8266_Config
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Serial monitor window, created on first need by the monitor button or by the end of the
        /// startup phase and then reused. Disconnect only hides it, so the same instance comes
        /// back.
        /// </summary>
        private frmSerialMonitor monitor;
        /// <summary>
        /// Command object used by the buttons and handlers; it is also handed to the monitor so
        /// both send through one instance.
        /// </summary>
        private ESP wifi = new ESP();
        /// <summary>
        /// Shared ESP_SERIAL instance. The constructor hooks its OnSendSerial event to wifi_OnSend,
        /// which writes each raised command line to the port.
        /// </summary>
        private ESP_SERIAL esp_serial = ESP_SERIAL.Instance;
        /// <summary>
        /// True when the Mono.Runtime type exists. It switches reading to polling in tmrMain_Tick
        /// and opening addresses to xdg-open in OpenAddress.
        /// </summary>
        private static readonly bool on_mono = Type.GetType("Mono.Runtime") != null;

        #region Control

        /// <summary>
        /// Text received since the last clear. It is filled on the serial event thread and read and
        /// cleared by the esp_* handlers on the UI thread, each side only while holding a lock on
        /// this object.
        /// </summary>
        private StringBuilder serial_buffer = new StringBuilder();
        /// <summary>
        /// Ticks spent in the current wait step. One counter serves all queries, because a tick
        /// steps at most one handler and each handler zeroes the counter when it sends. With
        /// tmrMain at 200 ms, the limit of more than 100 ticks is about 101 × 200 ms ≈ 20 s.
        /// </summary>
        private int esp_timeout = 0;

        /// <summary>
        /// Set while the startup sequence after Connect runs. tmrMain_Tick clears it once the
        /// firmware, mode and mux flags are all down, and then enables the config tab.
        /// </summary>
        private bool flag_init = true;
        /// <summary>
        /// The startup queries start out pending so the first ticks ask for them; btnSerial_Click
        /// raises all three again on every connect.
        /// </summary>
        private bool flag_get_fw = true;
        private bool flag_get_mode = true;
        private bool flag_get_mux = true;
        /// <summary>
        /// The remaining flags are raised by their Get buttons or by btnClientSend_Click. The
        /// matching handler clears them on success, failure or timeout.
        /// </summary>
        private bool flag_get_join_ip = false;
        private bool flag_list_ap = false;
        private bool flag_get_ip = false;
        private bool flag_ap_get_ap = false;
        private bool flag_sta_get_ap = false;
        private bool flag_server_get_timeout = false;
        private bool flag_get_baudrate = false;
        private bool flag_client_send = false;

        /// <summary>
        /// Current step of each query. The Get buttons reset their state to idle along with raising
        /// the flag, so a query that last ended in error starts over by sending its command again.
        /// </summary>
        private esp_state state_get_fw = esp_state.idle;
        private esp_state state_get_mode = esp_state.idle;
        private esp_state state_get_mux = esp_state.idle;
        private esp_state state_get_join_ip = esp_state.idle;
        private esp_state state_list_ap = esp_state.idle;
        private esp_state state_get_ip = esp_state.idle;
        private esp_state state_ap_get_ap = esp_state.idle;
        private esp_state state_sta_get_ap = esp_state.idle;
        private esp_state state_server_get_timeout = esp_state.idle;
        private esp_state state_get_baudrate = esp_state.idle;
        private esp_state state_client_send = esp_state.idle;

        /// <summary>
        /// Steps shared by all query handlers. Only esp_client_send uses wait_1 to wait_3 and
        /// enters timeout; the other handlers use idle, wait and error, and fall back to idle when
        /// their counter runs out.
        /// </summary>
        public enum esp_state { idle, wait, timeout, error, wait_1, wait_2, wait_3 };
        #endregion

        #region Getter

        private ESP_MODE esp_mode
        {
            get
            {
                if (rbtnModeAP.Checked)
                    return ESP_MODE.AP;
                else if (rbtnModeSTA.Checked)
                    return ESP_MODE.STA;
                else
                    return ESP_MODE.BOTH;
            }
        }
        /// <summary>
        /// Maps the mux radio buttons to ESP_MUX: Single when its button is checked, Multiple
        /// otherwise. The client code uses it to choose between the calls with and without a link
        /// ID.
        /// </summary>
        private ESP_MUX esp_mux
        {
            get
            {
                if (rbtnMuxSingle.Checked)
                    return ESP_MUX.Single;
                return ESP_MUX.Multiple;
            }
        }
        /// <summary>
        /// Reads the protocol combo box: TCP for the "TCP" item and UDP for anything else. It needs
        /// an item selected, which frmMain_Load ensures by choosing index 0.
        /// </summary>
        private ESP_SOCKET_TYPE esp_socket_type
        {
            get
            {
                if (cmbClientProtocol.SelectedItem.ToString() == "TCP")
                    return ESP_SOCKET_TYPE.TCP;
                return ESP_SOCKET_TYPE.UDP;
            }
        }
        private ESP_SOCKET_MODE esp_socket_mode
        {
            get
            {
                return ESP_SOCKET_MODE.Send;
            }
        }

        #endregion

        #region Init

        /// <summary>
        /// Builds the controls first, then routes command lines raised by the shared ESP_SERIAL
        /// instance to wifi_OnSend.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            esp_serial.OnSendSerial += new ESP_SERIAL.OnSendDelegate(wifi_OnSend);
        }
        /// <summary>
        /// Prepares the form before any port is open: puts the assembly version in the title, lists
        /// the serial ports and selects a default in each combo box. It also disables the config
        /// tab, which stays disabled until the startup queries after Connect finish.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = "ZenmeVo ESP8266 Config V. "+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            cbPort.Items.Clear();
            foreach (string port in SerialPort.GetPortNames())
            {
                cbPort.Items.Add(port);
            }
            // With no ports found nothing is selected, and Connect fails on the null selection;
            // that exception is caught there and shown in a message box.
            if (cbPort.Items.Count > 0)
            {
                cbPort.SelectedIndex = 0;
            }
            // Index 0 is channel "1"; the other defaults below are also first items, except the
            // port speed.
            cmbAPChannel.SelectedIndex = 0;
            cmbAPEncryption.SelectedIndex = 0;
            cmbClientConnection.SelectedIndex = 0;
            cmbBaurdRate.SelectedIndex = 0;
            cmbClientProtocol.SelectedIndex = 0;
            cmbClientMode.SelectedIndex = 0;
            // Index 5 of the designer's list is "115200", the default port speed.
            cmbSerialBaudrate.SelectedIndex = 5;

            foreach (Control c in tabConfig.Controls)
                c.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Writes one command line to the port with "\r\n" appended, e.g. "AT" becomes "AT\r\n".
        /// When the port is closed the command is dropped with no error.
        /// </summary>
        private void wifi_OnSend(string cmd)
        {
            if (SerialPort.IsOpen)
            {
                SerialPort.Write(cmd + "\r\n");
            }
        }
        /// <summary>
        /// Shows the monitor, creating it only the first time. It is placed 705 px right of this
        /// form's left edge, just past the 688 px client width, and shares wifi so its sends use
        /// the same command object.
        /// </summary>
        private void btnSerialMonitor_Click(object sender, EventArgs e)
        {
            if (monitor == null)
            {
                monitor = new frmSerialMonitor();
                monitor.Location = new Point(this.Location.X+705, this.Location.Y);
                monitor.wifi = wifi;
                monitor.Show();
            }
            else
            {
                monitor.Show();
            }
        }
        /// <summary>
        /// The button's text doubles as the connection state: "Connect" opens the port, and
        /// anything else closes it.
        /// </summary>
        private void btnSerial_Click(object sender, EventArgs e)
        {
            if (btnSerial.Text == "Connect")
            {
                try
                {
                    // Port name and speed come from the top panel. A missing selection or a port
                    // already in use throws here; the catch below reports it, and the button stays
                    // Connect.
                    SerialPort.PortName = cbPort.SelectedItem.ToString();
                    SerialPort.BaudRate = Convert.ToInt32(cmbSerialBaudrate.SelectedItem.ToString());
                    SerialPort.Open();
                    btnSerial.Text = "Disconnect";
                    // Re-arms the startup sequence, so tmrMain_Tick queries firmware, mode and mux
                    // again before enabling the config tab.
                    flag_init = true;
                    flag_get_fw = true;
                    flag_get_mode = true;
                    flag_get_mux = true;
                    // A query left in wait or error by the last connection starts afresh.
                    state_get_fw = esp_state.idle;
                    state_get_mode = esp_state.idle;
                    state_get_mux = esp_state.idle;
                    btnSerialMonitor.Enabled = true;
                    // The timer drives every query handler; nothing received is parsed until it
                    // runs.
                    tmrMain.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    // If closing throws, the catch shows the message and the controls keep their
                    // connected state.
                    SerialPort.Close();
                    btnSerial.Text = "Connect";
                    btnSerialMonitor.Enabled = false;
                    // Stopped so that no query ends by timeout and enables the controls again;
                    // Connect starts it again.
                    tmrMain.Enabled = false;
                    foreach (Control c in tabConfig.Controls)
                        c.Enabled = false;
                    if (monitor != null)
                        monitor.Hide();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Sends a reset through wifi. No query flags are raised afterwards, so the controls keep
        /// the values read earlier.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            wifi.Reset();
        }
        /// <summary>
        /// The port must be open, since SerialPort.Write throws InvalidOperationException on a
        /// closed port. Its caller sits on the config tab, which is enabled only after a successful
        /// connect.
        /// </summary>
        public void SerialWrite(string cmd)
        {
            SerialPort.Write(cmd + "\r\n");
        }
        /// <summary>
        /// FW Version button. It writes its query straight to the port, outside the tick-driven
        /// handlers, so the reply only reaches the monitor and serial_buffer. lbFWVersion is filled
        /// only by esp_get_fw.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SerialWrite("AT+GMR");
        }
        /// <summary>
        /// Maps the checked radio button to ESP_MODE and sends it. The radio buttons are only
        /// updated from the module by esp_get_mode.
        /// </summary>
        private void btnSetMode_Click(object sender, EventArgs e)
        {
            if (rbtnModeAP.Checked)
            {
                wifi.SetMode(ESP_MODE.AP);
            }
            else if (rbtnModeSTA.Checked)
            {
                wifi.SetMode(ESP_MODE.STA);
            }
            else if (rbtnModeBoth.Checked)
            {
                wifi.SetMode(ESP_MODE.BOTH);
            }
        }
        /// <summary>
        /// Queues the mode query for tmrMain_Tick; resetting the state makes a query left in error
        /// start over.
        /// </summary>
        private void btnGetMode_Click(object sender, EventArgs e)
        {
            flag_get_mode = true;
            state_get_mode = esp_state.idle;
        }
        private void btnSetAP_Click(object sender, EventArgs e)
        {
            // Channel is the list index plus one, e.g. index 0 sends "1". Encryption is the list
            // index as text, e.g. WPA2_PSK at index 3 sends "3". esp_ap_get_ap and esp_list_ap map
            // the same numbers back.
            wifi.AP.SetAP(txtAPssid.Text, txtAPpassword.Text, (cmbAPChannel.SelectedIndex + 1).ToString(), Convert.ToInt32(cmbAPEncryption.SelectedIndex).ToString());
        }
        /// <summary>
        /// Only queues the query, like the other Get buttons. esp_ap_get_ap parses the reply on
        /// later ticks, after any raised flags ahead of it in tmrMain_Tick's order.
        /// </summary>
        private void btnGetAP_Click(object sender, EventArgs e)
        {
            flag_ap_get_ap = true;
            state_ap_get_ap = esp_state.idle;
        }
        /// <summary>
        /// Queues esp_get_join_ip, which refills lvAPIP with one row per reply line.
        /// </summary>
        private void btnGetIP_Click(object sender, EventArgs e)
        {
            flag_get_join_ip = true;
            state_get_join_ip = esp_state.idle;
        }
        /// <summary>
        /// Queues esp_list_ap; its reply replaces the whole scan list.
        /// </summary>
        private void btnListAP_Click(object sender, EventArgs e)
        {
            flag_list_ap = true;
            state_list_ap = esp_state.idle;
        }
        private void btnJoinAP_Click(object sender, EventArgs e)
        {
            // Joins with the typed SSID and password. Picking a row in lvStaWifiList fills the
            // SSID and blanks the password first.
            wifi.STA.JoinAP(txtStaSsid.Text, txtStaPassword.Text);
        }
        /// <summary>
        /// Queues esp_get_ip, which writes every kept reply line to lbStaIP.
        /// </summary>
        private void btnSTAGetIP_Click(object sender, EventArgs e)
        {
            flag_get_ip = true;
            state_get_ip = esp_state.idle;
        }
        /// <summary>
        /// Passes the port text as typed, with no parsing or range check here.
        /// </summary>
        private void btnTCPListen_Click(object sender, EventArgs e)
        {
            wifi.SERVER.Start(txtServerPort.Text);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            wifi.SERVER.Close();
        }
        /// <summary>
        /// Sends the update command. No reply is parsed for it, so whatever the module answers
        /// appears only in the monitor.
        /// </summary>
        private void btnUpdateFW_Click(object sender, EventArgs e)
        {
            wifi.CloudUpdateFW();
        }
        /// <summary>
        /// Picks the protocol text, then calls the overload without a link ID in single mux mode,
        /// or the one with the ID from cmbClientConnection in multiple mode. The mux choice comes
        /// from the radio button, not from the module.
        /// </summary>
        private void btnClientConnect_Click(object sender, EventArgs e)
        {
            string type = "";
            if (esp_socket_type == ESP_SOCKET_TYPE.TCP)
                type = "TCP";
            else
                type = "UDP";

            if (esp_mux == ESP_MUX.Single)
            {
                wifi.SOCKET.CreateConnection(type, txtClientIP.Text, txtClientPort.Text);
            }
            else
            {
                wifi.SOCKET.CreateConnection(cmbClientConnection.SelectedItem.ToString(), type, txtClientIP.Text, txtClientPort.Text);
            }
        }
        /// <summary>
        /// Announces a length two more than the text, e.g. 7 for "hello". The link ID is used only
        /// in multiple mux mode.
        /// </summary>
        private void btnClientSetLength_Click(object sender, EventArgs e)
        {
            string data = txtClientData.Text;
            if (esp_mux == ESP_MUX.Single)
            {
                wifi.SOCKET.SendDataSize((data.Length + 2).ToString());
            }
            else
            {
                wifi.SOCKET.SendDataSize(cmbClientConnection.SelectedItem.ToString(), (data.Length+2).ToString());
            }
        }
        /// <summary>
        /// Sends the text box content as it stands, after a length was announced with the Send
        /// Length button.
        /// </summary>
        private void btnClientSendData_Click(object sender, EventArgs e)
        {
            wifi.SOCKET.SendData(txtClientData.Text);
        }
        /// <summary>
        /// Closes the single connection, or in multiple mux mode the one whose ID is selected.
        /// </summary>
        private void btnClientClose_Click(object sender, EventArgs e)
        {
            if (esp_mux == ESP_MUX.Single)
            {
                wifi.SOCKET.Close();
            }
            else
            {
                wifi.SOCKET.Close(cmbClientConnection.SelectedItem.ToString());
            }
        }
        /// <summary>
        /// Queues esp_sta_get_ap, which writes the station's current SSID into txtStaSsid.
        /// </summary>
        private void btnStaGetAP_Click(object sender, EventArgs e)
        {
            flag_sta_get_ap = true;
            state_sta_get_ap = esp_state.idle;
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Single maps to "0" and Multiple to "1", the same values esp_get_mux reads back.
        /// </summary>
        private void btnMuxSet_Click(object sender, EventArgs e)
        {
            if (rbtnMuxSingle.Checked)
            {
                wifi.SetMux("0");
            }
            else
            {
                wifi.SetMux("1");
            }
        }
        /// <summary>
        /// Queues the mux query and clears any error left by an earlier attempt.
        /// </summary>
        private void btnMuxGet_Click(object sender, EventArgs e)
        {
            flag_get_mux = true;
            state_get_mux = esp_state.idle;
        }
        private void btnWDEnable_Click(object sender, EventArgs e)
        {
            wifi.EnableWD();
        }
        private void btnWDDisable_Click(object sender, EventArgs e)
        {
            wifi.DisableWD();
        }
        /// <summary>
        /// Sends the selected speed text, e.g. "115200". The host's own port speed is not changed
        /// here; it stays at the value chosen when connecting.
        /// </summary>
        private void btnBaudRateSet_Click(object sender, EventArgs e)
        {
            wifi.SetBaudRate(cmbBaurdRate.SelectedItem.ToString());
        }
        /// <summary>
        /// Queues esp_get_baudrate, which selects the reported speed in cmbBaurdRate.
        /// </summary>
        private void btnBaudRateGet_Click(object sender, EventArgs e)
        {
            flag_get_baudrate = true;
            state_get_baudrate = esp_state.idle;
            
        }
        private void btnStaQuitAP_Click(object sender, EventArgs e)
        {
            wifi.STA.QuitAP();
        }
        /// <summary>
        /// Clears the connected-device list by hand; each esp_get_join_ip reply also clears and
        /// refills it.
        /// </summary>
        private void clearToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lvAPIP.Items.Clear();
        }
        /// <summary>
        /// Clears the scan list by hand; each esp_list_ap reply also replaces it.
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lvStaWifiList.Items.Clear();
        }
        /// <summary>
        /// Queues esp_server_get_timeout, which writes the value into txtServerTimeout.
        /// </summary>
        private void btnGetTimeout_Click(object sender, EventArgs e)
        {
            flag_server_get_timeout = true;
            state_server_get_timeout = esp_state.idle;
        }
        /// <summary>
        /// Sends the timeout text as typed.
        /// </summary>
        private void btnSetTimeout_Click(object sender, EventArgs e)
        {
            wifi.SERVER.SetTimeout(txtServerTimeout.Text);
        }
        /// <summary>
        /// Fills the join fields from the picked scan row. Its Text holds the SSID with quotes
        /// already stripped by esp_list_ap, and the password is blanked so a typed one is not
        /// carried over to another network.
        /// </summary>
        private void lvStaWifiList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvStaWifiList.SelectedItems.Count > 0)
            {
                txtStaSsid.Text = lvStaWifiList.SelectedItems[0].Text;
                txtStaPassword.Text = "";
            }
        }
        private void OpenAddress(string url)
        {
            // Mono cannot open an address through the shell, so it is handed to xdg-open there.
            if (on_mono)
                System.Diagnostics.Process.Start("xdg-open", url);
            else
                System.Diagnostics.Process.Start(url);
        }
        /// <summary>
        /// Opened through OpenAddress so that it also works on Mono; the picture and link handlers
        /// below do the same.
        /// </summary>
        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            OpenAddress("http://www.toolmaker.example");
        }
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            OpenAddress("http://www.toolmaker.example");
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAddress("https://www.helpers.example");
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAddress("http://www.hobbyists.example");
        }

        /// <summary>
        /// Checks that IP, port and data are not empty, then queues esp_client_send and disables
        /// every control in the client group. Only esp_client_send enables them again, in its OK,
        /// error or timeout step, so a second send cannot start mid-sequence.
        /// </summary>
        private void btnClientSend_Click(object sender, EventArgs e)
        {
            if (txtClientIP.Text == "")
            {
                MessageBox.Show("Please insert IP", "Warnning",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtClientPort.Text == "")
            {
                MessageBox.Show("Please insert Port.", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtClientData.Text == "")
            {
                MessageBox.Show("Please insert data.", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            flag_client_send = true;
            state_client_send = esp_state.idle; ;
            foreach (Control c in grpClient.Controls)
            {
                c.Enabled = false;
            }
        }

        private void SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // DataReceived is raised on a secondary thread, not the UI thread. The text is
            // appended here and read later by tmrMain_Tick on the UI thread, each under a lock on
            // the buffer.
            string t = SerialPort.ReadExisting();

            // Raw text goes to the monitor before it is buffered, so the monitor shows everything,
            // including replies no handler waits for.
            if (monitor != null)
            {
               monitor.SerialPort_DataReceived(t);
            }
            
            lock (serial_buffer)
                serial_buffer.Append(t);
        }
        /// <summary>
        /// Runs every 200 ms while connected. Only one esp_* handler is stepped per tick, so each
        /// query costs at least two ticks: one to send and one or more to see the reply.
        /// </summary>
        private void tmrMain_Tick(object sender, EventArgs e)
        {
            // Mono never raises DataReceived, so waiting bytes are read here instead.
            if (on_mono && SerialPort.IsOpen && SerialPort.BytesToRead > 0)
                SerialPort_DataReceived(SerialPort, null);
            // Startup phase runs fw, mode and mux in that order, one step per tick, then shows the
            // monitor and enables the config controls. Other pending flags wait until this phase
            // ends. The esp_* handlers read and clear serial_buffer only under this lock.
            lock (serial_buffer)
            if (flag_init)
            {
                if (flag_get_fw)
                {
                    esp_get_fw();
                }
                else if (flag_get_mode)
                {
                    esp_get_mode();
                }
                else if (flag_get_mux)
                {
                    esp_get_mux();
                }
                else
                {
                    // Startup is done here. The monitor is shown, created on first use the same
                    // way btnSerialMonitor_Click does it, and then ClearMonitor and the logo call
                    // are made on it.
                    if (monitor == null)
                    {
                        monitor = new frmSerialMonitor();
                        monitor.Location = new Point(this.Location.X + 705, this.Location.Y);
                        monitor.wifi = wifi;
                        monitor.Show();
                    }
                    else
                    {
                        monitor.Show();
                    }
                    monitor.ClearMonitor();
                    monitor.SetLogoZenmeVo();
                    
                    // The next tick uses the full chain below. A startup query that failed has
                    // already cleared its flag, so a failure does not hold up startup.
                    flag_init = false;
                    foreach (Control c in tabConfig.Controls)
                            c.Enabled = true;


                }
            }
            else
            {
                // Order once started: firmware, mode, mux, joined devices, AP scan, baud rate, AP
                // settings, station AP, server timeout, station IP, and last the client send. A
                // raised flag earlier in the chain holds back every later one until its handler
                // clears it, which can take about 20 s on a silent module.
                if (flag_get_fw)
                {
                    esp_get_fw();
                }
                else if (flag_get_mode)
                {
                    esp_get_mode();
                }
                else if (flag_get_mux)
                {
                   esp_get_mux();
                }
                else if (flag_get_join_ip)
                {
                    esp_get_join_ip();
                }
                else if (flag_list_ap)
                {
                    esp_list_ap();
                }
                else if (flag_get_baudrate)
                {
                    esp_get_baudrate();
                }
                else if (flag_ap_get_ap)
                {
                   esp_ap_get_ap();
                }
                else if (flag_sta_get_ap)
                {
                    esp_sta_get_ap();
                }
                else if (flag_server_get_timeout)
                {
                    esp_server_get_timeout();
                }
                else if (flag_get_ip)
                {
                    esp_get_ip();
                }
                else if (flag_client_send)
                {
                    esp_client_send();
                }
            }
        }

        /// <summary>
        /// Firmware query. The reply is flattened by turning each "\r\n" into a space and splitting
        /// on spaces, and the second token becomes the label. For example "X\r\nv1\r\n\r\nOK\r\n"
        /// gives tokens "X", "v1", and so on, and shows "v1".
        /// </summary>
        private void esp_get_fw()
        {
            switch (state_get_fw)
            {
                case esp_state.idle:
                    {
                        // Zeroes the shared counter and empties the buffer before sending, so the
                        // wait step sees only this reply. Setting Capacity to 0 after Length also
                        // shrinks the builder's storage.
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.GetFWVersion();
                        state_get_fw = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        // ERROR is checked before OK, so a buffer holding both counts as a
                        // failure; the other handlers use the same order.
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_get_fw = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] res = serial_buffer.ToString().Replace("\r\n", " ").Split(' ');
                            serial_buffer.Length = 0;
                            serial_buffer.Capacity = 0;
                            lbFWVersion.Text = res[1];
                            flag_get_fw = false;
                            state_get_fw = esp_state.idle;
                          
                        }
                        else
                        {
                            // No answer yet. After more than 100 such ticks the query is dropped
                            // and the label is left unchanged.
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_get_fw = false;
                                state_get_fw = esp_state.idle;
                            }
                        }
                    }
                    break;
                // Clears only the flag. The state stays error until btnSerial_Click sets it back
                // to idle on the next connect, which is also the only place that raises this flag.
                case esp_state.error:
                    {
                        flag_get_fw = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// Mode query. The second flattened token is split on ':', e.g. "X\r\nNAME:3\r\n\r\nOK\r\n"
        /// gives "NAME:3" and then "3". A value of 1 checks STA, 2 checks AP and 3 checks AP+STA;
        /// any other value leaves the radio buttons as they were.
        /// </summary>
        private void esp_get_mode()
        {
            switch (state_get_mode)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.GetMode();
                        state_get_mode = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_get_mode = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] res = serial_buffer.ToString().Replace("\r\n", " ").Split(' ');

                            // A second token without ':' throws in the split, and the catch turns
                            // it into the error step.
                            try
                            {
                                string mode = res[1].Split(':')[1];
                                flag_get_mode = false;
                                state_get_mode = esp_state.idle;
                                switch (mode)
                                {
                                    case "1": rbtnModeSTA.Checked = true; break;
                                    case "2": rbtnModeAP.Checked = true; break;
                                    case "3": rbtnModeBoth.Checked = true; break;
                                    default: break;
                                }
                            }
                            catch (Exception ex)
                            {
                                state_get_mode = esp_state.error;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_get_mode = false;
                                state_get_mode = esp_state.idle;
                            }
                        }
                    }
                    break;
                // Unlike the other query handlers, a mode failure shows a message box, and the
                // state returns to idle here.
                case esp_state.error:
                    {
                        state_get_mode = esp_state.idle;
                        flag_get_mode = false;
                        MessageBox.Show("Get mode error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// Mux query, parsed like esp_get_mode from the value after ':' in the second token. "0"
        /// checks Single and "1" checks Multiple; other values change nothing.
        /// </summary>
        private void esp_get_mux()
        {
            switch (state_get_mux)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.GetMux();
                        state_get_mux = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_get_mux = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] res = serial_buffer.ToString().Replace("\r\n", " ").Split(' ');
                            try
                            {
                                string mode = res[1].Split(':')[1];
                                flag_get_mux = false;
                                state_get_mux = esp_state.idle;
                                switch (mode)
                                {
                                    case "0": rbtnMuxSingle.Checked = true; break;
                                    case "1": rbtnMuxMultiple.Checked = true; break;
                                    default: break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A malformed reply ends the query in error with the flag already
                                // cleared. It waits for Get Mux or the next connect to re-arm it.
                                flag_get_mux = false;
                                state_get_mux = esp_state.error;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_get_mux = false;
                                state_get_mux = esp_state.idle;
                            }
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_get_mux = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// Connected-device query. The reply is split into lines, and every line that is not empty
        /// and does not contain "AT+" or "OK" becomes one row in lvAPIP, replacing the old rows.
        /// For example, the lines "AT+Q", "dev1", "dev2", "" and "OK" give two rows.
        /// </summary>
        private void esp_get_join_ip()
        {
            switch (state_get_join_ip)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.AP.GetJoinDevice();
                        state_get_join_ip = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_get_join_ip = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] sep = { "\r\n" };
                            string[] res = serial_buffer.ToString().Split(sep,StringSplitOptions.None);
                            try
                            {
                                lvAPIP.Items.Clear();
                                foreach (string dt in res)
                                {
                                    if (!dt.Contains("AT+") && !dt.Contains("OK") && dt != "")
                                    {
                                        ListViewItem lvi = new ListViewItem();
                                        lvi.Text = dt;
                                        lvAPIP.Items.Add(lvi);
                                    }
                                }
                                flag_get_join_ip = false;
                                state_get_join_ip = esp_state.idle;
                            }
                            catch (Exception ex)
                            {
                                flag_get_join_ip = false;
                                state_get_join_ip = esp_state.idle;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_get_join_ip = false;
                                state_get_join_ip = esp_state.idle;
                            }
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_get_join_ip = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// AP scan query. Each kept line loses "+CWLAP:(" and ")" and is split on commas: field 0
        /// is the encryption code, field 1 the quoted SSID and field 2 the signal. For example
        /// +CWLAP:(3,"home",-60) gives the row home, WPA2_PSK, -60.
        /// </summary>
        private void esp_list_ap()
        {
            switch (state_list_ap)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        // Here the command goes out before the buffer is cleared. The append in
                        // SerialPort_DataReceived waits on the same lock the tick holds, so text
                        // read meanwhile is appended only after this clear.
                        wifi.STA.ListAP();
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        state_list_ap = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_list_ap = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] sep = { "\r\n" };
                            string[] res = serial_buffer.ToString().Split(sep, StringSplitOptions.None);
                            try
                            {
                                lvStaWifiList.Items.Clear();
                                foreach (string dt in res)
                                {
                                    if (!dt.Contains("AT+") && !dt.Contains("OK") && dt != "")
                                    {
                                        // A line with fewer than three fields throws on item[1] or
                                        // item[2] and is skipped by this inner catch, so one odd
                                        // line does not stop the rest of the list.
                                        try
                                        {
                                            ListViewItem lvi = new ListViewItem();
                                            string value = dt;
                                            string yyy = "Open";
                                            value = value.Replace("+CWLAP:(", "");
                                            value = value.Replace(")", "");
                                            string[] item = value.Split(',');
                                            // Codes 0 to 4 use the same names and order as
                                            // cmbAPEncryption. An unknown code shows as Open, the
                                            // initial value of yyy.
                                            switch (item[0])
                                            {
                                                case "0": yyy = "Open"; break;
                                                case "1": yyy = "WEP"; break;
                                                case "2": yyy = "WPA_PSK"; break;
                                                case "3": yyy = "WPA2_PSK"; break;
                                                case "4": yyy = "WPA_WPA2_PSK"; break;
                                                default: break;
                                            }
                                            lvi.Text = item[1].Replace("\"", "");

                                            lvi.SubItems.Add(yyy);
                                            lvi.SubItems.Add(item[2]);
                                            lvStaWifiList.Items.Add(lvi);
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }
                                
                                flag_list_ap = false;
                                state_list_ap = esp_state.idle;
                            }
                            catch (Exception ex)
                            {
                                flag_list_ap = false;
                                state_list_ap = esp_state.idle;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_list_ap = false;
                                state_list_ap = esp_state.idle;
                            }
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_list_ap = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// Station IP query. Every kept reply line is joined with " , ", e.g. the lines "ip1" and
        /// "ip2" show as "ip1 , ip2". A reply with no kept lines blanks the label.
        /// </summary>
        private void esp_get_ip()
        {
            switch (state_get_ip)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.STA.GetIP();
                        state_get_ip = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_get_ip = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] sep = { "\r\n" };
                            string[] res = serial_buffer.ToString().Split(sep, StringSplitOptions.None);
                            try
                            {
                                string ip = "";
                                foreach (string dt in res)
                                {
                                    if (!dt.Contains("AT+") && !dt.Contains("OK")   &&  dt != "")
                                    {
                                        if (ip == "")
                                        {
                                            ip = dt;
                                        }
                                        else
                                        {
                                            ip += " , " + dt;
                                        }
                                    }
                                }
                                lbStaIP.Text = ip;
                                flag_get_ip = false;
                                state_get_ip = esp_state.idle;
                            }
                            catch (Exception ex)
                            {
                                flag_get_ip = false;
                                state_get_ip = esp_state.idle;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_get_ip = false;
                                state_get_ip = esp_state.idle;
                            }
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_get_ip = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// AP settings query. The second reply line loses its "+CWSAP:" prefix and is split on
        /// commas into SSID, password, channel and encryption code. Quotes are stripped from the
        /// first two, and the results fill the same controls btnSetAP_Click reads.
        /// </summary>
        private void esp_ap_get_ap()
        {
            switch (state_ap_get_ap)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.AP.GetAP();
                        state_ap_get_ap = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_ap_get_ap = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] sep = { "\r\n" };
                            string[] res = serial_buffer.ToString().Split(sep, StringSplitOptions.None);
                            try
                            {
                                string value = res[1];
                                value = value.Replace("+CWSAP:", "");
                                string[] item = value.Split(',');
                                txtAPssid.Text = item[0].Replace("\"", "");
                                txtAPpassword.Text = item[1].Replace("\"", "");
                                // Selects by item text, e.g. "6" picks channel 6 from the list "1"
                                // to "12".
                                cmbAPChannel.SelectedItem=item[2];
                                // The code is used as the list index, matching what btnSetAP_Click
                                // sends. A non-number or a value past index 4 throws, and the
                                // catch ends the query with the earlier fields already filled.
                                cmbAPEncryption.SelectedIndex = Convert.ToInt32(item[3]);
                                
                                flag_ap_get_ap = false;
                                state_ap_get_ap = esp_state.idle;
                            }
                            catch (Exception ex)
                            {
                                flag_ap_get_ap = false;
                                state_ap_get_ap = esp_state.idle;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_ap_get_ap = false;
                                state_ap_get_ap = esp_state.idle;
                            }
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_ap_get_ap = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// Station AP query. The text after the first ':' in the second reply line, with quotes
        /// removed, goes into the SSID box; e.g. NAME:"home" gives home.
        /// </summary>
        private void esp_sta_get_ap()
        {
            switch (state_sta_get_ap)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.STA.GetAP();
                        state_sta_get_ap = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_sta_get_ap = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] sep = { "\r\n" };
                            string[] res = serial_buffer.ToString().Split(sep, StringSplitOptions.None);
                            try
                            {
                                txtStaSsid.Text = res[1].Split(':')[1].Replace("\"", "");
                                flag_sta_get_ap = false;
                                state_sta_get_ap = esp_state.idle;
                            }
                            catch (Exception ex)
                            {
                                flag_sta_get_ap = false;
                                state_sta_get_ap = esp_state.idle;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_sta_get_ap = false;
                                state_sta_get_ap = esp_state.idle;
                            }
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_sta_get_ap = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// Server timeout query. The value after ':' in the second reply line goes into the timeout
        /// box as text, e.g. NAME:180 gives "180".
        /// </summary>
        private void esp_server_get_timeout()
        {
            switch (state_server_get_timeout)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.SERVER.GetTimeout();
                        state_server_get_timeout = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_server_get_timeout = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] sep = { "\r\n" };
                            string[] res = serial_buffer.ToString().Split(sep, StringSplitOptions.None);
                            try
                            {
                                txtServerTimeout.Text =res[1].Split(':')[1];
                                flag_server_get_timeout = false;
                                state_server_get_timeout = esp_state.idle;
                            }
                            catch (Exception ex)
                            {
                                flag_server_get_timeout = false;
                                state_server_get_timeout = esp_state.idle;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_server_get_timeout = false;
                                state_server_get_timeout = esp_state.idle;
                            }
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_server_get_timeout = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }
        /// <summary>
        /// Baud rate query. The whole buffer is split on ':', and the second piece, with "OK" and
        /// every "\r\n" removed, selects the item with that text. For example
        /// "X\r\nNAME:115200\r\n\r\nOK\r\n" gives "115200".
        /// </summary>
        private void esp_get_baudrate()
        {
            switch (state_get_baudrate)
            {
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        wifi.GetBaudRate();
                        state_get_baudrate = esp_state.wait;
                    }
                    break;
                case esp_state.wait:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_get_baudrate = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            string[] res = serial_buffer.ToString().Split(':');
                            try{
                                string v=res[1].Replace("OK","").Replace("\r\n","");
                                cmbBaurdRate.SelectedItem = v;
                                flag_get_baudrate = false;
                                state_get_baudrate = esp_state.idle;
                            }
                            catch (Exception ex){
                                flag_get_baudrate = false;
                                state_get_baudrate = esp_state.idle;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                flag_get_baudrate = false;
                                state_get_baudrate = esp_state.idle;
                            }
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_get_baudrate = false;
                    }
                    break;
                case esp_state.timeout:
                    break;
            }
        }

        /// <summary>
        /// Client send over three replies: open the connection and wait for OK or CONNECT, announce
        /// the length and wait for the "&gt;" prompt, then send the data and wait for OK. Each wait
        /// counts its own 100 ticks afresh, so the longest run is about three times 20 s.
        /// </summary>
        private void esp_client_send()
        {
            switch (state_client_send){
                case esp_state.idle:
                    {
                        esp_timeout = 0;
                        serial_buffer.Length = 0;
                        serial_buffer.Capacity = 0;
                        string type = "";
                        if (esp_socket_type == ESP_SOCKET_TYPE.TCP)
                            type = "TCP";
                        else
                            type = "UDP";

                        // Same call choice as btnClientConnect_Click: no link ID in single mux
                        // mode, the selected ID in multiple mode.
                        if (esp_mux == ESP_MUX.Single)
                        {
                            wifi.SOCKET.CreateConnection(type, txtClientIP.Text, txtClientPort.Text);
                        }
                        else
                        {
                            wifi.SOCKET.CreateConnection(cmbClientConnection.SelectedItem.ToString(), type, txtClientIP.Text, txtClientPort.Text);
                        }
                        state_client_send = esp_state.wait_1;
                    }
                    break;
                case esp_state.wait_1:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_client_send = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK") || serial_buffer.ToString().Contains("CONNECT"))
                        {
                            // Either word ends the connect step. The buffer is cleared so the OK
                            // from this step cannot satisfy the OK check in wait_3.
                            serial_buffer.Length = 0;
                            serial_buffer.Capacity = 0;
                            esp_timeout = 0;
                            string data = txtClientData.Text;
                            if (esp_mux == ESP_MUX.Single)
                            {
                                // Announces exactly the text length, e.g. 5 for "hello".
                                wifi.SOCKET.SendDataSize(data.Length.ToString());
                            }
                            else
                            {
                                wifi.SOCKET.SendDataSize(cmbClientConnection.SelectedItem.ToString(), data.Length.ToString());
                            }
                            state_client_send = esp_state.wait_2;
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                state_client_send = esp_state.timeout;
                            }
                        }
                    }
                    break;
                case esp_state.wait_2:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_client_send = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains(">"))
                        {
                            // The ">" prompt means the module now takes the data. The buffer is
                            // cleared first so the wait_3 check sees only the reply to the data.
                            esp_timeout = 0;
                            serial_buffer.Length = 0;
                            serial_buffer.Capacity = 0;
                            wifi.SOCKET.SendData(txtClientData.Text);
                            state_client_send = esp_state.wait_3;
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                state_client_send = esp_state.timeout;
                            }
                        }
                    }
                    break;
                case esp_state.wait_3:
                    {
                        if (serial_buffer.ToString().Contains("ERROR"))
                        {
                            state_client_send = esp_state.error;
                        }
                        else if (serial_buffer.ToString().Contains("OK"))
                        {
                            esp_timeout = 0;
                            serial_buffer.Length = 0;
                            serial_buffer.Capacity = 0;
                            // On success it clears the flag, returns to idle and enables the group
                            // that btnClientSend_Click disabled.
                            flag_client_send = false;
                            state_client_send = esp_state.idle;
                            foreach (Control c in grpClient.Controls)
                            {
                                c.Enabled = true;
                            }
                        }
                        else
                        {
                            esp_timeout++;
                            if (esp_timeout > 100)
                            {
                                state_client_send = esp_state.timeout;
                            }
                        }
                    }
                    break;
                // Timeout and error clear the flag but leave the state as it is, so these cases
                // run once. The next Send resets the state to idle.
                case esp_state.timeout:
                    {
                        flag_client_send = false;
                        foreach (Control c in grpClient.Controls)
                        {
                            c.Enabled = true;
                        }
                    }
                    break;
                case esp_state.error:
                    {
                        flag_client_send = false;
                        foreach (Control c in grpClient.Controls)
                        {
                            c.Enabled = true;
                        }
                    }
                    break;
            }
        }

        
     }
}
