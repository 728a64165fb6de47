/*
 * Builds soft access point AT commands and sends each through ESP_SERIAL.Instance, without waiting
 * for or reading a reply.
 */
namespace ESP8266_Config
{
    public class ESP_AP
    {
        private string _ip, _ssid, _password, _channel;

        public ESP_AP_ENCRYPT _encrypt;

        ESP_SERIAL esp_serial = ESP_SERIAL.Instance;

        public void GetJoinDevice()
        {
            esp_serial.Send("AT+CWLIF");
        }

        public void SetAP(string ssid, string password, string channel, string encrypt)
        {
            // Only ssid and password are wrapped in double quotes; channel and encrypt are
            // appended bare.
            esp_serial.Send("AT+CWSAP=\"" + ssid + "\",\"" + password + "\"," + channel + "," + encrypt);
        }

        public void GetAP()
        {
            esp_serial.Send("AT+CWSAP?");
        }
    }
}
