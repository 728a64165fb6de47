namespace ESP8266_Config
{
    /// <summary>
    /// Holds one connection's id, type, address and port, matching the arguments of CIPSTART.
    /// </summary>
    public class ESP_CONNECTION
    {
        public int id;

        public string type;

        public string addr;

        public string port;

        public string tetype;
    }

    /// <summary>
    /// Sub-program for ESP8266 Sockets
    /// </summary>
    public class ESP_SOCKET
    {
        // Variables
        private ESP_CONNECTION[] Connection;

        ESP_SERIAL esp_serial = ESP_SERIAL.Instance;

        /// <summary>
        /// Gets the Connection status of the module.
        /// AT+CIPSTATUS
        /// </summary>
        public void GetConnection()
        {
            esp_serial.Send("AT+CIPSTATUS");
        }

        /// <summary>
        /// Establish TCP connection or register UDP port.
        /// AT+CIPSTART=\"{0}\",\"{1}\",{2} 
        /// Created when CIPMUX is 0
        /// </summary>
        /// <param name="type">
        /// TCP, UDP
        /// </param>
        /// <param name="ip">
        /// Destination IP address.
        /// </param>
        /// <param name="port">
        /// Destination port.
        /// </param>
        public void CreateConnection(string type, string ip, string port)
        {
            esp_serial.Send("AT+CIPSTART=\"" + type + "\",\"" + ip + "\"," + port);
        }
        
        /// <summary>
        /// Establish TCP connection or register UDP port with ID in the start command.
        /// 0~4 – Created when CIPMUX is 1
        /// </summary>
        /// <param name="connection_id">
        /// 0 through 4
        /// </param>
        /// <param name="type">
        /// TCP, UDP
        /// </param>
        /// <param name="ip">
        /// Destination IP address.
        /// </param>
        /// <param name="port">
        /// Destination port.
        /// </param>
        public void CreateConnection(string connection_id, string type, string ip, string port)
        {
            esp_serial.Send("AT+CIPSTART=" + connection_id + ",\"" + type + "\",\"" + ip + "\"," + port);
        }

        /// <summary>
        /// Set transmission mode.
        /// AT+CIPMODE=[0,1]
        /// Normal mode = 0, Transparent Mode = 1
        /// </summary>
        /// <param name="mode">
        /// Default transmission mode is normal (0). When set to
        /// Transparent Mode (1), Only TCP connection without
        /// “{0}” and only client mode under single connection are supported
        /// </param>
        public void SetMode(ESP_SOCKET_MODE mode)
        {
            // The enum is cast straight to its number, so ESP_SOCKET_MODE values must equal the
            // module codes 0 and 1.
            esp_serial.Send("AT+CIPMODE=" + (int)mode);
        }

        /// <summary>
        /// Get Transmission mode.
        /// </summary>
        public void GetMode()
        {
            esp_serial.Send("AT+CIPMODE?");
        }

        /// <summary>
        /// Set the data size of transmission
        /// </summary>
        /// <param name="size">
        /// Defines the size (in bytes) of a block for transmition.
        /// </param>
        public void SendDataSize(string size)
        {
            // The size is sent as text without a check. SendData is expected to follow with a
            // block of that many bytes.
            esp_serial.Send("AT+CIPSEND=" + size);
        }

        /// <summary>
        /// Set the data size of transmission
        /// </summary>
        /// <param name="connection_id">
        /// Connection for which to send data.
        /// </param>
        /// <param name="size">
        /// Defines the size (in bytes) of a block for transmition.
        /// </param>
        public void SendDataSize(string connection_id, string size)
        {
            esp_serial.Send("AT+CIPSEND=" + connection_id + "," + size);
        }

        /// <summary>
        /// Send data to the ESP module.
        /// </summary>
        public void SendData(string data)
        {
            // The data is sent as-is with no AT prefix, as the payload announced by SendDataSize.
            esp_serial.Send(data);
        }

        /// <summary>
        /// Close TCP/UDP connection.
        /// </summary>
        public void Close()
        {
            // This form has no id, which matches single connection mode.
            esp_serial.Send("AT+CIPCLOSE");
        }

        /// <summary>
        /// Close TCP/UDP connection.
        /// </summary>
        /// <param name="id">
        /// Connection ID number.
        /// </param>
        public void Close(string id)
        {
            // Use this form in multiple connection mode to close one connection by its id.
            esp_serial.Send("AT+CIPCLOSE=" + id);
        }
    }
}
