/*
 * Runs the PC side of a serial link to a four-channel device. MainForm_Load adjusts the layout
 * when the display is not at 96 DPI. StartCommunications opens the chosen COM port and reads the
 * device header with the R command; if the reported firmware is recent enough, it enables timer1.
 * Each timer1 tick then polls with D, checks a one-byte additive checksum and spreads the reply
 * over sliders, LEDs, battery and status fields, or it pushes simulator values with J when the
 * simulator form reports a change. ActivateManualValues_Click pauses that polling, sends a
 * settings frame after C and waits for a 'c' acknowledgement. serialPort1, timer1 and the shared
 * SystemStartup, Ubatt and myCLSDevice state link these steps, and closing the form stops the
 * timer before it closes the port.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Net.Sockets;
using Lambda_Simulator;

namespace Lambda_Simulator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the horizontal DPI once at load. At 96 DPI (100 % scaling) the designer layout is
        /// kept; at any other value the user is warned and several controls are repositioned by
        /// hand.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // A temporary Graphics is created only to read DpiX and is disposed right after.
            Graphics graphics = this.CreateGraphics();
            int LogPixelsX = (int)graphics.DpiX;
            graphics.Dispose();
            const int LOGPIXELSX = 96;

            //detect DPI setting not 100%
            switch (LogPixelsX)
            {
                case LOGPIXELSX:
                    break;
                default:
                    MessageBox.Show("Program is best viewed when font size is set to 100%!\nPlease set windows theme to 100%");
                    // Sliders 2 to 4 take the width of slider 1 so all four columns match after
                    // scaling.
                    ctlSlider2.Width = ctlSlider1.Width;
                    ctlSlider3.Width = ctlSlider1.Width;
                    ctlSlider4.Width = ctlSlider1.Width;
                    //adjust the lines
                    lineShape2.X1 = lineShape2.X2 = tabControlEX1.Left + (int)(tabControlEX1.Width / 4 * 0.41);
                    lineShape3.X1 = lineShape3.X2 = tabControlEX1.Left + (int)(tabControlEX1.Width / 4 * 1.41);
                    lineShape4.X1 = lineShape4.X2 = tabControlEX1.Left + (int)(tabControlEX1.Width / 4 * 2.41);
                    // The divider lines run down to two pixels above the tab control's bottom
                    // edge.
                    lineShape2.Y2 = tabControlEX1.Bottom - 2;
                    lineShape3.Y2 = tabControlEX1.Bottom - 2;
                    lineShape4.Y2 = tabControlEX1.Bottom - 2;

                    ctlSlider1.Left = 0;
                    // Each slider starts one pixel to the right of its divider line's border, so
                    // the line stays visible between the columns.
                    ctlSlider2.Left = lineShape2.X1 + lineShape2.BorderWidth + 1;
                    ctlSlider3.Left = lineShape3.X1 + lineShape3.BorderWidth + 1;
                    ctlSlider4.Left = lineShape4.X1 + lineShape4.BorderWidth + 1;
                    //adjust the Logo/Background
                    pictLogo.Height = lblReleaseInfo.Top - pictLogo.Top;
                    // The red rectangle is two pixels larger than BtnSearchCLS and shifted up and
                    // left by one pixel, which leaves a one-pixel frame around the button.
                    RedRectangleButton.Width = BtnSearchCLS.Width + 2;
                    RedRectangleButton.Height = BtnSearchCLS.Height + 2;
                    RedRectangleButton.Top = BtnSearchCLS.Top - 1;
                    RedRectangleButton.Left = BtnSearchCLS.Left - 1;
                    break;
            }
        }


        /// <summary>
        /// Reopens serialPort1 on the port named in comboBox1 and reads the R header. It then
        /// either starts the polling timer or sends the user to the firmware update. Any exception
        /// closes the port, stops timer1 and unticks checkBoxStartStopComm.
        /// </summary>
        private void StartCommunications()
        {
            try
            {
                if (serialPort1.IsOpen) serialPort1.Close();
                serialPort1.Dispose();
                Thread.Sleep(1000);

                serialPort1.ReadBufferSize = 512;
                serialPort1.WriteBufferSize = 512;
                // With 5000 ms timeouts, a silent device makes ReadByte or Write block the UI
                // thread for up to five seconds before throwing.
                serialPort1.ReadTimeout = 5000;
                serialPort1.WriteTimeout = 5000;

                // Set the COM port
                // All the other serial peripherals will be handled by the default.
                serialPort1.PortName = comboBox1.Text;

                //Open the port
                serialPort1.Open();
                Thread.Sleep(500);
                //check if port is open
                if (serialPort1.IsOpen) 
                { 
                    SystemStartup = true; // Set a global variable, which signals that we flash the startup picture
                    serialPort1.Write("R"); // the R command, in the bootloader of the CLS reads the data of the user EEPROM
                    Thread.Sleep(500);
                    if (serialPort1.ReadByte() != '>')  // CLS responds with the serialnumber, comma seperated and with a > to show completion
                    { 
                        MessageBox.Show("error"); serialPort1.Close(); return; 
                    }

                    // Read the rest of the response with header data

                    char[] data = new char[256];
                    // Only the bytes that arrived within 500 ms of the R command are read, minus
                    // the '>' already consumed. The unused tail of the 256-char array stays '\0'
                    // and ends up in the string shown in textBox1.
                    int lengd1 = serialPort1.BytesToRead;
                    serialPort1.Read(data, 0, lengd1);
                    // make a visable string out of it
                    string tekstur = new string(data);
                    // Display it
                    textBox1.Text = tekstur;
                    // retrieve firmware version
                    int firstFirmware = tekstur.IndexOf("Firmware");
                    string[] splitFirmware = new string[2] { "Firmware ", " " };
                    char[] chararrayFirmware = new char[10];
                    // Copies the four characters that follow "Firmware ", so a header containing
                    // "Firmware 2.60" yields "2.60". The invariant culture makes the dot the
                    // decimal separator whatever the Windows locale is.
                    tekstur.CopyTo(firstFirmware + splitFirmware[0].Length, chararrayFirmware, 0, 4);
                    splitFirmware[1] = new string(chararrayFirmware);
                    double FirmwareVersion = Double.Parse(splitFirmware[1], System.Globalization.CultureInfo.InvariantCulture);

                    // Removing the handler before adding it keeps a single ErrorReceived
                    // subscription, however many times communications are started.
                    serialPort1.ErrorReceived -= new SerialErrorReceivedEventHandler(ErrorReceived);
                    serialPort1.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorReceived);

                    txt_BT_MAC.Text = txtMACBT.Text;  //just for debug
                    // Versions below 2.51 never start timer1. Instead the second tab is selected
                    // and repainted, the firmware update button is clicked in code, and
                    // SystemStartup stays true.
                    if (FirmwareVersion <2.51) //current firmware requirement is 2.60
                    {
                        MessageBox.Show("CLS has an old firmware (" + FirmwareVersion.ToString("F2") + ") which is not 100% compatible with this software!\n" +
                                        "Please update firmware to 2.60 first!");
                        tabControlEX1.SelectTab(1);
                        tabControlEX1.Update();
                        btnFirmwareUpdate.PerformClick();
                    }
                    else
                    {
                        //enable and start the timer that handles the writing of the datastream
                        timer1.Enabled = true;
                        //call the button press that reads the current setting from the EEPROM
                        GetUserValues_Click(0, new EventArgs());

                        // SystemStartup is cleared only here, after the user values have been
                        // read. It stays set on the old-firmware path and after an exception.
                        SystemStartup = false;


                    }//firmware version ok    
                }
            }
            catch (IOException ex)
            {
                // Only an IOException lands here. A read timeout from ReadByte is a
                // TimeoutException and falls through to the general handler below.
                MessageBox.Show(ex.ToString() + "No response!\nPlease check reset the CLS1");
                serialPort1.Close();
                timer1.Enabled = false;
                checkBoxStartStopComm.Checked = false;
            }
            catch (Exception ex)
            {
                // Both handlers undo the start the same way, so the start/stop checkbox shows that
                // communications are off.
                MessageBox.Show(ex.ToString() + "Error opening COM port!\nPlease restart program and try again.");
                serialPort1.Close();
                timer1.Enabled = false;
                checkBoxStartStopComm.Checked = false;
            }
        } //StartStopCommunication


        /// <summary>
        /// Maps an input voltage to a value through an eighth-order polynomial. When VoltIn lies
        /// strictly between 0.153 and 0.659, a quadratic replaces the polynomial, and the result is
        /// always clamped to 7..18. For VoltIn = 0.4 the quadratic gives 14.6012 + 0.3550 - 0.2527
        /// ≈ 14.70.
        /// </summary>
        private static double CalculateLambda(double VoltIn)
        {
            //quadratic for low values, eight order polynominal for the others
            double voltlambda = 0.0;

            try
            {


                // The polynomial is always evaluated first, even when the quadratic will overwrite
                // it.
                voltlambda = (18613.0467695963 * Math.Pow(VoltIn, 8)) - (81309.0945448225 * Math.Pow(VoltIn, 7)) + (143824.100746518 * Math.Pow(VoltIn, 6))
                                - (132813.986749553 * Math.Pow(VoltIn, 5)) + (68646.747169502 * Math.Pow(VoltIn, 4)) - (19834.1359323958 * Math.Pow(VoltIn, 3)) +
                                (3087.47084109663 * Math.Pow(VoltIn, 2)) - (253.478099768396 * VoltIn) + 24.0722320013623;

                // The bounds are exclusive, so an input of exactly 0.153 or 0.659 keeps the
                // polynomial result.
                if (VoltIn > 0.153 && VoltIn < 0.659)
                {

                    voltlambda = -1.57965223883001 * Math.Pow(VoltIn, 2) + 0.887420730569588 * VoltIn + 14.6012026681687;

                }
                // Clamping keeps every result within 7.0 to 18.0, including polynomial values far
                // outside that band.
                if (voltlambda < 7)
                    voltlambda = 7.0;
                if (voltlambda > 18)
                    voltlambda = 18.0;

                return voltlambda;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "Some problems occured during calculation");
            }
            return voltlambda;

        }

        //------------------------------------------------ 
        //
        // Sample Communication Routines!!!!!
        //
        //------------------------------------------------ 

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One poll cycle: send D, read the reply frame and verify its checksum. Only a frame
            // that passes updates the displays, and the input buffer is emptied at the end either
            // way.
            byte[] DataBufferIN = new byte[40];
            byte[] DataBufferOUT = new byte[6];
            byte MyChecksum = 0;
            double[] Uin = new double[5];
            double[] Uout = new double[5];

            //try to read the UIN/UOUT....
            try
            {
                // While the simulator form is shown and has pending changes, this tick sends those
                // values instead of polling and clears the flag. The next tick polls again.
                if (chkBox_ShowSimulator.Checked && simForm.FormControlChanged)
                {
                    SendSimulatorValues();
                    simForm.FormControlChanged = false;
                    return;
                }

                // The LED toggles on every poll, so it blinks for as long as ticks keep running.
                TX_RX_LED.Value = !TX_RX_LED.Value; //led to indicate datatransmission
                serialPort1.Write("D"); // the D command, in the bootloader of the CLS reads the data 
                // After the 10 ms pause the first byte is read and dropped as the start marker.
                // The rest of the reply is whatever has arrived by then.
                Thread.Sleep(10);
                serialPort1.ReadByte(); // ! start character
                // More than 30 pending bytes means the reply is out of step, so it is discarded
                // and the tick ends without updating anything.
                if (serialPort1.BytesToRead > 30) // should never happen
                {
                    serialPort1.DiscardInBuffer(); return;
                }
                serialPort1.Read(DataBufferIN, 0, serialPort1.BytesToRead);

                DataBufferOUT[0] = (byte)':';
                DataBufferOUT[1] = 0x7f;
                DataBufferOUT[2] = 0x7f;
                DataBufferOUT[3] = 0x7f;
                DataBufferOUT[4] = 0x7f;

                // The checksum is the byte sum, modulo 256, of the first NumOfCharToReceive - 1
                // bytes. For bytes 10, 20 and 250 it is 280 - 256 = 24.
                for (int i = 0; i != NumOfCharToReceive - 1; i++)
                {
                    MyChecksum = (byte)(MyChecksum + DataBufferIN[i]);
                }

                // A frame is accepted only if its last byte equals that sum and is not zero, so an
                // all-zero buffer from a short read is rejected. A rejected frame changes nothing
                // on screen.
                if (MyChecksum == DataBufferIN[NumOfCharToReceive - 1] && DataBufferIN[NumOfCharToReceive - 1] != 0)
                {
                    //Write to log
                    if (myLogFile != null)
                    {
                        // Only accepted frames reach the log, each written as the raw
                        // NumOfCharToReceive bytes.
                        myLogFile.Write(DataBufferIN, 0, NumOfCharToReceive);
                    }
                    //A new value is calculated for each channel
                    Uout[0] = DataBufferIN[0] * toVoltsRatio; //inverting calc of the mcu....
                    ctlSlider1.ValueVoltOUT = Uout[0];
                    Uout[1] = DataBufferIN[1] * toVoltsRatio;
                    ctlSlider2.ValueVoltOUT = Uout[1];
                    Uout[2] = DataBufferIN[2] * toVoltsRatio;
                    ctlSlider3.ValueVoltOUT = Uout[2];
                    Uout[3] = DataBufferIN[3] * toVoltsRatio;
                    ctlSlider4.ValueVoltOUT = Uout[3];

                    Uin[0] = DataBufferIN[4] * toVoltsRatio;
                    ctlSlider1.ValueVoltIN = Uin[0];
                    Uin[1] = DataBufferIN[5] * toVoltsRatio;
                    ctlSlider2.ValueVoltIN = Uin[1];
                    Uin[2] = DataBufferIN[6] * toVoltsRatio;
                    ctlSlider3.ValueVoltIN = Uin[2];
                    Uin[3] = DataBufferIN[7] * toVoltsRatio;
                    ctlSlider4.ValueVoltIN = Uin[3];
                    // Bytes 8-9 form a little-endian 16-bit value whose meaning depends on bit 7
                    // of status byte 14. With byte 9 = 2 and byte 8 = 100 the value is 612, shown
                    // as "612 D" in runtime mode, followed by hours from byte 10 and minutes from
                    // byte 11.
                    if (is_bit_set(DataBufferIN[14], 7))
                    {
                        //status bit 7 set: the runtime counter is sent instead of the battery voltage
                        txt_Runtime.Text = (DataBufferIN[9] * 256 + DataBufferIN[8]).ToString() + " D " +
                                                DataBufferIN[10].ToString() + " H " + DataBufferIN[11].ToString() + " M";

                    }
                    else
                    {
                        //Battery Voltage
                        UbattNum.Value = ((DataBufferIN[9] * 256 + DataBufferIN[8]) * (5.0 / 1023));

                        // Shifts from the top down so each slot is copied before it is
                        // overwritten. This runs before Ubatt[0] takes the new reading, so the
                        // average holds each of the last ten readings once.
                        Ubatt[9] = Ubatt[8];
                        Ubatt[8] = Ubatt[7];
                        Ubatt[7] = Ubatt[6];
                        Ubatt[6] = Ubatt[5];
                        Ubatt[5] = Ubatt[4];
                        Ubatt[4] = Ubatt[3];
                        Ubatt[3] = Ubatt[2];
                        Ubatt[2] = Ubatt[1];
                        Ubatt[1] = Ubatt[0];
                        // A count of 612 reads as 612 × 5 / 1023 ≈ 2.99 V on a 5 V, 10-bit scale.
                        // The factor 3.2 turns that into ≈ 9.57 V for the stored battery history,
                        // while UbattNum above shows the unscaled figure.
                        Ubatt[0] = ((DataBufferIN[9] * 256 + DataBufferIN[8]) * (5.0 / 1023)) * 3.2;
                        // The calibration display is fed only while it is visible.
                        if (UBatt_ForCalibration.Visible)
                        {
                            UBatt_ForCalibration.Value = Ubatt[0];
                        }
                        //Update the battery indicator
                        BatteryValueTank.Value = Ubatt.Average();
                    }
                    //current eeprom address must be evaluated
                    EEPROM_ADDRESS.Value = DataBufferIN[13] * 256 + DataBufferIN[12]; //this is what is shown in the hexview
                    BinaryView.Value = DataBufferIN[14];

                    // Progress is shown only for addresses above 1024, as the address minus 1024.
                    // Address 1500 sets the bar to 476, and exactly 1024 leaves the bar unchanged.
                    if (EEPROM_ADDRESS.Value > 1024)
                    {
                        progressBar1.Value = DataBufferIN[13] * 256 + DataBufferIN[12] - 1024;

                    }

                    // Bits 0-3 of byte 16 drive the four LEDs.
                    led1.Value = is_bit_set(DataBufferIN[16], 0);
                    led2.Value = is_bit_set(DataBufferIN[16], 1);
                    led3.Value = is_bit_set(DataBufferIN[16], 2);
                    led4.Value = is_bit_set(DataBufferIN[16], 3);

                    //mode bits: 0 Recording, 1 user values, 2 play recorded values, 3 link inputs to outputs, 4 mix input with setpoint
                    myCLSDevice.CurrentMode = DataBufferIN[14];
                    // BusyRecording remembers bit 0 from the previous tick, so the end of a
                    // recording is caught on the first tick where the bit is clear.
                    if ((is_bit_set(DataBufferIN[14], 0)))
                    {
                        txtStatus.Text = "Recording...";
                        myCLSDevice.BusyRecording = true;
                    }
                    else
                    {
                        if (myCLSDevice.BusyRecording) //made busy from the last tick ,now nomore ....
                        {
                            myCLSDevice.BusyRecording = false;
                            // timer2 is started before the popup opens. ShowDialog blocks this
                            // handler until the popup is closed, so the buffer discard below also
                            // waits for it.
                            timer2.Enabled = true;
                            timer2.Start();
                            myPopUp.ShowDialog();
                        }
                    }
                    // Status texts are assigned in bit order, so when several mode bits are set,
                    // the last matching check decides what txtStatus shows.
                    if ((is_bit_set(DataBufferIN[14], 1)))
                    {
                        txtStatus.Text = "Simulating with user values...";
                    }

                    if ((is_bit_set(DataBufferIN[14], 2)))
                        txtStatus.Text = "Play Recorded Values...";


                    // Link mode is reported only while recording is not active.
                    if ((is_bit_set(DataBufferIN[14], 3)) && !(is_bit_set(DataBufferIN[14], 0)))
                    {
                        txtStatus.Text = "Linking Input to output...";
                        // BackColor doubles as the button's state: Lime switches to Red here, and
                        // Red switches back to Lime in mix mode. The image and tooltip therefore
                        // change once per transition rather than on every tick.
                        if (buttonLinkSignals.BackColor == Color.Lime)
                        {
                            buttonLinkSignals.BackgroundImage = Lambda_Simulator.Properties.Resources.BtnDeviceCross;
                            ChangeToolTipSetLinkMode();
                            buttonLinkSignals.BackColor = Color.Red;
                        }
                    }

                    if ((is_bit_set(DataBufferIN[14], 4)))
                    {
                        txtStatus.Text = "Mixing Input with setpoint...";
                        if (buttonLinkSignals.BackColor == Color.Red)
                        {
                            buttonLinkSignals.BackgroundImage = Lambda_Simulator.Properties.Resources.btnDeviceCheck;
                            // The mix-mode tooltip uses channel 1's correction percentage.
                            ChangeToolTipSetMixMode(Channel1_CorrectionPrct.Value);
                            buttonLinkSignals.BackColor = Color.Lime;
                        }
                    }

                    UpdateLocationRedBorderButton();

                }
                //end valid communication

                serialPort1.DiscardInBuffer();

            }
            catch (TimeoutException)
            {
                // Any failure during a tick stops polling and closes the port. Polling resumes
                // only when communications are started again.
                timer1.Enabled = false;
                textBox1.Text = "Time out! Communications stopped!";
                TX_RX_LED.Value = false;
                serialPort1.Close();
            }
            catch (IOException)
            {
                textBox1.Text = "IO Error! Communications stopped!";
                TX_RX_LED.Value = false;
                timer1.Enabled = false;
                serialPort1.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                textBox1.Text = "Error! Communications stopped!";
                TX_RX_LED.Value = false;
                timer1.Enabled = false;
               serialPort1.Close();
            }

        } //end of the timer tick


        /// <summary>
        /// Tests one bit, counting from 0 at the least significant end. For value 0x81, bits 7 and
        /// 0 are set and bits 1 to 6 are not.
        /// </summary>
        bool is_bit_set(byte value, byte bitindex)
        {
            return (value & (1 << bitindex)) != 0;
        }

        /// <summary>
        /// Attached in StartCommunications; it shows each error the port reports in a message box.
        /// </summary>
        void ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            MessageBox.Show("Received error:" + e.ToString());
        }

        /// <summary>
        /// Sends a J command followed by nine bytes: a flag byte built from the eight simulator
        /// checkboxes, then eight slider voltages scaled by VoltToCharRatio. Errors are shown in a
        /// message box.
        /// </summary>
        private void SendSimulatorValues()
        {
            byte[] TxSimulatorData = new byte[9];
            BitsUnion ButtonFlags;
            try
            {
                // set byte containing flags for the setpoint and simulated input
                ButtonFlags._byte = 0;
                // Each checked box adds its own power of two: bits 0-3 for the cb_CH?in boxes and
                // bits 4-7 for the cb_CH?uit boxes. Because each bit is added at most once, the
                // sum equals a bitwise OR; CH1in plus CH3uit gives 1 + 64 = 65.
                if (simForm.cb_CH1in.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 0)));
                if (simForm.cb_CH2in.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 1)));
                if (simForm.cb_CH3in.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 2)));
                if (simForm.cb_CH4in.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 3)));
                if (simForm.cb_CH1uit.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 4)));
                if (simForm.cb_CH2uit.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 5)));
                if (simForm.cb_CH3uit.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 6)));
                if (simForm.cb_CH4uit.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 7)));
                TxSimulatorData[0] = ButtonFlags._byte;

                // Convert.ToByte rounds the scaled value to the nearest integer and throws
                // OverflowException outside 0-255. The catch reports that before anything is
                // written to the port.
                TxSimulatorData[1] = Convert.ToByte(simForm.slide1.Value * VoltToCharRatio);
                TxSimulatorData[2] = Convert.ToByte(simForm.slide2.Value * VoltToCharRatio);
                TxSimulatorData[3] = Convert.ToByte(simForm.slide3.Value * VoltToCharRatio);
                TxSimulatorData[4] = Convert.ToByte(simForm.slide4.Value * VoltToCharRatio);
                TxSimulatorData[5] = Convert.ToByte(simForm.slide5.Value * VoltToCharRatio);
                TxSimulatorData[6] = Convert.ToByte(simForm.slide6.Value * VoltToCharRatio);
                TxSimulatorData[7] = Convert.ToByte(simForm.slide7.Value * VoltToCharRatio);
                TxSimulatorData[8] = Convert.ToByte(simForm.slide8.Value * VoltToCharRatio);

                // Both buffers are emptied so leftover poll bytes neither go out ahead of J nor
                // remain queued as input.
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                serialPort1.Write("J"); //send simulator values to device   
                Thread.Sleep(20);
                // After a 20 ms pause following J, the payload goes out one byte per Write call
                // with a 1 ms pause between bytes.
                for (int i = 0; i != 9; i++)
                {
                    serialPort1.Write(TxSimulatorData, i, 1);
                    Thread.Sleep(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes all channel and general settings to the device. It pauses polling, sends C and
        /// checks for '&gt;', sends the settings frame with its checksum, then waits for 'c'. The
        /// front LEDs and the picWaves images show progress and outcome, and timer1 is restarted
        /// after both success and failure.
        /// </summary>
        private void ActivateManualValues_Click(object sender, EventArgs e)
        {
            byte MyChecksum = 0;
            BitsUnion ButtonFlags;
            byte index = 0;

            //sending and confirmation
            try
            {
                // Without an open port nothing is changed and timer1 is left as it is.
                if (!serialPort1.IsOpen) { MessageBox.Show("No device connected!"); return; }

                FrontLed_settings_FAULT.Value = false; FrontLed_settings_OK.Value = false;
                // Update forces an immediate repaint. The sleeps below block the UI thread and
                // would otherwise delay the redraw until the handler returns.
                FrontLed_settings_FAULT.Update(); FrontLed_settings_OK.Update();
                picWaves.Image = Lambda_Simulator.Properties.Resources.Radiowaves_step1; picWaves.Update();
                // Polling is stopped so a tick's D command cannot interleave with this exchange.
                timer1.Stop();
                serialPort1.DiscardInBuffer();
                serialPort1.Write("C");
                Thread.Sleep(100);
                // A missing '>' only shows a message; the frame is still sent.
                if (serialPort1.ReadByte() != '>') MessageBox.Show("Error");

                picWaves.Image = Lambda_Simulator.Properties.Resources.Radiowaves_step2; picWaves.Update();
                serialPort1.DiscardOutBuffer(); // like clearing buffer
                // Layout: four 20-byte channel blocks at 0, 20, 40 and 60, each using offsets
                // 0-12; general settings at 80-87; the checksum at 100. Every other byte stays
                // zero.
                byte[] TXChannelSettings = new byte[102]; //4 channels at 20 byte spacing, general flags, checksum
                for (int i = 0; i != TXChannelSettings.Length; i++) TXChannelSettings[i] = 0; //clear array

                // Byte 0 of a block is 0 for mode index 0 and 1 for any other mode, and byte 1
                // carries the mode index itself.
                TXChannelSettings[0] = ((byte)(Channel1_Mode.SelectedIndex == 0 ? 0 : 1));  //use output no matter from what source
                TXChannelSettings[1] = Convert.ToByte(Channel1_Mode.SelectedIndex);
                // Voltage fields are scaled by VoltToCharRatio, while time, filter and percentage
                // fields are sent as raw values. Any value that rounds outside 0-255 throws and
                // ends in the failure path.
                TXChannelSettings[2] = Convert.ToByte(Channel1_Limit_Max.Value * VoltToCharRatio);
                TXChannelSettings[3] = Convert.ToByte(Channel1_LimitHigh.Value * VoltToCharRatio);
                TXChannelSettings[4] = Convert.ToByte(Channel1_Offset.Value * VoltToCharRatio);
                TXChannelSettings[5] = Convert.ToByte(Channel1_LimitLow.Value * VoltToCharRatio);
                TXChannelSettings[6] = Convert.ToByte(Channel1_TriggerLowLevel.Value * VoltToCharRatio);
                TXChannelSettings[7] = Convert.ToByte(Channel1_LowLevel.Value * VoltToCharRatio);
                TXChannelSettings[8] = Convert.ToByte(Channel1_LowLevelTime.Value);
                TXChannelSettings[9] = Convert.ToByte(Channel1_In_Filter.Value);
                TXChannelSettings[10] = Convert.ToByte(Channel1_Out_Filter.Value);
                TXChannelSettings[11] = Convert.ToByte(Channel1_CorrectionPrct.Value);
                TXChannelSettings[12] = Convert.ToByte(Channel1_ScalePrcnt.Value);
                //Immediatly update the GUI slider, values here are in Volt (ctlSlider1 GUI slider can be choosen in lambda values)
                ctlSlider1.ValueLimitHigh = Channel1_LimitHigh.Value;
                ctlSlider1.ValueMaxVoltOUT = Channel1_Limit_Max.Value;
                ctlSlider1.ValueOffset = Channel1_Offset.Value;
                // Only channel 1 also moves the graph cursors.
                CursorLimitMax.YPosition = Channel1_Limit_Max.Value;
                CursorLimitHigh.YPosition = Channel1_LimitHigh.Value;
                CursorOffset.YPosition = Channel1_Offset.Value;

                //  'same for ctlSlider2, start index at 20
                index = 20;
                TXChannelSettings[index] = ((byte)(Channel2_Mode.SelectedIndex == 0 ? 0 : 1));  //use output no matter from what source
                TXChannelSettings[index + 1] = Convert.ToByte(Channel2_Mode.SelectedIndex);
                TXChannelSettings[index + 2] = Convert.ToByte(Channel2_Limit_Max.Value * VoltToCharRatio);
                TXChannelSettings[index + 3] = Convert.ToByte(Channel2_LimitHigh.Value * VoltToCharRatio);
                TXChannelSettings[index + 4] = Convert.ToByte(Channel2_Offset.Value * VoltToCharRatio);
                TXChannelSettings[index + 5] = Convert.ToByte(Channel2_LimitLow.Value * VoltToCharRatio);
                TXChannelSettings[index + 6] = Convert.ToByte(Channel2_TriggerLowLevel.Value * VoltToCharRatio);
                TXChannelSettings[index + 7] = Convert.ToByte(Channel2_LowLevel.Value * VoltToCharRatio);
                TXChannelSettings[index + 8] = Convert.ToByte(Channel2_LowLevelTime.Value);
                TXChannelSettings[index + 9] = Convert.ToByte(Channel2_In_Filter.Value);
                TXChannelSettings[index + 10] = Convert.ToByte(Channel2_Out_Filter.Value);
                TXChannelSettings[index + 11] = Convert.ToByte(Channel2_CorrectionPrct.Value);
                TXChannelSettings[index + 12] = Convert.ToByte(Channel2_ScalePrcnt.Value);
                ctlSlider2.ValueLimitHigh = Channel2_LimitHigh.Value;
                ctlSlider2.ValueMaxVoltOUT = Channel2_Limit_Max.Value;
                ctlSlider2.ValueOffset = Channel2_Offset.Value;

                //same for ctlSlider3
                index = 40;
                TXChannelSettings[index] = ((byte)(Channel3_Mode.SelectedIndex == 0 ? 0 : 1));  //use output no matter from what source
                TXChannelSettings[index + 1] = Convert.ToByte(Channel3_Mode.SelectedIndex);
                TXChannelSettings[index + 2] = Convert.ToByte(Channel3_Limit_Max.Value * VoltToCharRatio);
                TXChannelSettings[index + 3] = Convert.ToByte(Channel3_LimitHigh.Value * VoltToCharRatio);
                TXChannelSettings[index + 4] = Convert.ToByte(Channel3_Offset.Value * VoltToCharRatio);
                TXChannelSettings[index + 5] = Convert.ToByte(Channel3_LimitLow.Value * VoltToCharRatio);
                TXChannelSettings[index + 6] = Convert.ToByte(Channel3_TriggerLowLevel.Value * VoltToCharRatio);
                TXChannelSettings[index + 7] = Convert.ToByte(Channel3_LowLevel.Value * VoltToCharRatio);
                TXChannelSettings[index + 8] = Convert.ToByte(Channel3_LowLevelTime.Value);
                TXChannelSettings[index + 9] = Convert.ToByte(Channel3_In_Filter.Value);
                TXChannelSettings[index + 10] = Convert.ToByte(Channel3_Out_Filter.Value);
                TXChannelSettings[index + 11] = Convert.ToByte(Channel3_CorrectionPrct.Value);
                TXChannelSettings[index + 12] = Convert.ToByte(Channel3_ScalePrcnt.Value);
                ctlSlider3.ValueLimitHigh = Channel3_LimitHigh.Value;
                ctlSlider3.ValueMaxVoltOUT = Channel3_Limit_Max.Value;
                ctlSlider3.ValueOffset = Channel3_Offset.Value;

                //same for ctlSlider4
                index = 60;
                TXChannelSettings[index] = ((byte)(Channel4_Mode.SelectedIndex == 0 ? 0 : 1));  //use output no matter from what source
                TXChannelSettings[index + 1] = Convert.ToByte(Channel4_Mode.SelectedIndex);
                TXChannelSettings[index + 2] = Convert.ToByte(Channel4_Limit_Max.Value * VoltToCharRatio);
                TXChannelSettings[index + 3] = Convert.ToByte(Channel4_LimitHigh.Value * VoltToCharRatio);
                TXChannelSettings[index + 4] = Convert.ToByte(Channel4_Offset.Value * VoltToCharRatio);
                TXChannelSettings[index + 5] = Convert.ToByte(Channel4_LimitLow.Value * VoltToCharRatio);
                TXChannelSettings[index + 6] = Convert.ToByte(Channel4_TriggerLowLevel.Value * VoltToCharRatio);
                TXChannelSettings[index + 7] = Convert.ToByte(Channel4_LowLevel.Value * VoltToCharRatio);
                TXChannelSettings[index + 8] = Convert.ToByte(Channel4_LowLevelTime.Value);
                TXChannelSettings[index + 9] = Convert.ToByte(Channel4_In_Filter.Value);
                TXChannelSettings[index + 10] = Convert.ToByte(Channel4_Out_Filter.Value);
                TXChannelSettings[index + 11] = Convert.ToByte(Channel4_CorrectionPrct.Value);
                TXChannelSettings[index + 12] = Convert.ToByte(Channel4_ScalePrcnt.Value);
                ctlSlider4.ValueLimitHigh = Channel4_LimitHigh.Value;
                ctlSlider4.ValueMaxVoltOUT = Channel4_Limit_Max.Value;
                ctlSlider4.ValueOffset = Channel4_Offset.Value;

                //set byte containing general flags
                // Bit1  =   In -/= Delta Set part of the threshold detection
                index = 80;
                ButtonFlags._byte = 0;
                // Only bit 1 of the general flag byte is used, so a checked box stores 2.
                if (checkbox_InputDeltaSet.Checked) ButtonFlags._byte = (byte)(ButtonFlags._byte + (byte)(Math.Pow(2, 1)));
                TXChannelSettings[index] = ButtonFlags._byte;
                //the frequency

                TXChannelSettings[index + 1] = Convert.ToByte(Freq_slide.Value);
                TXChannelSettings[index + 2] = 1;  //Recording Enabled Flag   
                TXChannelSettings[index + 3] = 0;
                TXChannelSettings[index + 4] = 0;
                TXChannelSettings[index + 5] = 0;
                TXChannelSettings[index + 6] = 0;
                TXChannelSettings[index + 7] = Convert.ToByte(BTShutdownTime.Value);

                // The checksum is the byte sum, modulo 256, of bytes 0-99, the same scheme the
                // poll reply uses.
                for (int i = 0; i != 100; i++)
                {
                    MyChecksum = (byte)(MyChecksum + TXChannelSettings[i]);
                }
                picWaves.Image = Lambda_Simulator.Properties.Resources.Radiowaves_step3; picWaves.Update();

                TXChannelSettings[100] = MyChecksum; //Add Checksum


                // Bytes 0-100 are written one per call, so array byte 101 is not sent.
                for (int i = 0; i != 101; i++)
                {

                    this.serialPort1.Write(TXChannelSettings, i, 1);
                }
                picWaves.Image = Lambda_Simulator.Properties.Resources.Radiowaves_step4; picWaves.Update();
                Thread.Sleep(1000);

                // A 'c' after the 1 s pause confirms the write, and any other byte counts as
                // failure. A timeout here goes to the catch, which reports the failure the same way.
                if (serialPort1.ReadByte() == 'c')
                {
                    txtStatus.Text = "Settings Writing OK";
                    FrontLed_settings_OK.Value = true;
                }
                else
                {
                    txtStatus.Text = "Settings Writing Failed";
                    FrontLed_settings_FAULT.Value = true;
                }
                Thread.Sleep(50);
                picWaves.Image = Lambda_Simulator.Properties.Resources.Radiowaves_step0;
                //Restart Communications Timer
                timer1.Start();
            }
            catch (Exception)
            {
                // Buffers are discarded only when the port is open, because discarding on a closed
                // port throws InvalidOperationException inside this handler.
                if (serialPort1.IsOpen)
                {
                    serialPort1.DiscardOutBuffer();  // like clearing buffer
                    serialPort1.DiscardInBuffer();
                }
                txtStatus.Text = "Settings Writing Failed";
                FrontLed_settings_FAULT.Value = true;
                picWaves.Image = Lambda_Simulator.Properties.Resources.Radiowaves_step0;
                // Polling restarts even after a failed write.
                timer1.Start();
            }
        } //end button setup values     
      
        /// <summary>
        /// timer1 is disabled before the port is closed so no later tick writes to a closed port.
        /// The log file, if one was opened, is closed last.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ensure the Communications Timer is stopped, before closing this program
            timer1.Enabled = false;
            serialPort1.Close();
            if (myLogFile != null)
            {
                myLogFile.Close();
            }
           
        }

    }
}
