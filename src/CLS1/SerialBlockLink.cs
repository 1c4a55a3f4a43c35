using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace CLS1.Lib1473
{
    /// <summary>
    /// The serial link to a CLS1: opens a port, checks that a CLS1 answers 'R' there, and
    /// sends blocks of bytes that the device answers with one byte.
    /// </summary>
    public class SerialBlockLink
    {
        public const int Timeout = 2000;

        private SerialPort port;

        public bool IsOpen
        {
            get { return port != null && port.IsOpen; }
        }

        public string PortName
        {
            get { return port == null ? "" : port.PortName; }
        }

        // The text the device sent after '>' to 'R', e.g. "CLS1,SN 0001,Firmware 2.60".
        public string Header { get; private set; }

        // Opens portName and sends 'R'; true (and the port kept open) when the reply starts with '>'.
        public bool Open(string portName)
        {
            Close();
            try
            {
                port = new SerialPort(portName);
                port.ReadTimeout = Timeout;
                port.WriteTimeout = Timeout;
                port.Open();
                if (Exchange(new byte[] { (byte)'R' }) == '>')
                {
                    // The header follows the '>'; what arrives in this pause is kept.
                    Thread.Sleep(300);
                    Header = port.ReadExisting().TrimEnd('\0', '\r', '\n');
                    return true;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException ||
                                       ex is ArgumentException || ex is InvalidOperationException)
            {
            }
            Close();
            return false;
        }

        // Writes the block and returns the device's one-byte answer, or -1 when none came.
        public int Exchange(byte[] block)
        {
            try
            {
                port.DiscardInBuffer();
                port.Write(block, 0, block.Length);
                return port.ReadByte();
            }
            catch (Exception ex) when (ex is TimeoutException || ex is IOException ||
                                       ex is InvalidOperationException)
            {
                return -1;
            }
        }

        public void Close()
        {
            if (port != null)
            {
                if (port.IsOpen)
                {
                    port.Close();
                }
                port.Dispose();
                port = null;
            }
            Header = "";
        }
    }
}
