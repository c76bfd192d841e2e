/*
 * Sends one SMS through a GSM modem on a serial port using text-mode AT commands. The caller owns
 * the port: it calls OpenPort, then sendMsg as many times as needed, then ClosePort. sendMsg
 * issues four commands in a fixed order, and each goes through Command, which writes the command
 * and polls the port until the expected terminator, "ERROR" or its deadline.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace SmsSender
{
    public class SmsByGsmModem
    {
        //---------------------------------------------------------------------
        /// <summary>
        /// Megnyitja a soros portot, ahova a modem csatlakozik
        /// </summary>
        public SerialPort OpenPort(string portName, int baudRate, int dataBits, int readTimeout, int writeTimeout)
        {
            // Stop bits and parity are fixed at one and none, and only the data bits come from the
            // caller. DTR and RTS are asserted before Open, and Open throws if the port cannot be
            // opened.
            SerialPort port = new SerialPort();
            port.PortName = portName;
            port.BaudRate = baudRate;
            port.DataBits = dataBits;
            port.StopBits = StopBits.One;
            port.Parity = Parity.None;
            port.ReadTimeout = readTimeout;
            port.WriteTimeout = writeTimeout;
            port.DtrEnable = true;
            port.RtsEnable = true;
            port.Open();
            return port;
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Sms küldése AT parancsokkal, szöveges módban
        /// </summary>
        public bool sendMsg(SerialPort port, string phoneNumber, string message)
        {
            // The order matters: AT checks that the modem answers, AT+CMGF=1 selects text mode,
            // and AT+CMGS waits for the "> " prompt before the body may be written. Any "ERROR" in
            // a reply returns false at once. A deadline that passes throws TimeoutException
            // instead.
            if (Command(port, "AT\r", 5, "OK\r\n").Contains("ERROR")) return false;
            if (Command(port, "AT+CMGF=1\r", 5, "OK\r\n").Contains("ERROR")) return false;
            if (Command(port, "AT+CMGS=\"" + phoneNumber + "\"\r", 5, "> ").Contains("ERROR")) return false;
            // Character 26 (Ctrl-Z) ends the body and submits it. Network delivery takes longer,
            // hence 30 seconds. Success needs the "+CMGS" reference line and no "ERROR".
            string answer = Command(port, message + (char)26, 30, "OK\r\n");
            return answer.Contains("+CMGS") && !answer.Contains("ERROR");
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Elküldi a parancsot, és legfeljebb seconds másodpercig olvassa a választ, amíg end vagy ERROR nem érkezik
        /// </summary>
        private string Command(SerialPort port, string command, int seconds, string end)
        {
            // Clears stale input so that a leftover "OK" from an earlier exchange is not taken as
            // this command's terminator.
            port.DiscardInBuffer();
            port.Write(command);
            string answer = string.Empty;
            DateTime limit = DateTime.Now.AddSeconds(seconds);
            // The check also stops on "+CMS ERROR" and "+CME ERROR", because both contain "ERROR".
            while (!answer.Contains(end) && !answer.Contains("ERROR"))
            {
                // The deadline is checked before each 50 ms poll, so 5 seconds allows about 100
                // polls before the throw.
                if (DateTime.Now > limit)
                    throw new TimeoutException("A modem nem válaszolt időben.");
                Thread.Sleep(50);
                // Replies can arrive in pieces. Accumulating them lets a terminator split across
                // two reads still match.
                if (port.BytesToRead > 0) answer += port.ReadExisting();
            }
            return answer;
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Lezárja a soros portot
        /// </summary>
        public void ClosePort(SerialPort port)
        {
            port.Close();
        }
    }
}
