/*
 * Relays serial text through one shared object: Send raises OnSendSerial and Receive raises
 * OnReceiveSerial, passing the string unchanged to every subscriber and storing nothing.
 */
using System;

namespace ESP8266_Config
{
    public class ESP_SERIAL
    {
        public delegate void OnReceiveDelegate(String data);
        public event OnReceiveDelegate OnReceiveSerial;

        public delegate void OnSendDelegate(String data);
        public event OnSendDelegate OnSendSerial;

        private static ESP_SERIAL _instance;

        public static ESP_SERIAL Instance
        {
            get
            {
                // Created on first access to Instance, then reused by every later caller.
                if(_instance == null)
                {
                    _instance = new ESP_SERIAL();
                }
                return _instance;
            }
        }

        public void Send(string data)
        {
            // A handlerless event is null, so invoking it would throw.
            if(OnSendSerial != null)
            {
                OnSendSerial(data);
            }
        }

        public void Receive(string data)
        {
            if (OnReceiveSerial != null)
            {
                OnReceiveSerial(data);
            }
        }
    }
}
