namespace ESP8266_Config
{
    /// <summary>
    /// Wifi mode of the module. ESP.SetMode writes the CWMODE code for each.
    /// </summary>
    public enum ESP_MODE { BOTH, AP, STA, DISABLE }

    public enum ESP_STATE { }

    public enum ESP_MUX { Single, Multiple }

    public enum ESP_SOCKET_TYPE { TCP, UDP }

    /// <summary>
    /// Cast to the CIPMODE code: 0 is normal (send) mode.
    /// </summary>
    public enum ESP_SOCKET_MODE { Send = 0 }

    /// <summary>
    /// The module's encryption codes, 0 to 4, in the order of the cmbAPEncryption list.
    /// </summary>
    public enum ESP_AP_ENCRYPT { Open = 0, WEP = 1, WPA_PSK = 2, WPA2_PSK = 3, WPA_WPA2_PSK = 4 }
}
