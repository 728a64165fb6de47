namespace ESP8266_Config
{
    using System;
    using System.Windows.Forms;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Sub programs and attributes for the ESP8266.
    /// </summary>
    public class ESP
    {
        // ESP Variables
        public ESP_MODE Mode = ESP_MODE.BOTH;

        public ESP_STATE State;

        public string FWVer = "";

        public string Mux = "";

        public int Baudrate;

        private string[] wait_keyword;

        private string wait_type;

        StringBuilder Buffer = new StringBuilder(); 

        /// <summary>
        /// Every ESP_* class takes its sender from ESP_SERIAL.Instance, so all commands go through
        /// that same property.
        /// </summary>
        ESP_SERIAL esp_serial = ESP_SERIAL.Instance;

        // AT Commands Sub-Classes
        public ESP_AP AP = new ESP_AP(); 

        public ESP_STA STA = new ESP_STA();

        public ESP_SOCKET SOCKET = new ESP_SOCKET();

        public ESP_SERVER SERVER = new ESP_SERVER();

        public void ProcessResponse()
        {
        }

        /// <summary>
        /// Receives incoming data from the API.
        /// If all correct keywords are received, processes the response.
        /// </summary>
        /// <param name="data">
        /// Data received from serial port.
        /// </param>
        public void ReceiveSerial(String data)
        {
            //Add the input string to the current stringbuilder
            Buffer.Append(data);
            // Starts true and is cleared by any missing keyword, so an empty keyword list lets
            // every incoming chunk trigger processing.
            var wait_for_all = true;

            //Loop through all sent keywords and terminate if they aren't all received.
            foreach (String keyword in wait_keyword)
            {
                // The whole accumulated buffer is searched, so a keyword split across two serial
                // chunks still matches once both halves have arrived.
                if (!Buffer.ToString().Contains(keyword))
                {
                    // The loop does not stop at the first miss, so every call rescans all keywords
                    // against the full buffer.
                    wait_for_all = false;
                }
            }
            //If all keywords are received, Process the response.
            if (wait_for_all)
            {
                // Buffer is emptied once processed, so a later chunk is not processed with it again.
                ProcessResponse();
                Buffer.Clear();
            }
        }

        /// <summary>
        /// Retrieve Firmware Version.
        /// </summary>
        public void GetFWVersion()
        {
            esp_serial.Send("AT+GMR");
        }

        /// <summary>
        /// Restart module. Do not try to restore factory settings.
        /// </summary>
        public void Reset()
        {
            esp_serial.Send("AT+RST");
        }
        
        /// <summary>
        /// Check if ESP is connected.
        /// </summary>
        public void Test()
        {
            esp_serial.Send("AT");
        }

        /// <summary>
        /// Set Wifi mode (BOTH AP and STA / AP / STA / Disable)
        /// </summary>
        /// <param name="mode">
        /// ESP_MODE.BOTH / ESP_MODE.AP / ESP_MODE.STA / ESP_MODE.DISABLE
        /// Default mode is BOTH.
        /// AT+CWMODE=
        /// </param>
        public void SetMode(ESP_MODE mode)
        {
            // A mode with no case below, such as DISABLE, sends nothing. The CWMODE codes are
            // written out here rather than cast from the enum.
            switch (mode)
            {
                case ESP_MODE.BOTH:
                    esp_serial.Send("AT+CWMODE=3");
                    break;
                case ESP_MODE.AP:
                    esp_serial.Send("AT+CWMODE=2");
                    break;
                case ESP_MODE.STA:
                    esp_serial.Send("AT+CWMODE=1");
                    break;
            }
        }

        /// <summary>
        /// Get current WiFi mode
        /// </summary>
        public void GetMode()
        {
            esp_serial.Send("AT+CWMODE?");
        }

        /// <summary>
        /// Enable multiple connections
        /// If multiple connections mode is enabled (parameter n is not 0), it cannot switch back to single connection mode. Restart the module to switch back to single connection mode.
        /// AT+CIPMUX=[0,1]
        /// [Defaults to 0]
        /// 0 - Single mode
        /// 1 - Multiple mode
        /// </summary>
        /// <param name="mux">[0,1]</param>
        public void SetMux(String mux)
        {
            // The value is sent unchecked. Once the module is in multiple mode (1), sending 0 will
            // not switch it back without a restart.
            esp_serial.Send("AT+CIPMUX=" + mux);
        }

        /// <summary>
        /// Get Multiple connections status
        /// </summary>
        public void GetMux()
        {
            esp_serial.Send("AT+CIPMUX?");
        }

        /// <summary>
        /// Update the firmware through WiFi cloud
        /// The command shall be used only when the current version is greater then certificate: 
        //00040017 
        //00040016 
        //00040015 
        //00040014 
        //00040013
        /// </summary>
        public void CloudUpdateFW()
        {
            esp_serial.Send("AT+CIUPDATE");
        }

        /// <summary>
        /// Enable automatic watchdog of system reset
        /// AT+CSYSWDTENABLE
        /// </summary>
        public void EnableWD()
        {
            esp_serial.Send("AT+CSYSWDTENABLE");
        }

        /// <summary>
        /// Disable automatic watchdog of system reset
        /// </summary>
        public void DisableWD()
        {
            esp_serial.Send("AT+CSYSWDTDISABLE");
        }

        /// <summary>
        /// Get baudrate settings
        /// </summary>
        public void GetBaudRate()
        {
            esp_serial.Send("AT+CIOBAUD?");
        }

        /// <summary>
        /// Set baudrate settings
        /// </summary>
        /// <param name="baudrate">
        /// [Defaults to 9600]
        /// </param>
        public void SetBaudRate(String baudrate)
        {
            esp_serial.Send("AT+CIOBAUD=" + baudrate);
        }
    }
}
