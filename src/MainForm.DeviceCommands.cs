/*
 * Runs the form's button and checkbox handlers that drive a serial-connected device with
 * one-character commands and move settings, calibration values and recorded samples between the
 * device and the window. Almost every exchange follows one pattern: stop timer1, pause, discard
 * pending input, write the command, wait, read any reply, then start timer1 again. Recorded
 * samples travel from GET_EEPROM_Click (device) or FileRead_RecordingEEPROM_Click (file) through
 * DecodeInputStream or DecodeXMLStream into the shared arrays dArray1 to dArray4 and xData, which
 * PLOT_Waves then filters and draws. BtnSearchCLS_Click finds a port through Bluetooth discovery
 * and a WMI query, and starts communications by ticking checkBoxStartStopComm.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Controls;
using System.IO.Ports;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using System.Management;
using System.Xml.Linq;
using NationalInstruments;
using NationalInstruments.UI;
using TORDEZA_CLS1;

namespace Lambda_Simulator
{
    public partial class MainForm : Form
    {
        private void GetUserValues_Click(object sender, EventArgs e)
        {
            // Receive buffer for the settings block: four channel blocks of 20 bytes at offsets 0,
            // 20, 40 and 60, a general block at 80, and a checksum at index 100.
            Byte[] Dataread = new Byte[110];
            // Byte arithmetic wraps modulo 256, so the checksum is the low byte of the sum; for
            // example bytes 200 and 100 add to 300, which is stored as 44.
            Byte crc = 0;
            Byte size = 0;

            try
            {
                // Stopping timer1 keeps its ticks from firing between the command and its reply;
                // each path out of the try, the catch included, starts it again.
                timer1.Stop();
                System.Threading.Thread.Sleep(100);
                serialPort1.DiscardInBuffer();
                // Sends 'e' to request the settings; the 400 ms pause gives the device time to
                // send the whole block before the bytes waiting in the port are read.
                serialPort1.Write("e");
                System.Threading.Thread.Sleep(400);
                // The first reply byte is expected to be '>' (0x3E) and is consumed here, so
                // Dataread starts at the first settings byte.
                if (serialPort1.ReadByte() != 0x3E)
                {
                    MessageBox.Show("Error");
                }
                // Reads every byte waiting in the port. If fewer than 101 arrived, the rest of
                // Dataread stays zero and normally fails the checksum test; if more than 110 are
                // waiting, Read throws and the catch reports the error.
                serialPort1.Read(Dataread, 0, serialPort1.BytesToRead);
                for (int i = 0; i != 100; i++)
                {
                    crc += Dataread[i];
                }
                // The block is applied only when byte 100 equals the wrapped sum of bytes 0 to 99;
                // on a mismatch the form keeps its old values and shows no message.
                if (crc == Dataread[100])
                {
                    Channel1_Mode.SelectedIndex = (Dataread[0] == 1) ? 1 : 0;
                    Channel1_Mode.SelectedIndex = Dataread[1];
                    // Voltage fields arrive as raw bytes and are scaled by toVoltsRatio, so a byte
                    // of 100 becomes 100 * toVoltsRatio volts; times, filters and percentages are
                    // used unscaled.
                    Channel1_Limit_Max.Value = Dataread[2] * toVoltsRatio;
                    Channel1_LimitHigh.Value = Dataread[3] * toVoltsRatio;
                    Channel1_Offset.Value = Dataread[4] * toVoltsRatio;
                    Channel1_LimitLow.Value = Dataread[5] * toVoltsRatio;
                    Channel1_TriggerLowLevel.Value = Dataread[6] * toVoltsRatio;
                    Channel1_LowLevel.Value = Dataread[7] * toVoltsRatio;
                    Channel1_LowLevelTime.Value = Dataread[8];
                    Channel1_In_Filter.Value = Dataread[9];
                    Channel1_Out_Filter.Value = Dataread[10];
                    Channel1_CorrectionPrct.Value = Dataread[11];
                    Channel1_ScalePrcnt.Value = Dataread[12];
                    // The slider reads its values back from the numeric controls just set. Only
                    // channel 1 also updates slide1_ScalingOutput and the three graph cursors;
                    // channels 2 to 4 update their slider alone.
                    ctlSlider1.ValueLimitHigh = Channel1_LimitHigh.Value;
                    ctlSlider1.ValueMaxVoltOUT = Channel1_Limit_Max.Value;
                    ctlSlider1.ValueOffset = Channel1_Offset.Value;
                    slide1_ScalingOutput.Value = Channel1_ScalePrcnt.Value;
                    CursorLimitMax.YPosition = Channel1_Limit_Max.Value;
                    CursorLimitHigh.YPosition = Channel1_LimitHigh.Value;
                    CursorOffset.YPosition = Channel1_Offset.Value;
                    // size is the offset of the next channel block: channel 2 uses bytes 20 to 32,
                    // channel 3 uses 40 to 52 and channel 4 uses 60 to 72, the same field order as
                    // channel 1.
                    size = 20;
                    Channel2_Mode.SelectedIndex = (Dataread[size] == 1) ? 1 : 0;
                    Channel2_Mode.SelectedIndex = Dataread[size + 1];
                    Channel2_Limit_Max.Value = Dataread[size + 2] * toVoltsRatio;
                    Channel2_LimitHigh.Value = Dataread[size + 3] * toVoltsRatio;
                    Channel2_Offset.Value = Dataread[size + 4] * toVoltsRatio;
                    Channel2_LimitLow.Value = Dataread[size + 5] * toVoltsRatio;
                    Channel2_TriggerLowLevel.Value = Dataread[size + 6] * toVoltsRatio;
                    Channel2_LowLevel.Value = Dataread[size + 7] * toVoltsRatio;
                    Channel2_LowLevelTime.Value = Dataread[size + 8];
                    Channel2_In_Filter.Value = Dataread[size + 9];
                    Channel2_Out_Filter.Value = Dataread[size + 10];
                    Channel2_CorrectionPrct.Value = Dataread[size + 11];
                    Channel2_ScalePrcnt.Value = Dataread[size + 12];
                    ctlSlider2.ValueLimitHigh = Channel2_LimitHigh.Value;
                    ctlSlider2.ValueMaxVoltOUT = Channel2_Limit_Max.Value;
                    ctlSlider2.ValueOffset = Channel2_Offset.Value;
                    size = 40;
                    Channel3_Mode.SelectedIndex = (Dataread[size] == 1) ? 1 : 0;
                    Channel3_Mode.SelectedIndex = Dataread[size + 1];
                    Channel3_Limit_Max.Value = Dataread[size + 2] * toVoltsRatio;
                    Channel3_LimitHigh.Value = Dataread[size + 3] * toVoltsRatio;
                    Channel3_Offset.Value = Dataread[size + 4] * toVoltsRatio;
                    Channel3_LimitLow.Value = Dataread[size + 5] * toVoltsRatio;
                    Channel3_TriggerLowLevel.Value = Dataread[size + 6] * toVoltsRatio;
                    Channel3_LowLevel.Value = Dataread[size + 7] * toVoltsRatio;
                    Channel3_LowLevelTime.Value = Dataread[size + 8];
                    Channel3_In_Filter.Value = Dataread[size + 9];
                    Channel3_Out_Filter.Value = Dataread[size + 10];
                    Channel3_CorrectionPrct.Value = Dataread[size + 11];
                    Channel3_ScalePrcnt.Value = Dataread[size + 12];
                    ctlSlider3.ValueLimitHigh = Channel3_LimitHigh.Value;
                    ctlSlider3.ValueMaxVoltOUT = Channel3_Limit_Max.Value;
                    ctlSlider3.ValueOffset = Channel3_Offset.Value;
                    size = 60;
                    Channel4_Mode.SelectedIndex = (Dataread[size] == 1) ? 1 : 0;
                    Channel4_Mode.SelectedIndex = Dataread[size + 1];
                    Channel4_Limit_Max.Value = Dataread[size + 2] * toVoltsRatio;
                    Channel4_LimitHigh.Value = Dataread[size + 3] * toVoltsRatio;
                    Channel4_Offset.Value = Dataread[size + 4] * toVoltsRatio;
                    Channel4_LimitLow.Value = Dataread[size + 5] * toVoltsRatio;
                    Channel4_TriggerLowLevel.Value = Dataread[size + 6] * toVoltsRatio;
                    Channel4_LowLevel.Value = Dataread[size + 7] * toVoltsRatio;
                    Channel4_LowLevelTime.Value = Dataread[size + 8];
                    Channel4_In_Filter.Value = Dataread[size + 9];
                    Channel4_Out_Filter.Value = Dataread[size + 10];
                    Channel4_CorrectionPrct.Value = Dataread[size + 11];
                    Channel4_ScalePrcnt.Value = Dataread[size + 12];
                    ctlSlider4.ValueLimitHigh = Channel4_LimitHigh.Value;
                    ctlSlider4.ValueMaxVoltOUT = Channel4_Limit_Max.Value;
                    ctlSlider4.ValueOffset = Channel4_Offset.Value;
                    // The general block starts at byte 80: byte 80 is tested with is_bit_set for
                    // the checkbox, byte 81 sets Freq_slide and byte 87 sets BTShutdownTime. Bytes
                    // 82 to 86 are not used here.
                    size = 80;
                    checkbox_InputDeltaSet.Checked = is_bit_set(Dataread[size], 1);
                    Freq_slide.Value = Dataread[size + 1];
                    BTShutdownTime.Value = Dataread[size + 7];
                }
                timer1.Start();
            }
            catch (Exception w)
            {
                // Shows the full exception text first, then a short message, and clears both port
                // buffers so stale bytes cannot be read as the reply to a later command.
                MessageBox.Show(w.ToString());
                MessageBox.Show("Error while receiving data");
                if (serialPort1.IsOpen)
                {
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                }
                timer1.Start();
            }
        }
        /// <summary>
        /// 'P' character is send to device
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e)
        //send p
        {
            // Sends 'P' with the usual timer stop, pause and discard. Nothing is sent when the
            // port is closed, and a failed write is reported as the module not being connected.
            try
            {
                if (serialPort1.IsOpen)
                {
                    timer1.Stop();
                    System.Threading.Thread.Sleep(100);
                    serialPort1.DiscardInBuffer();
                    serialPort1.Write("P");
                    System.Threading.Thread.Sleep(100);
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("CLS1 module not connected");
            }
        }
        /// <summary>
        /// 'Start recording' character is send
        /// </summary>
        private void RecordButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Behaviour depends on the selected tab: on tab 3 recording goes to CSV through
                // chkBoxRecordCSV, on tabs 0 and 2 the device gets 'L', and on any other tab the
                // click does nothing.
                if (tabControlEX1.SelectedTab == tabControlEX1.TabPages[3])
                {
                    chkBoxRecordCSV.Checked = true;
                }
                if (tabControlEX1.SelectedTab == tabControlEX1.TabPages[0] || tabControlEX1.SelectedTab == tabControlEX1.TabPages[2])
                {
                    if (serialPort1.IsOpen)
                    {
                        timer1.Stop();
                        System.Threading.Thread.Sleep(100);
                        serialPort1.DiscardInBuffer();
                        serialPort1.Write("L");
                        System.Threading.Thread.Sleep(100);
                        timer1.Start();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("CLS1 module not connected");
            }
        }
        /// <summary>
        /// 'S' character is transmited
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        //send S
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    timer1.Stop();
                    System.Threading.Thread.Sleep(100);
                    serialPort1.DiscardInBuffer();
                    serialPort1.Write("S");
                    System.Threading.Thread.Sleep(100);
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("CLS1 module not connected");
            }
        }
        /// <summary>
        /// In this function the 'E' character is send to device and read received data
        /// </summary>
        private void GET_EEPROM_Click(object sender, EventArgs e)
        {
            // Holds the whole transfer: one '>' header, 24576 data bytes and one checksum byte,
            // 24578 bytes in total.
            Byte[] DataReceived = new Byte[24578];
            Int32 ChunkByte = 0, TotalByteRead = 0, _dataSize = 24576;

            try
            {
                if (serialPort1.IsOpen)
                {
                    // The click stops only when both the brand and the type fields are empty; one
                    // filled field is enough to go on.
                    if (CarBrand_EERecordings.Text.Length == 0 && CarType_EERecordings.Text.Length == 0)
                    {
                        MessageBox.Show("Please insert a valid Car brand and type first!");
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    timer1.Stop();
                    System.Threading.Thread.Sleep(200);

                    // Both buffers are cleared before 'E' is sent, so the first byte read is the
                    // device's '>' header and not left over from polling.
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                    System.Threading.Thread.Sleep(200);

                    serialPort1.Write("E");
                    System.Threading.Thread.Sleep(200);

                   // The loop ends when exactly 24578 bytes have arrived: one '>' header, 24576
                   // data bytes and one CRC byte. Each '#' asks the device for the next block.
                   // Read waits for at least one byte; if none comes within the ReadTimeout it
                   // throws into the catch.
                   while (TotalByteRead !=_dataSize+2)
                   {
                       // Asks for no more than the bytes still missing, so the read never runs
                       // past the end of DataReceived; after 3 of 24578 bytes it asks for 24575.
                       ChunkByte = serialPort1.Read(DataReceived, TotalByteRead, _dataSize + 2 - TotalByteRead);
                       TotalByteRead += ChunkByte;
                       serialPort1.Write("#");
                       EEPROM_ADDRESS.Value = TotalByteRead;
                       EEPROM_ADDRESS.Update();
                       // The progress bar is set from the running byte count, so its Maximum has
                       // to allow values up to 24578.
                       if (EEPROM_ADDRESS.Value > 0)
                       {
                           progressBar1.Value = TotalByteRead;
                       }
                       System.Threading.Thread.Sleep(50);
                   }

                    // The data is decoded and plotted only when the transfer begins with '>';
                    // otherwise nothing is decoded or drawn and no message is shown.
                    if (DataReceived[0] == 0x3E)
                    {
                        DecodeInputStream(DataReceived, TotalByteRead);
                        PLOT_Waves();
                    }
                    Cursor.Current = Cursors.Default;
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Error while reading eeprom data");
                timer1.Start();
            }

        }
        /// <summary>
        /// The received data will be processed in this function
        /// </summary>
        /// <param name="DataToDecode"></param>
        /// <param name="size"></param>
        private void DecodeInputStream(Byte[] DataToDecode, Int32 size)
        {
            Int32 index;
            Int32 count = 0; //data counter
            Byte crc = 0; //crc of the received data

            try
            {
                index = 1;
                // The checksum covers bytes 1 to size - 2 and skips the '>' header at index 0.
                // With size 24578 it adds bytes 1 to 24576 and compares the result with byte
                // 24577. size must be at least 2.
                while (index != size - 1)
                {
                    crc += DataToDecode[index]; // compute crc of the received data
                    index++;
                }
                // On a mismatch the arrays keep their previous contents and nothing is saved, but
                // the caller still calls PLOT_Waves.
                if (crc == DataToDecode[size - 1])
                {
                    index = 1; // first received value is '>'. Discard it.
                    // Samples arrive as interleaved groups of four bytes, one byte per channel.
                    // With size 24578 the loop takes 6144 groups from bytes 1 to 24576, so dArray1
                    // to dArray4 and xData must hold at least that many entries.
                    while (index < (size - 4))
                    {       //only blocks of 4 bytes are transmitted
                        dArray1[count] = DataToDecode[index++] * toVoltsRatio;
                        dArray2[count] = DataToDecode[index++] * toVoltsRatio;
                        dArray3[count] = DataToDecode[index++] * toVoltsRatio;
                        dArray4[count] = DataToDecode[index++] * toVoltsRatio;
                        xData[count] = count;
                        count += 1;
                    }
                    // The file is written only after the checksum passes. It receives the received
                    // array with length size - 1, which is 24577 for a full transfer.
                    SaveDataToXMLfile(DataToDecode, size - 1);
                }
                else
                {
                    MessageBox.Show("Received data has not been tranferd succesfully (CRC check failure)!\nPlease try again");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error while decoding data");
            }
        }

        private void DecodeXMLStream(Byte[] DataToDecode, Int32 size)
        {
            Int32 index;
            Int32 count = 0; //data counter
            Byte crc = 0; //crc of the received data

            try
            {
                // There is no '>' header here. The CRC covers bytes 0 to size - 2 and decoding
                // starts at index 0. With size 24577 this gives 6144 groups.
                index = 0;
                // Starts at index 0, so with size 24577 the checksum covers bytes 0 to 24575 and
                // is compared with byte 24576.
                while (index != size - 1)
                {
                    crc += DataToDecode[index]; // compute crc of the received data
                    index++;
                }
                // On a mismatch nothing is decoded and no message is shown, so the arrays keep
                // earlier samples and the caller's PLOT_Waves draws those.
                if (crc == DataToDecode[size - 1])
                {
                    index = 0;
                    // With size 24577 index takes the values 0, 4, 8 and so on up to 24572, so the
                    // last group is bytes 24572 to 24575 and the checksum byte is never decoded as
                    // a sample.
                    while (index < (size - 4))
                    {    //only blocks of 4 bytes are transmitted
                        dArray1[count] = DataToDecode[index++] * toVoltsRatio;
                        dArray2[count] = DataToDecode[index++] * toVoltsRatio;
                        dArray3[count] = DataToDecode[index++] * toVoltsRatio;
                        dArray4[count] = DataToDecode[index++] * toVoltsRatio;
                        xData[count] = count;
                        count += 1;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error while decoding file data");
            }
        }

        /// <summary>
        ///  This function will plot the received data to the graph
        /// </summary>
        private void PLOT_Waves()
        {
            try
            {
                //------------------------------Filter test
                Filters.ExpSmoothing flt = new Filters.ExpSmoothing(9);
                // The filter's results replace the shared arrays, so plotting a second time
                // without a new decode filters the already filtered data again.
                dArray1 = flt.filterData(dArray1);
                dArray2 = flt.filterData(dArray2);
                dArray3 = flt.filterData(dArray3);
                dArray4 = flt.filterData(dArray4);
                //------------------------------Filter test
                AnalogWaveform<double> waveform1 = AnalogWaveform<double>.FromArray1D(dArray1);
                AnalogWaveform<double> waveform2 = AnalogWaveform<double>.FromArray1D(dArray2);
                AnalogWaveform<double> waveform3 = AnalogWaveform<double>.FromArray1D(dArray3);
                AnalogWaveform<double> waveform4 = AnalogWaveform<double>.FromArray1D(dArray4);
                waveform1.Timing = WaveformTiming.CreateWithRegularInterval(TimeSpan.FromSeconds(0d));
                waveform2.Timing = WaveformTiming.CreateWithRegularInterval(TimeSpan.FromSeconds(0d));
                waveform3.Timing = WaveformTiming.CreateWithRegularInterval(TimeSpan.FromSeconds(0d));
                waveform4.Timing = WaveformTiming.CreateWithRegularInterval(TimeSpan.FromSeconds(0d));
                waveform1.UnitDescription = "Volts";
                // The old data is cleared before plotting, so plots 0 to 3 show only the current
                // four channels, in order.
                waveformGraph1.ClearData();
                waveformGraph1.Plots[0].PlotWaveform(waveform1);
                waveformGraph1.Plots[1].PlotWaveform(waveform2);
                waveformGraph1.Plots[2].PlotWaveform(waveform3);
                waveformGraph1.Plots[3].PlotWaveform(waveform4);
                // 1024 * 6 = 6144, which is the number of samples per channel that a full
                // 24576-byte recording gives. This is set on plot 0 only.
                waveformGraph1.Plots[0].HistoryCapacity = 1024 * 6;
            }
            catch (Exception)
            {
                MessageBox.Show("Error while plotting data");
            }
        }
        /// <summary>
        /// When link signals button is pressed this function will execute
        /// </summary>
        private void LinkSignals_Click(object sender, EventArgs e)
        //send link code
        {
            // Set when a play or record session was stopped here, so that the mix branch below
            // runs whatever the mode bits say.
            bool playData = false;
            try
            {
                if (serialPort1.IsOpen)
                {
                    // A running playback or recording is stopped with 'S' before the link mode is
                    // changed.
                    if (myCLSDevice.PlayRecordedData || myCLSDevice.RecordingData)
                    {
                        timer1.Stop();
                        System.Threading.Thread.Sleep(100);
                        serialPort1.DiscardInBuffer();
                        serialPort1.Write("S");
                        System.Threading.Thread.Sleep(100);
                        timer1.Start();
                        playData = true;
                    }
                    // Mix branch: taken when is_bit_set reports bit 3 set and bit 0 clear in
                    // CurrentMode, or after the stop above. It sends 'M' and then runs the four
                    // channel-mode handlers again so the form matches each channel's mode.
                    if ((is_bit_set(myCLSDevice.CurrentMode, 3) && is_bit_set(myCLSDevice.CurrentMode, 0) == false) || playData)
                    {
                        buttonLinkSignals.BackgroundImage = Lambda_Simulator.Properties.Resources.btnDeviceCheck;
                        ChangeToolTipSetMixMode(Channel1_CorrectionPrct.Value);
                        timer1.Stop();
                        System.Threading.Thread.Sleep(100);
                        serialPort1.DiscardInBuffer();
                        serialPort1.Write("M");
                        System.Threading.Thread.Sleep(100);
                        timer1.Start();
                        Channel1_Mode_SelectedIndexChanged(sender, e);
                        Channel2_Mode_SelectedIndexChanged(sender, e);
                        Channel3_Mode_SelectedIndexChanged(sender, e);
                        Channel4_Mode_SelectedIndexChanged(sender, e);
                    }
                    // A separate test, not an else: when bit 4 is also set, 'Q' is sent in the
                    // same click after 'M', and all four channel labels and legends show
                    // "Bridged".
                    if (is_bit_set(myCLSDevice.CurrentMode, 4))
                    {
                        buttonLinkSignals.BackgroundImage = Lambda_Simulator.Properties.Resources.BtnDeviceCross;
                        ChangeToolTipSetLinkMode();
                        timer1.Stop();
                        System.Threading.Thread.Sleep(100);
                        serialPort1.DiscardInBuffer();
                        serialPort1.Write("Q");
                        System.Threading.Thread.Sleep(100);
                        timer1.Start();
                        lbl_Bridged_Chnl1.Text = "Bridged";
                        legend_lam1_bridged.Text = "Bridged";
                        lbl_Bridged_Chnl2.Text = "Bridged";
                        legend_lam2_bridged.Text = "Bridged";
                        lbl_Bridged_Chnl3.Text = "Bridged";
                        legend_lam3_bridged.Text = "Bridged";
                        lbl_Bridged_Chnl4.Text = "Bridged";
                        legend_lam4_bridged.Text = "Bridged";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("CLS1 module not connected");
            }
        }
        /// <summary>
        /// this function sends the received data to the device
        /// </summary>
        private void SET_EEPROM_Click(object sender, EventArgs e)
        {
            // Send buffer filled by GetEepromData. The loop below sends indexes 0 to 24576, 24577
            // bytes in all.
            Byte[] myData = new Byte[24580];
            Byte[] oneByte = new Byte[1];
            Byte crc; Int32 i;
            // k counts the bytes in the current block, and j holds the device's reply byte after
            // each block.
            Int32 k = 0; Int32 j = 1;
            // Size of each block sent before the device has to confirm it with a reply byte.
            Int32 Chunk = 512;// increase until device send timeout again
            DateTime Time = DateTime.Now;

            try
            {
                if (serialPort1.IsOpen)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    GetEepromData(ref myData);
                    // A first byte of 0xFF is treated as no recording to send, and the upload
                    // stops before any command goes out.
                    if (myData[0] == 0xFF)
                    {
                        MessageBox.Show("Array is empty");
                        return;
                    }
                    timer1.Stop();
                    System.Threading.Thread.Sleep(100);
                    serialPort1.DiscardInBuffer();
                    // 'F' starts the upload; the device is expected to answer '>' (0x3E) within
                    // the 200 ms pause.
                    serialPort1.Write("F");
                    System.Threading.Thread.Sleep(200);
                    if (serialPort1.ReadByte() != 0x3E)
                    {
                        MessageBox.Show("Error");
                    }

                    //----------------------------------
                    crc = 0x00;
                    for (i = 0; i != 24577; i++)
                    {
                        // Both buffers are cleared at every position, so only replies that arrive
                        // during the pauses after a block are read.
                        serialPort1.DiscardInBuffer();
                        serialPort1.DiscardOutBuffer();
                        crc += myData[i];

                        progressBar1.Value = i;
                        EEPROM_ADDRESS.Value = i;
                        EEPROM_ADDRESS.Update();

                        // k is compared before it is incremented, so the first block goes out at i
                        // = 511 from offset 0 and the next at i = 1023 from offset 512. The test i
                        // == 24576 also writes a 512-byte block ending at the last index.
                        if ((k++ == Chunk - 1) || (i == 24576))
                        {
                            Time = System.DateTime.Now;
                            serialPort1.Write(myData, (i - (Chunk - 1)), Chunk);
                            k = 0;
                            // The checksum byte follows each block and covers the bytes added
                            // since the previous block; crc is then reset for the next one.
                            oneByte[0] = crc;
                            textBox2.Text = oneByte[0].ToString();
                            serialPort1.Write(oneByte, 0, 1);//send CRC
                            crc = 0x00;
                            System.Threading.Thread.Sleep(100);
                            // The first byte that arrives within 100 ms is only shown in textBox2;
                            // the second one, if any, is the status that decides what happens
                            // next.
                            if (serialPort1.BytesToRead > 0)
                            {
                                j = serialPort1.ReadByte();
                                textBox2.Text = j.ToString();
                                textBox2.Update();
                            }
                            j = 0x00;
                            serialPort1.DiscardOutBuffer();
                            if (serialPort1.BytesToRead > 0)
                            {
                                j = serialPort1.ReadByte();
                            }
                            // 0x66 means the block was accepted. 0x2A makes the loop send the
                            // block again: at i = 511, i becomes -1, the loop's i++ brings it back
                            // to 0, and k and crc are already zero.
                            if (j == 0x66)//f
                            {
                                textBox2.Text = "OK";
                            }
                            if (j == 0x2A)//*
                            {
                                i = i - Chunk;
                                textBox2.Text = "ERR";
                            }
                            textBox2.Update();
                            System.Threading.Thread.Sleep(100);
                        }
                    }

                    Time = System.DateTime.Now;
                    // Busy-waits for the device's final byte. Ticks count 100 ns units, so
                    // dividing by 10000 gives milliseconds, and 3000 is a three-second limit.
                    while (serialPort1.BytesToRead == 0)
                    {
                        if (((DateTime.Now.Ticks / 10000) - (Time.Ticks / 10000)) > 3000)
                        {
                            textBox2.Text = "Time out 2! No character receided when expected";
                            break;
                        }
                    }

                    j = 0x00;
                    // timer1 is started again only when a final byte arrived.
                    if (serialPort1.BytesToRead > 0)
                    {
                        j = serialPort1.ReadByte();
                        timer1.Start();
                    }

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("CLS1 module not connected");
            }
        }
        /// <summary>
        /// When play sim values button is pressed this function will execute
        /// </summary>
        private void PlayUserValue_Click(object sender, EventArgs e)
        //In simulation mode the user values are played
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    timer1.Stop();
                    System.Threading.Thread.Sleep(100);
                    serialPort1.DiscardInBuffer();
                    // Sends 'U' with the same stop, pause, discard and restart pattern as the
                    // other command buttons.
                    serialPort1.Write("U");
                    System.Threading.Thread.Sleep(100);
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("CLS1 module not connected");
            }
        }

        /// <summary>
        /// Pressing this button will erase data from device
        /// </summary>
        private void ERASE_EEPROM_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    // Nothing is sent unless the user confirms with Yes.
                    if (MessageBox.Show("Erase recorded data from CLS device?\nData will be set on 0.61V!", "CLS Device", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                       
                        Cursor.Current = Cursors.WaitCursor;
                        timer1.Stop();
                        System.Threading.Thread.Sleep(100);

                        serialPort1.DiscardInBuffer();
                        serialPort1.Write("X");
                        System.Threading.Thread.Sleep(500);

                        // Reads byte after byte until the device answers 'x'. Each ReadByte waits
                        // up to the port's ReadTimeout, and a timeout throws into the catch.
                        while (true)
                        {
                            if (serialPort1.ReadByte() == 'x')
                            {
                                break;
                            }
                        }

                        timer1.Start();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("CLS1 module not connected");
            }
        }
        /// <summary>
        /// Data from the xml file will be read and decoded
        /// </summary>
        private void FileRead_RecordingEEPROM_Click(object sender, EventArgs e)
        {
            // ReadDataFormXMLfile fills this buffer and returns the number of bytes; nothing is
            // decoded or plotted when it returns zero or less.
            Byte[] DataFromFile = new Byte[24577];
            Int32 size = ReadDataFormXMLfile(ref DataFromFile);
            if(size >0)
            {
                DecodeXMLStream(DataFromFile, size);
                PLOT_Waves();
            }
        }

        private void MIX_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    timer1.Stop();
                    System.Threading.Thread.Sleep(100);
                    serialPort1.DiscardInBuffer();
                    // Sends 'M', the same command the mix branch of LinkSignals_Click uses, but
                    // without updating the button image or the channel modes.
                    serialPort1.Write("M");
                    System.Threading.Thread.Sleep(100);
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("CLS1 module not connected");
            }
        }
        private void btnFirmwareUpdate_Click(object sender, EventArgs e)
        {
            // The firmware dialog works through its own CLS1_Interface, so the form's port is
            // closed first to free the port named in comboBox1.
            CLS1_Interface myfirmwareDevice = new CLS1_Interface();
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                    // Unchecking raises checkBoxStartStopComm_CheckedChanged, and because the port
                    // is already closed it only resets the button's colour and text.
                    checkBoxStartStopComm.Checked = false;
                }
                myfirmwareDevice.SearchAndOpenPort(true, comboBox1.Text);
                timer1.Stop();
                var newFrmFW = new frmFirmwareUpgrade(myfirmwareDevice);
                // timer1 stays stopped after the modal dialog closes.
                newFrmFW.ShowDialog();
                newFrmFW.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("CLS1 module not connected");
            }
        }

        private void checkBoxStartStopComm_CheckedChanged(object sender, EventArgs e)
        {
            textBox1.Text = " ";
            // Checked opens communications through StartCommunications. Unchecked disables timer1
            // before closing the port, so no tick runs against a closed port.
            if (checkBoxStartStopComm.Checked)
            {
                checkBoxStartStopComm.BackColor = Color.Green;
                checkBoxStartStopComm.Text = "STOP";
                StartCommunications();
            }
            else
            {
                checkBoxStartStopComm.BackColor = Color.Red;
                checkBoxStartStopComm.Text = "START";
                if (serialPort1.IsOpen)
                {
                    timer1.Enabled = false;
                    serialPort1.Close();
                }
            }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {

            try
            {
                if (serialPort1.IsOpen)
                {
                    if (MessageBox.Show("Load default configuration?", "CLS1 Settings", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        timer1.Stop();
                        System.Threading.Thread.Sleep(100);
                        serialPort1.DiscardInBuffer();
                        // 'B' loads the device's default configuration, and GetUserValues_Click
                        // then reads it back into the form. timer1 is restarted first because that
                        // handler stops it again.
                        serialPort1.Write("B");
                        System.Threading.Thread.Sleep(200);
                        timer1.Start();
                        buttonLinkSignals.BackgroundImage = Lambda_Simulator.Properties.Resources.btnDeviceCheck;
                         GetUserValues_Click(GetUserValues, e);
                    }
                }
            }
            catch (Exception)
            {
                 MessageBox.Show("CLS1 module not connected");
            }
        }

        private void UpdateLocationRedBorderButton()
        {
            // The checks run in order and a later match moves the rectangle again, so the priority
            // is mixing, then link without recording, then recording, then playback.
            try
            {
                //============================
                if (myCLSDevice.PlayRecordedData == true)
                {
                    // The -2 offsets put the rectangle two pixels above and to the left of the
                    // button so it frames it.
                    RedRectangleButton.Top = buttonPlay.Top - 2;
                    RedRectangleButton.Left = buttonPlay.Left - 2;
                }
                //============================
                if (myCLSDevice.RecordingData == true)
                {
                    RedRectangleButton.Top = buttonRecord.Top - 2;
                    RedRectangleButton.Left = buttonRecord.Left - 2;
                }
                //============================
                if ((myCLSDevice.LinkInputOutput == true) && (myCLSDevice.RecordingData == false))
                {
                    RedRectangleButton.Top = buttonLinkSignals.Top - 2;
                    RedRectangleButton.Left = buttonLinkSignals.Left - 2;
                }
                //============================
                if (myCLSDevice.MixingSignals == true)
                {
                    RedRectangleButton.Top = buttonLinkSignals.Top - 2;
                    RedRectangleButton.Left = buttonLinkSignals.Left - 2;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error while updating Red rectangle for buttons");
            }
        }

        private void checkBoxShowGraph1_CheckedChanged(object sender, EventArgs e)
        {
            // All four plots are set from all four checkboxes, so this one handler can serve every
            // checkbox.
            waveformPlot1.Visible = checkBoxShowGraph1.Checked;
            waveformPlot2.Visible = checkBoxShowGraph2.Checked;
            waveformPlot3.Visible = checkBoxShowGraph3.Checked;
            waveformPlot4.Visible = checkBoxShowGraph4.Checked;
        }
        private void BtnSearchCLS_Click(object sender, EventArgs e)
        {
            String searchResult;
            // An open connection is closed only when the user agrees; otherwise the search is
            // cancelled.
            if (serialPort1.IsOpen == true)
            {
                DialogResult result = MessageBox.Show("Close current connection", "Bluetooth", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    timer1.Enabled = false;
                    serialPort1.Close();
                    serialPort1.Dispose();
                    checkBoxStartStopComm.Checked = false;
                }
                else
                {
                    return;
                }
            }
            searchResult = SearchBT_CLS_Device();
            // Unchecking before the result is known makes the later assignment of true a change,
            // which raises CheckedChanged and calls StartCommunications with the port named in
            // comboBox1.
            checkBoxStartStopComm.Checked = false;

            if (searchResult.Length > 0)
            {
                // A result containing "Object" becomes the placeholder "COMxx", which is shown but
                // does not start communications. Any other non-empty result, exception messages
                // included, is put in comboBox1 and starts communications.
                if (searchResult.Contains("Object"))
                {
                    searchResult = "COMxx";
                }
                comboBox1.Text = searchResult;
                if (searchResult != "COMxx")
                {
                    checkBoxStartStopComm.Checked = true;
                }
            }
            else
            {
                comboBox1.Text = "NoComm";
            }
        }

        /// <summary>
        /// Finds the first Bluetooth device whose name starts with "CLS" and returns the name of the
        /// serial port bound to its address, "" when there is none, or an exception's message.
        /// </summary>
        private String SearchBT_CLS_Device()
        {
            try
            {
                BluetoothClient client = new BluetoothClient();
                foreach (BluetoothDeviceInfo device in client.DiscoverDevices())
                {
                    if (device.DeviceName.StartsWith("CLS"))
                    {
                        // The text boxes show the last CLS device checked, and a device with no
                        // matching serial port leaves the search going on to the next device.
                        txtCLSModule.Text = device.DeviceName;
                        txtMACBT.Text = device.DeviceAddress.ToString();
                        // A Bluetooth serial port carries the device address in its PNP device ID.
                        ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT DeviceID, PNPDeviceID FROM Win32_SerialPort");
                        foreach (ManagementObject port in searcher.Get())
                        {
                            // The address string just written to txtMACBT is matched against each
                            // port's PNP device ID, so it has to use the same format as the ID.
                            if (port["PNPDeviceID"].ToString().Contains(txtMACBT.Text))
                            {
                                return port["DeviceID"].ToString();
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        private void pictLogo_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Stops itself on the first tick, so the popup closes once after a single timer
            // interval.
            timer2.Stop();
            timer2.Enabled = false;
            myPopUp.Close();
        }

        private void axSlideLambdaX_MouseDownEvent(object sender, AxCWUIControlsLib._DCWSlideEvents_MouseDownEvent e)
        {
            // Shared by several slides: the sender gives the slide that was pressed, and its value
            // before the drag is kept in axSlideOldValue.
            AxCWUIControlsLib.AxCWSlide axSlide = (AxCWUIControlsLib.AxCWSlide)sender;
            axSlideOldValue = axSlide.Value;
            sliderGuideLine.Visible = true;
        }

        private void axSlideLambdaX_MouseUpEvent(object sender, AxCWUIControlsLib._DCWSlideEvents_MouseUpEvent e)
        {
            sliderGuideLine.Visible = false;
        }

        private void label118_Click(object sender, EventArgs e)
        {

        }

        private void btnGetCalibration_Click(object sender, EventArgs e)
        {
            // Receive buffer for the calibration reply: five values at indexes 0 to 4 and a
            // checksum at index 5.
            Byte[] Dataread = new Byte[10];
            Byte crc = 0;

            try
            {
                if (serialPort1.IsOpen)
                {
                    timer1.Stop();
                    System.Threading.Thread.Sleep(100);
                    serialPort1.DiscardInBuffer();
                    // 'k' asks for the calibration; the '>' byte read next is consumed before the
                    // values.
                    serialPort1.Write("k");
                    System.Threading.Thread.Sleep(200);
                    if (serialPort1.ReadByte() != 0x3E)
                    {
                        MessageBox.Show("Error");
                    }
                    // If more than 10 bytes are waiting, Read throws and the catch shows the
                    // error, leaving timer1 stopped.
                    serialPort1.Read(Dataread, 0, serialPort1.BytesToRead);
                    for (int i = 0; i <= 4; i++)
                    {
                        crc += Dataread[i];
                    }
                    // The checksum is the wrapped sum of bytes 0 to 4, and the values are applied
                    // only when it matches byte 5.
                    if (crc == Dataread[5])
                    {
                        // Values are stored offset by 127: byte 127 gives 0, byte 0 gives -127 and
                        // byte 255 gives 128.
                        numCh1Calibration.Value = Dataread[0] - 127;
                        numCh2Calibration.Value = Dataread[1] - 127;
                        numCh3Calibration.Value = Dataread[2] - 127;
                        numCh4Calibration.Value = Dataread[3] - 127;
                        numCALinput.Value = Dataread[4] - 127;
                    }
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error while receiving data");
            }
        }

        private void btnWriteCal_Click(object sender, EventArgs e)
        {
            Byte crc = 0;

            try
            {
                if (serialPort1.IsOpen)
                {
                    timer1.Stop();
                    serialPort1.DiscardInBuffer();
                    // 'K' starts a calibration write, and the device has to answer '>' before the
                    // seven data bytes are sent.
                    serialPort1.Write("K");
                    System.Threading.Thread.Sleep(200);
                    if (serialPort1.ReadByte() != 0x3E)
                    {
                        MessageBox.Show("Error");
                    }

                    serialPort1.DiscardOutBuffer();
                    Byte[] DataToSend = new Byte[10];
                    for (int i = 0; i != DataToSend.Length; i++)
                    {
                        DataToSend[i] = 0x00;
                    }

                    // Adds back the 127 offset. Convert.ToByte rounds to the nearest integer and
                    // throws outside 0 to 255, so a value below -127 or above 128 ends in the
                    // catch, which restarts timer1 without a message.
                    DataToSend[0] =Convert.ToByte(numCh1Calibration.Value + 127d);
                    DataToSend[1] = Convert.ToByte(numCh2Calibration.Value + 127d);
                    DataToSend[2] = Convert.ToByte(numCh3Calibration.Value + 127d);
                    DataToSend[3] = Convert.ToByte(numCh4Calibration.Value + 127d);
                    DataToSend[4] = Convert.ToByte(numCALinput.Value + 127d);
                    //------------------------Clear runtime statistics---------------
                    if(checkBoxClearRuntime.Checked)
                    {
                        DataToSend[5] = 0xC0;
                       
                    }
                    else
                    {
                        DataToSend[5] = 0x00;
                    }
                    checkBoxClearRuntime.Checked = false;
                    //----------------------------------------------------------------
                    for (int index = 0; index != 6; index++)
                    {
                        crc += DataToSend[index];
                    }
                    DataToSend[6] = crc;
                    // The seven bytes are written one at a time: the five values, the flag and the
                    // checksum.
                    for (int index = 0; index != 7; index++)
                    {
                        serialPort1.Write(DataToSend, index, 1);
                    }

                    System.Threading.Thread.Sleep(300);
                    System.Threading.Thread.Sleep(50);
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                timer1.Start();
            }
        }
    }
}
