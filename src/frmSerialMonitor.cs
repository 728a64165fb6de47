using System;
using System.Windows.Forms;

namespace ESP8266_Config
{
    /// <summary>
    /// Shows the raw serial traffic. frmMain creates it once and then only shows and hides it.
    /// </summary>
    public partial class frmSerialMonitor : Form
    {
        public ESP wifi;

        public frmSerialMonitor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On .NET this is called from the serial port's own thread, so the text is handed to
        /// the UI thread.
        /// </summary>
        public void SerialPort_DataReceived(string data)
        {
            if (txtMonitor.InvokeRequired)
            {
                txtMonitor.BeginInvoke(new Action<string>(SerialPort_DataReceived), data);
                return;
            }
            txtMonitor.AppendText(data);
        }

        public void ClearMonitor()
        {
            txtMonitor.Clear();
        }

        public void SetLogoZenmeVo()
        {
            picLogo.Image = Properties.Resources.zenmevologo;
        }

        /// <summary>
        /// Closing by the user only hides the window, so frmMain can show it again.
        /// </summary>
        private void frmSerialMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
