using System;
using System.Collections.Generic;
using System.IO.Ports;
using CLS1.Lib1473;
using TSMErrCodes;

namespace TORDEZA_CLS1
{
    /// <summary>
    /// The CLS1 as the firmware update sees it: finds the device on a serial port and sends it
    /// a firmware image ('W', '>', then each Intel HEX record answered 'w' or '*').
    /// </summary>
    public class CLS1_Interface
    {
        private readonly SerialBlockLink link = new SerialBlockLink();

        public bool IsOpen
        {
            get { return link.IsOpen; }
        }

        public string PortName
        {
            get { return link.PortName; }
        }

        public string Header
        {
            get { return link.Header; }
        }

        // The 1-based number of the record that the device refused in the last SendFirmware.
        public int FailedRecord { get; private set; }

        // Opens the CLS1 on portName; when it does not open or answer and searchOthers is set,
        // tries the other serial ports. The port found stays open.
        public TsmResult SearchAndOpenPort(bool searchOthers, string portName)
        {
            if (link.Open(portName))
            {
                return TsmResult.Ok;
            }
            if (searchOthers)
            {
                foreach (string name in SerialPort.GetPortNames())
                {
                    if (name != portName && link.Open(name))
                    {
                        return TsmResult.Ok;
                    }
                }
            }
            return TsmResult.NoDevice;
        }

        // Sends the records; progress gets the number of records accepted so far.
        public TsmResult SendFirmware(IList<byte[]> records, Action<int> progress)
        {
            FailedRecord = 0;
            if (!link.IsOpen)
            {
                return TsmResult.NoDevice;
            }
            TsmResult result = Check(link.Exchange(new byte[] { (byte)'W' }), '>');
            for (int i = 0; i < records.Count && result == TsmResult.Ok; i++)
            {
                result = Check(link.Exchange(records[i]), 'w');
                if (result == TsmResult.RecordRefused)
                {
                    FailedRecord = i + 1;
                }
                else if (result == TsmResult.Ok && progress != null)
                {
                    progress(i + 1);
                }
            }
            return result;
        }

        private static TsmResult Check(int answer, char expected)
        {
            if (answer == expected)
            {
                return TsmResult.Ok;
            }
            if (answer == '*')
            {
                return TsmResult.RecordRefused;
            }
            return answer < 0 ? TsmResult.NoAnswer : TsmResult.UnexpectedAnswer;
        }

        public void Close()
        {
            link.Close();
        }
    }
}
