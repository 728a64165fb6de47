/*
 * Sends station AT commands for joining, querying, listing and leaving networks through
 * ESP_SERIAL.Instance; no reply is read here.
 */
namespace ESP8266_Config
{
    public class ESP_STA
    {
        public string _ssid, _password, _ip, _status;

        public ESP_SERIAL esp_serial = ESP_SERIAL.Instance;

        public void GetIP()
        {
            esp_serial.Send("AT+CIFSR");
        }

        public void JoinAP(string ssid, string password)
        {
            // The ssid and password are each wrapped in double quotes and separated by a comma.
            esp_serial.Send("AT+CWJAP=\"" + ssid + "\",\"" + password + "\"");
        }

        public void GetAP()
        {
            esp_serial.Send("AT+CWJAP?");
        }

        public void ListAP()
        {
            esp_serial.Send("AT+CWLAP");
        }

        public void QuitAP()
        {
            esp_serial.Send("AT+CWQAP");
        }

        public void GetQuitAP()
        {
            esp_serial.Send("AT+CWQAP=?");
        }
    }
}
