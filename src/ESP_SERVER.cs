namespace ESP8266_Config
{
    /// <summary>
    /// Sub Program for the ESP8266 Port Selection & TCP/UDP Selection
    /// </summary>
    public class ESP_SERVER
    {
        ESP_SERIAL esp_serial = ESP_SERIAL.Instance;

        public void Start(string port)
        {
            // The leading 1 opens the server on the given port. Close sends 0 and needs no port.
            esp_serial.Send("AT+CIPSERVER=1," + port);
        }

        public void Close()
        {
            esp_serial.Send("AT+CIPSERVER=0");
        }

        /// <summary>
        /// Set timeout (unit: second)
        /// This command changes the articles. the setting of the articles. 
        /// the setting of local port server should be integer between 0 and 28800.
        /// </summary>
        public void SetTimeout(string timeout)
        {
            // Sent unchecked, so the caller must keep it a whole number of seconds from 0 to
            // 28800.
            esp_serial.Send("AT+CIPSTO=" + timeout);
        }

        public void GetTimeout()
        {
            esp_serial.Send("AT+CIPSTO?");
        }
    }
}
