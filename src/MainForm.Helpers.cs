/*
 * Keeps one EEPROM image in static state shared by every form instance. The image is filled from
 * an XML file chosen in an open dialog, or taken from a caller's buffer when it is saved to XML,
 * and GetEepromData hands it out. Either path sets eepromDataAvailable, so later GetEepromData
 * calls copy out the buffer instead of marking data[0] with 0xFF. The save path reads the caller's
 * bytes starting at index 1, while the load path fills from index 0. Alongside are a Panel that
 * draws as a thin line, byte-overlay structs, tooltip setup, a decoder for CLS mode bits, and
 * array smoothing filters.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


using System.Xml;

using System.Runtime.InteropServices;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;


using Microsoft.VisualBasic;

#endregion using;

namespace Lambda_Simulator
{
	public partial class MainForm : Form
	{
        
       // DATA
        private static int MAXDATA = 1000;
        /// <summary>
        /// Fixed size that bounds every copy: GetEepromData's target, ReadDataFormXMLfile's buffer
        /// and the size passed to SaveDataToXMLfile must all fit within 24578 bytes.
        /// </summary>
        private static byte[] eepromData = new byte[24578];
		/// <summary>
		/// Set only after a successful load or save, and never cleared here, so once set it stays
		/// true for the rest of the process.
		/// </summary>
		private static bool eepromDataAvailable = false;
        
        /// <summary>
        /// When data is available the whole 24578-byte buffer is copied, so data must be at least
        /// that long or CopyTo throws ArgumentException. Otherwise only data[0] is set to 0xFF and
        /// the rest of the caller's array is left untouched.
        /// </summary>
        public static void GetEepromData(ref byte[] data)
        {
            if (eepromDataAvailable)
            {
                eepromData.CopyTo(data, 0);
            }
            else
            {
                data[0] = 0xFF;
            }
        }

        public enum LineOrientation { Horizontal = 0, Vertical = 1 }

        /// <summary>
        /// Panel used as a separator line: setting Orientation collapses one dimension to 1 pixel
        /// and moves the old length into the other.
        /// </summary>
        public class Line : Panel 
        {
            private LineOrientation _orientation;
            /// <summary>
            /// Starts as Vertical while _orientation defaults to Horizontal (0), so the first
            /// Horizontal assignment still swaps. A 1x40 panel becomes 40x1.
            /// </summary>
            private LineOrientation _oldOrientation = LineOrientation.Vertical;
            public LineOrientation Orientation
            {
                get { return this._orientation; }
                set
                {
                    this._orientation = value;
                    ApplyOrientation(value);
                    // Recording the applied value makes setting the same orientation twice a
                    // no-op; without it the size would be swapped again.
                    this._oldOrientation = this._orientation;
                }
            }

            private void ApplyOrientation(LineOrientation value)
            {
                // 0 is LineOrientation.Horizontal; the old height becomes the width.
                if (value == 0 && this._oldOrientation == LineOrientation.Vertical)
                {
                    this.Width = this.Height;
                    this.Height = 1;
                }

                if (value == LineOrientation.Vertical && this._oldOrientation == LineOrientation.Horizontal)
                {
                    this.Height = this.Width;
                    this.Width = 1;
                }
            }
        }


        #region helper
        /// <summary>
        /// Each bool sits at its own byte offset, so only bit0 shares storage with _byte.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        struct BitsUnion
        {
            [FieldOffset(0)] public byte _byte;

            [FieldOffset(0)] public bool bit0;
            [FieldOffset(1)] public bool bit1;
            [FieldOffset(2)] public bool bit2;
            [FieldOffset(3)] public bool bit3;
            [FieldOffset(4)] public bool bit4;
            [FieldOffset(5)] public bool bit5;
            [FieldOffset(6)] public bool bit6;
            [FieldOffset(7)] public bool bit7;
        }

        /// <summary>
        /// Int1 overlays Byte1..Byte4 and Int2 overlays Byte5..Byte8, with byte order set by the
        /// machine. On little-endian, Byte1 = 0x01 and the rest 0 gives Int1 = 1.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        struct ByteArray64bit
        {
            [FieldOffset(0)] public byte Byte1;
            [FieldOffset(1)] public byte Byte2;
            [FieldOffset(2)] public byte Byte3;
            [FieldOffset(3)] public byte Byte4;
            [FieldOffset(4)] public byte Byte5;
            [FieldOffset(5)] public byte Byte6;
            [FieldOffset(6)] public byte Byte7;
            [FieldOffset(7)] public byte Byte8;

            [FieldOffset(0)] public int Int1;
            [FieldOffset(4)] public int Int2;
        }

        /// <summary>
        /// int1 overlays byte1/byte2 and int2 overlays byte3/byte4. On little-endian, byte1 = 0x34
        /// and byte2 = 0x12 read back as int1 = 0x1234.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        struct ByteArray16bit
        {
            [FieldOffset(0)] public byte byte1;
            [FieldOffset(1)] public byte byte2;

            [FieldOffset(2)] public byte byte3;
            [FieldOffset(3)] public byte byte4;

            [FieldOffset(0)] public Int16 int1;
            [FieldOffset(2)] public Int16 int2;
        }

        private enum SliderItem
        {
            MAX_VOLT_OUT = 1,
            LIMIT_HIGH = 2,
            OFFSET = 3
        }

        /// <summary>
        /// Checks lengths first, then returns false at the first differing index. Two empty arrays
        /// compare equal, and a null first argument throws on one.Length.
        /// </summary>
        public static bool VerifyEqual(byte[] one, byte[] two)
        {
            int csLength = one.Length;

            if (csLength != two.Length)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < csLength; i++)
                {
                    if (!one[i].Equals(two[i]))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region Designer Functions

        /// <summary>
        /// Returns the byte count read from EEPROM_DUMP. It returns 0 if no file was picked or no
        /// dump element was found. After an exception it returns whatever count had been parsed by
        /// then.
        /// </summary>
        public int ReadDataFormXMLfile(ref byte[] BinaryEEPROMData)
		{
            int fileSize = 0;
            OpenFileDialog dlg = new OpenFileDialog();
            XmlTextReader xmlEEPROMread = null;
			try {
                
				
                dlg.AddExtension = true;
                dlg.DefaultExt = "xml";
                dlg.Filter = "XML files|*.xml";
                dlg.ShowDialog();

                // Cancelling leaves FileName empty, which ends the method before any reader is
                // opened.
                if (dlg.FileName.Length == 0)
                    return 0;

                xmlEEPROMread = new System.Xml.XmlTextReader(dlg.FileName);
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                xmlEEPROMread.XmlResolver = null;

                while (xmlEEPROMread.Read())
                {
                    // The text boxes are filled by attribute position, so the order date, brand,
                    // type written by SaveDataToXMLfile must be kept.
                    if (xmlEEPROMread.NodeType == System.Xml.XmlNodeType.Element && xmlEEPROMread.Name == "RECORDING_INFO")
                    {
                        // Restore variables to textboxes
                        DATETIME_EERecordings.Text = xmlEEPROMread.GetAttribute(0);
                        CarBrand_EERecordings.Text = xmlEEPROMread.GetAttribute(1);
                        CarType_EERecordings.Text = xmlEEPROMread.GetAttribute(2);

                        // Reads forward until the first end-element node, looking for the dump
                        // inside RECORDING_INFO.
                        while(xmlEEPROMread.NodeType != System.Xml.XmlNodeType.EndElement)
                        {
                            xmlEEPROMread.Read();
                            // Restore byte array
                            if(xmlEEPROMread.Name == "EEPROM_DUMP")
                            {
                                // SaveDataToXMLfile passes the count as the element's namespace
                                // argument, so it is written as an xmlns attribute, and this first
                                // attribute is parsed back as the count.
                                fileSize = int.Parse(xmlEEPROMread.GetAttribute(0));
                                // Decodes fileSize bytes into the caller's buffer from index 0, so
                                // the buffer must hold at least that many.
                                xmlEEPROMread.ReadBinHex(BinaryEEPROMData, 0, fileSize);
                            }
                        }
                        
                    }
                }
                xmlEEPROMread.Close();

                // Copies the whole caller buffer, not just fileSize bytes, so the buffer cannot be
                // longer than eepromData.
                BinaryEEPROMData.CopyTo(eepromData, 0);
                eepromDataAvailable = true;

            }
			
			catch (Exception ex) {
				MessageBox.Show(ex.ToString());
				if (xmlEEPROMread != null) xmlEEPROMread.Close();
			}
            return fileSize;
		}

        /// <summary>
        /// Returns 1 on success, 0 when the dialog is cancelled or both brand and type are empty,
        /// and -1 after an exception.
        /// </summary>
        public int SaveDataToXMLfile(byte[] BinaryEEPROMData,int size)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            XmlTextWriter xmlEEPROM = null;
            try
            {
                dlg.AddExtension = true;
                dlg.DefaultExt = "xml";
                dlg.FileName = CarBrand_EERecordings.Text + "-" + CarType_EERecordings.Text;
                if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName.Length == 0)
                    return 0;

                // Checked only after the dialog, and a save is refused only when both fields are
                // empty.
                if (CarBrand_EERecordings.Text.Length == 0 && CarType_EERecordings.Text.Length == 0)
                {
                    MessageBox.Show("Please insert a valid Car brand and type");
                    return 0;
                }

                xmlEEPROM = new XmlTextWriter(dlg.FileName, null);

                xmlEEPROM.WriteStartDocument();
                xmlEEPROM.WriteComment("Quasadex Lambda Simulator Recordings");
                xmlEEPROM.WriteComment("EEPROM dump file");
                xmlEEPROM.WriteStartElement("RECORDING_INFO");

                // Attribute order matters because ReadDataFormXMLfile reads these back by index 0,
                // 1, 2.
                xmlEEPROM.WriteAttributeString("DateTime", DateTime.Now.ToString());
                xmlEEPROM.WriteAttributeString("Brand", CarBrand_EERecordings.Text);
                xmlEEPROM.WriteAttributeString("Type", CarType_EERecordings.Text);

                // Write the EEPROM dump
                xmlEEPROM.WriteStartElement("EEPROM_DUMP",size.ToString());
                // Starts at index 1, so the buffer needs size + 1 elements and element 0 is never
                // saved. With size 100, elements 1..100 are written.
                xmlEEPROM.WriteBinHex(BinaryEEPROMData, 1, size);
                xmlEEPROM.WriteEndElement();
                
                xmlEEPROM.WriteEndDocument();
                xmlEEPROM.Close();
                // Uses the same offset, so eepromData[0] holds the caller's element 1 and the
                // shared buffer matches the file contents.
                Array.Copy(BinaryEEPROMData, 1, eepromData, 0, size);
                eepromDataAvailable = true;
                
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                if (xmlEEPROM != null) xmlEEPROM.Close();
                return -1;
            }
            return 1;
        }

		public void AddToolTips()
		{

            // Milliseconds: a tip stays 2.5 s, appears after 0.2 s, and takes 0.5 s to move
            // between controls.
            int show = 2500;
            int delay = 200;
            int reshow = 500;

            // Set up the delays for the ToolTip.
            toolTip1.AutoPopDelay = show;
            toolTip1.InitialDelay = delay;
            toolTip1.ReshowDelay = reshow;
            
            
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip1.ShowAlways = true;
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipIcon = ToolTipIcon.None;


            // Set up the ToolTip text for the Button and Checkbox.
            toolTip1.SetToolTip(this.buttonPlay, "Play recorded signals");
            toolTip1.SetToolTip(this.buttonRecord, "Record signals");
            toolTip1.SetToolTip(this.buttonStop, "Stop and return to user defined output");
            // The percentage is read once, here. It changes only when ChangeToolTipSetMixMode or
            // ChangeToolTipSetLinkMode sets new text.
            toolTip1.SetToolTip(this.buttonLinkSignals, "Status: Mix mode " +this.Channel1_CorrectionPrct.Value.ToString() + " %" + "\nClick to disable");
            toolTip1.SetToolTip(this.buttonPlayUserValue, "Play User Defined output");
            toolTip1.SetToolTip(this.buttonUPLOAD_EEPROM, "Upload recorded signal to CLS1");
            toolTip1.SetToolTip(this.buttonDOWNLOAD_EEPROM, "Download recorded signal from CLS1");
            toolTip1.SetToolTip(this.buttonERASE_EEPROM, "Erase CLS1 and fill with default value");
            toolTip1.SetToolTip(this.checkBoxLinkAll, "Link channel settings");
            toolTip1.SetToolTip(this.btnFrontActiveSettings, "Activate Settings");
            toolTip1.SetToolTip(this.BtnSearchCLS, "Select your CLS Device");
            toolTip1.SetToolTip(this.checkBoxStartStopComm, "Start/Stop Communications");
            toolTip1.SetToolTip(this.buttonMIX, "Mix mode");
            toolTip1.SetToolTip(this.FileRead_RecordingEEPROM, "Open Saved Recordings Data");
        }

        private void ChangeToolTipMixMode(double Value)
        {
            toolTip1.SetToolTip(this.buttonMIX, "Mix mode " + Value.ToString()+ " %");
        }

        private void ChangeToolTipSetLinkMode()
        {
            // Both fields now point to one ToolTip object, so this replaces the buttonLinkSignals
            // text set on toolTip1.
            toolTip4 = toolTip1;
            toolTip4.SetToolTip(this.buttonLinkSignals, "Status: Device Disabled." + "\nClick to enable");
        }

        private void ChangeToolTipSetMixMode(double Value)
        {
            toolTip4 = toolTip1;
            toolTip4.SetToolTip(this.buttonLinkSignals, "Status: Mix mode " + Value.ToString() + " %" + "\nClick to disable");
        }
        #endregion

    }

    /// <summary>
    /// Stores the device mode as one byte, and each flag property reads one bit. CurrentMode = 0x05
    /// makes RecordingData and PlayRecordedData true and the rest false.
    /// </summary>
    class CLS
    {
        private byte _currentMode = 0;
        private bool _busyRecording = false;
        /// <summary>
        /// Shifts 1 to the bit position and masks: value 0x04 with bitindex 2 gives 4 &amp; 4,
        /// which is nonzero, so true.
        /// </summary>
        private bool is_bit_set(byte value, byte bitindex)
        {
            return (value & (1 << bitindex)) != 0;
        }

        public byte CurrentMode
        {
            get
            {
                return _currentMode;
            }
            set
            {
                _currentMode = value;
            }
        }

        public Boolean RecordingData
        {
            get
            {
                return is_bit_set(_currentMode, 0);
            }
        }

        public Boolean SimulatingUserData
        {
            get
            {
                return is_bit_set(_currentMode, 1);
            }
        }

        public Boolean PlayRecordedData
        {
            get
            {
                return is_bit_set(_currentMode, 2);
            }
        }

        public Boolean LinkInputOutput
        {
            get
            {
                return is_bit_set(_currentMode, 3);
            }
        }

        public Boolean MixingSignals
        {
            get
            {
                return is_bit_set(_currentMode, 4);
            }
        }
        /// <summary>
        /// Kept separately from the mode byte, so it does not follow bit 0 and must be set by the
        /// caller.
        /// </summary>
        public Boolean BusyRecording
        {
            get
            {
                return _busyRecording;
            }
            set
            {
                _busyRecording = value;
            }
        }

    }

    class Filters
    {
        /// <summary>
        /// Runs Order passes, each smoothing the previous pass's result. Order 0 returns an
        /// all-zero array. data needs at least two elements because output[0] is taken from
        /// input[1]. Factor below 2 makes xBound 0, and Average on the empty list in the middle
        /// loop then throws InvalidOperationException.
        /// </summary>
        public static double[] MovingAverage(double[] data, int Factor,int Order)
        {
            double[] output = new double[data.Length];
            double[] input = new double[data.Length];
            data.CopyTo(input, 0);
            
            // Half the window. With an odd Factor the centred window holds Factor - 1 samples.
            int xBound = Factor / 2;

            for (int filter = 0; filter < Order; filter++)
            {
                List<double> listAverage = new List<double>();

                // Near the start, the average covers xAxe samples beginning at xAxe. For xAxe = 2
                // that is input[2] and input[3].
                for (int xAxe = 1; xAxe < xBound; xAxe++)
                {
                    for (int y = 0; y < xAxe; ++y)
                    {
                        listAverage.Add(input[xAxe + y]);
                    }
                    output[xAxe] = listAverage.Average();
                    listAverage.Clear();
                }

                output[0] = input[1];

                // Centred window from xAxe - xBound to xAxe + xBound - 1. With Factor 4, output[5]
                // is the mean of input[3..6].
                for (int xAxe = xBound; xAxe < data.Length - xBound; ++xAxe)
                {
                    for (int y = (-xBound); y < (xBound); ++y)
                    {
                        listAverage.Add(input[xAxe + y]);
                    }
                    output[xAxe] = listAverage.Average();
                    listAverage.Clear();
                }

                // For the last xBound positions, averages from xAxe to the end of the array, which
                // shrinks to one sample at the final index.
                for (int xAxe = data.Length - xBound; xAxe < data.Length; ++xAxe)
                {
                    for (int y = 0; y < (data.Length - xAxe); ++y)
                    {
                        listAverage.Add(input[xAxe + y]);
                    }
                    output[xAxe] = listAverage.Average();
                    listAverage.Clear();
                }
                // Feeds this pass's result into the next pass.
                output.CopyTo(input,0);
            }
            return output;
        }

        //Exponential smoothing
        public class ExpSmoothing
        {
            public double Factor { get; set; }
            public ExpSmoothing(double factor)
            {
                Factor = factor;
            }
            /// <summary>
            /// Seeds with the first sample and blends each later sample with the previous output.
            /// An empty array throws IndexOutOfRangeException on output[0].
            /// </summary>
            public double[] filterData(double[] inputData)
            {
                double[] output = new double[inputData.Length];
                output[0] = inputData[0];
                for (int i = 1; i < inputData.Length; i++)
                {
                    output[i] = FilterValue(inputData[i], output[(i - 1)], Factor);
                }
                return output;
            }
            private static double FilterValue(double inputValue, double prevValue, double Coef)
            {
                // Factor is on a 0 to 10 scale and becomes the weight given to the previous
                // output. Factor 2 gives 0.8 * input + 0.2 * previous.
                Coef = Coef / 10;
                return (inputValue * (1 - Coef)) + (prevValue * Coef);
            }
        }

        //Advanced Acceleration Filter
        public class AdvancedAccelFilter
        {
            public double LowFactor { get; set; }
            public double HighFactor { get; set; }
            public AdvancedAccelFilter(double lowFactor, double highFactor)
            {
                LowFactor = lowFactor;
                HighFactor = highFactor;
            }
            /// <summary>
            /// AccelData must be at least as long as SpeedData. The first output copies
            /// AccelData[0] unfiltered.
            /// </summary>
            public double[] filterData(double[] SpeedData, double[] AccelData)
            {
                double[] output = new double[SpeedData.Length];
                // Spreads the range from LowFactor to HighFactor over speeds 0 to 250. With Low 2,
                // High 7 and speed 100, diff is 0.02 and temp is 4, so the previous output gets
                // weight 0.4.
                double diff = (HighFactor - LowFactor) / 250;
                double temp;
                output[0] = AccelData[0];
                for (int i = 1; i < SpeedData.Length; i++)
                {
                    temp = LowFactor + (SpeedData[i]*diff);
                    // The cap keeps the previous-output weight below 1 at high speeds. No lower
                    // bound is applied.
                    if (temp > 9.99)
                    {
                        temp = 9.99;
                    }
                    output[i] = FilterValue(AccelData[i], output[(i - 1)], temp );
                }
                return output;
            }
            private static double FilterValue(double inputValue, double prevValue, double Coef)
            {
                Coef = Coef / 10;
                return (inputValue * (1 - Coef)) + (prevValue * Coef);
            }
        }
    }
}
