/*
 * Checks the exact AT lines the ESP command objects hand to ESP_SERIAL by collecting every line
 * raised through OnSendSerial into a list.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace ESP8266_Config.Tests
{
    /// <summary>
    /// The ESP command classes put their AT lines through ESP_SERIAL.Instance.
    /// </summary>
    public class CommandTests : IDisposable
    {
        readonly List<string> sent = new List<string>();

        public CommandTests()
        {
            // xUnit builds a new instance for each test, so each test subscribes its own empty
            // list here, and Dispose removes it to keep lines from other tests out of the
            // singleton's event.
            ESP_SERIAL.Instance.OnSendSerial += sent.Add;
        }

        public void Dispose()
        {
            ESP_SERIAL.Instance.OnSendSerial -= sent.Add;
        }

        [Fact]
        public void SetModeSendsTheCodeOfEachModeAndNothingForDisable()
        {
            var esp = new ESP();
            esp.SetMode(ESP_MODE.BOTH);
            esp.SetMode(ESP_MODE.AP);
            esp.SetMode(ESP_MODE.STA);
            esp.SetMode(ESP_MODE.DISABLE);
            // DISABLE has no code, so four calls yield three lines.
            Assert.Equal(new[] { "AT+CWMODE=3", "AT+CWMODE=2", "AT+CWMODE=1" }, sent);
        }

        [Fact]
        public void SetApQuotesOnlySsidAndPassword()
        {
            new ESP().AP.SetAP("home", "secret", "6", "3");
            Assert.Equal(new[] { "AT+CWSAP=\"home\",\"secret\",6,3" }, sent);
        }

        [Fact]
        public void SocketCommandsHaveASingleAndAnIdForm()
        {
            var socket = new ESP().SOCKET;
            socket.CreateConnection("TCP", "127.0.0.1", "8080");
            // With a link id, the id comes first and unquoted; without one, the line has no id
            // field at all.
            socket.CreateConnection("2", "UDP", "127.0.0.1", "8081");
            socket.SendDataSize("5");
            socket.SendDataSize("2", "5");
            socket.Close();
            socket.Close("2");
            Assert.Equal(new[]
            {
                "AT+CIPSTART=\"TCP\",\"127.0.0.1\",8080",
                "AT+CIPSTART=2,\"UDP\",\"127.0.0.1\",8081",
                "AT+CIPSEND=5",
                "AT+CIPSEND=2,5",
                "AT+CIPCLOSE",
                "AT+CIPCLOSE=2"
            }, sent);
        }

        [Fact]
        public void SendWithNoSubscriberDropsTheLine()
        {
            // A fresh ESP_SERIAL is used rather than Instance, so handlers that other tests attach
            // to the singleton play no part; once the handler is removed, the second Send must be
            // dropped without throwing.
            var serial = new ESP_SERIAL();
            var heard = new List<string>();
            serial.OnSendSerial += heard.Add;
            serial.Send("AT");
            serial.OnSendSerial -= heard.Add;
            serial.Send("AT+RST");
            Assert.Equal(new[] { "AT" }, heard);
        }
    }
}
