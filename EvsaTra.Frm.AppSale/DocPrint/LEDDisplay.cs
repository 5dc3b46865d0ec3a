using System;
using System.IO;
using System.IO.Ports;

namespace Evsatra.Frm.DocPrint
{
    /// <summary>
    /// The customer pole display on a serial port (LEDCOM, BaudRate): the port opens on construction
    /// and the sale screen writes its ESC sequences (amount type, amount, clear) as raw bytes.
    /// </summary>
    public class LEDDisplay : IDisposable
    {
        private readonly SerialPort port;

        public LEDDisplay(string portName, int baudRate)
        {
            port = new SerialPort(string.IsNullOrEmpty(portName) ? "COM1" : portName, baudRate, Parity.None, 8, StopBits.One);
            try
            {
                port.Open();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is InvalidOperationException)
            {
                // the display is not there: IsOpen stays false
            }
        }

        public bool IsOpen()
        {
            return port.IsOpen;
        }

        public bool Write(byte[] data)
        {
            if (!port.IsOpen)
                return false;
            try
            {
                port.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is TimeoutException || ex is InvalidOperationException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            port.Dispose();
        }
    }
}
