/*
 * Exercises the Server and Client groups of frmMain through Ui, with real sockets on the loopback
 * address as the far end of what the module opens or accepts. Send fills the Client fields and
 * waits for the send to finish. ReadAll collects what a peer socket receives until the sender
 * closes or a second passes without data. The tests check the AT lines and replies in the monitor,
 * then what actually arrived on, or could connect to, the test's own sockets.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ESP8266_Config.Tests
{
    /// <summary>
    /// The Server and Client groups, clicked as a user does, against the stand-in. The test's
    /// own peers are on 127.0.0.1, on ports the system picks.
    /// </summary>
    public class ServerClientTests
    {
        /// <summary>
        /// Binds port 0 so the system assigns a free port, then releases it for the module to
        /// listen on.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Sends the text with the Client group's Send, and waits for its end.</summary>
        static void Send(Ui ui, string protocol, int port, string text)
        {
            ui.Get<TextBox>("txtClientIP").Text = "127.0.0.1";
            ui.Get<TextBox>("txtClientPort").Text = port.ToString();
            ui.Get<TextBox>("txtClientData").Text = text;
            ui.Get<ComboBox>("cmbClientProtocol").SelectedItem = protocol;
            ui.Click("btnClientSend");
            // The button is already disabled when the click returns, so the send carries on while
            // messages are pumped and ends by enabling the button again; SEND OK in the monitor
            // confirms the data went out.
            Assert.False(ui.Get<Button>("btnClientSend").Enabled);
            Ui.WaitFor(() => ui.Get<Button>("btnClientSend").Enabled, "the client controls enabled again");
            Assert.Contains("SEND OK", ui.MonitorText);
        }

        static string ReadAll(Socket peer)
        {
            var text = new StringBuilder();
            var buffer = new byte[256];
            peer.ReceiveTimeout = 1000;
            try
            {
                // The loop stops on 0, which TCP returns once the sender has closed; on a UDP
                // socket it ends instead when Receive times out after a second and throws.
                for (int n; (n = peer.Receive(buffer)) > 0; )
                    text.Append(Encoding.ASCII.GetString(buffer, 0, n));
            }
            catch (SocketException)
            {
                // No more data within the timeout.
            }
            return text.ToString();
        }

        [Fact]
        public void ListenNeedsMultipleThenAcceptsUntilClosed()
        {
            using (var ui = new Ui())
            {
                int port = FreePort();
                ui.Get<TextBox>("txtServerPort").Text = port.ToString();
                ui.Click("btnServerListen");
                // In single mode the server command is refused with ERROR, and only after
                // SetMultiple is it answered OK.
                ui.WaitMonitor("AT+CIPSERVER=1," + port + "\r\n\r\nERROR");

                ui.SetMultiple();
                ui.Click("btnServerListen");
                ui.WaitMonitor("AT+CIPSERVER=1," + port + "\r\n\r\nOK");
                // An incoming connection is reported in the monitor as link 0 connecting.
                using (new TcpClient("127.0.0.1", port))
                    ui.WaitMonitor("0,CONNECT");

                ui.Click("btnServerClose");
                ui.WaitMonitor("AT+CIPSERVER=0\r\n\r\nOK");
                // After the server is closed nothing listens on the port, so the connection is
                // refused.
                Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
            }
        }

        [Fact]
        public void SetTimeoutThenGetTimeoutReadsTheValueBack()
        {
            using (var ui = new Ui())
            {
                var timeout = ui.Get<TextBox>("txtServerTimeout");
                timeout.Text = "300";
                ui.Click("btnSetTimeout");
                ui.WaitMonitor("AT+CIPSTO=300\r\n\r\nOK");
                timeout.Text = "";
                ui.Click("btnGetTimeout");
                // The field is emptied first, so 300 can only come from the CIPSTO? reply.
                Ui.WaitFor(() => timeout.Text == "300", "the timeout read back");
            }
        }

        [Fact]
        public void SendDeliversExactlyTheTextOverTcpAndUdp()
        {
            using (var ui = new Ui())
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                Send(ui, "TCP", ((IPEndPoint)listener.LocalEndpoint).Port, "hello over tcp");
                using (var peer = listener.AcceptSocket())
                    Assert.Equal("hello over tcp", ReadAll(peer));
                listener.Stop();
            }
            using (var ui = new Ui())
            using (var peer = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                peer.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                Send(ui, "UDP", ((IPEndPoint)peer.LocalEndPoint).Port, "hello over udp");
                Assert.Equal("hello over udp", ReadAll(peer));
            }
        }

        [Fact]
        public void SendWithAFieldEmptyWarnsWhatIsMissingAndSendsNothing()
        {
            using (var ui = new Ui())
            {
                var ip = ui.Get<TextBox>("txtClientIP");
                var port = ui.Get<TextBox>("txtClientPort");
                var data = ui.Get<TextBox>("txtClientData");
                // Empty fields are checked in the order IP, port, data, each with its own warning,
                // whose caption is spelled Warnning.
                Assert.Equal(new[] { "Warnning", "Please insert IP" }, Ui.CloseMessageBox(() => ui.Click("btnClientSend")));
                ip.Text = "127.0.0.1";
                Assert.Equal(new[] { "Warnning", "Please insert Port." }, Ui.CloseMessageBox(() => ui.Click("btnClientSend")));
                port.Text = "9";
                Assert.Equal(new[] { "Warnning", "Please insert data." }, Ui.CloseMessageBox(() => ui.Click("btnClientSend")));
                // Pumping for 600 ms gives any CIPSTART that should not be sent time to show in
                // the monitor.
                Ui.Pump(600);
                Assert.DoesNotContain("AT+CIPSTART", ui.MonitorText);
                Assert.True(ui.Get<Button>("btnClientSend").Enabled);
            }
        }

        [Fact]
        public void CloseEndsTheConnectionInSingleAndInMultipleMode()
        {
            foreach (bool multiple in new[] { false, true })
            using (var ui = new Ui())
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                if (multiple)
                {
                    ui.SetMultiple();
                    // In multiple mode, connection id 3 from this list is used, and both the close
                    // line and the CLOSED reply carry it.
                    ui.Get<ComboBox>("cmbClientConnection").SelectedItem = "3";
                }
                Send(ui, "TCP", ((IPEndPoint)listener.LocalEndpoint).Port, "bye");
                using (var peer = listener.AcceptSocket())
                {
                    Assert.Equal("bye", ReadAll(peer));
                    ui.Click("btnClientClose");
                    ui.WaitMonitor(multiple ? "AT+CIPCLOSE=3\r\n3,CLOSED" : "AT+CIPCLOSE\r\nCLOSED");
                    peer.ReceiveTimeout = 5000;
                    // A Receive of 0 bytes within five seconds shows that the module closed the
                    // TCP connection to the peer.
                    Assert.Equal(0, peer.Receive(new byte[16]));
                }
                listener.Stop();
            }
        }
    }
}
