/*
 * Drives the recordings tab end to end. Tests connect the program to a Device or a FakeDevice with
 * scripted replies, or open files built by SavedRecording, and then read the four plotted channels
 * back through Waves. Dialogs are answered ahead of the click that opens them: Ui.FileAnswers
 * holds queued file names, Ui.OnDialog holds a form handler and Ui.YesNoAnswer holds the answer to
 * a question. Ui.Messages holds the message texts shown so far. Commands are confirmed from
 * device.Log, where a command appears quoted, such as 'E' for a download, 'F' for an upload and
 * 'X' for an erase.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Lambda_Simulator;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Tests
{
    /// <summary>The recordings tab: download, save, open, plot, upload and erase a recording.</summary>
    public class RecordingTests
    {
        /// <summary>
        /// Each run gets its own temp folder, named with a fresh GUID, so saved recordings from
        /// separate runs never collide. The folder is created when the class is first used.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cls1-rec-" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// The volts a channel shows where the device holds erased memory: byte 31 scaled as 31 × 5
        /// / 255 ≈ 0.608 V. Every plotted sample uses the same byte-to-volts rule.
        /// </summary>
        const double Erased = 31 * 5.0 / 255;

        /// <summary>The points a plot draws (the graph stand-in keeps them in its Data list).</summary>
        internal static double[] Points(WaveformPlot plot)
        {
            // Reads the non-public Data property by reflection. ToArray copies the list, so the
            // test holds a snapshot that later drawing cannot change.
            return ((List<double>)typeof(WaveformPlot).GetProperty("Data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plot)).ToArray();
        }

        static double[][] Waves(App app)
        {
            // Returns one array per channel, waveformPlot1 to waveformPlot4, read in a single UI
            // call so all four come from the same moment.
            return Ui.Get(() => Enumerable.Range(1, 4).Select(n => Points(app.Field<WaveformPlot>("waveformPlot" + n))).ToArray());
        }

        static void RecordingsTab(App app)
        {
            // Index 2 is the third page, tabPageEX3, following the order the main window test
            // checks.
            Ui.Run(() => app.Field<TabControl>("tabControlEX1").SelectedIndex = 2);
        }

        /// <summary>Presses Record, lets the device record its inputs for half a second, presses Stop.</summary>
        static void RecordHalfASecond(App app)
        {
            var status = app.Field<NumericEdit>("BinaryView");
            app.Click("buttonRecord");
            // Bit 0 of the status value is set while the device records. The half-second pause
            // only starts once recording has begun.
            Assert.True(Ui.Until(() => ((int)status.Value & 1) == 1));
            Ui.Pump(500);
            // the "Recording finished" popup shows on the next poll; the user closes it
            Ui.OnDialog = form => form == app.Field<Form>("myPopUp") && Close(form);
            app.Click("buttonStop");
            // The wait ends only when OnDialog is null again and bit 0 has cleared, so the next
            // step starts with the popup gone and the device idle.
            Assert.True(Ui.Until(() => Ui.OnDialog == null && ((int)status.Value & 1) == 0));
        }

        static bool Close(Form form)
        {
            // Closing the popup and returning true lets the handler both close the form and report
            // it as handled in one expression.
            form.Close();
            return true;
        }

        /// <summary>Fills brand and type and presses Download; saveAs answers the save dialog ("" cancels).</summary>
        static void Download(App app, string brand, string type, string saveAs)
        {
            Ui.Run(() =>
            {
                app.Field<TextBox>("CarBrand_EERecordings").Text = brand;
                app.Field<TextBox>("CarType_EERecordings").Text = type;
            });
            // Passing null queues no answer. This is for calls where no save dialog is expected or
            // where OnDialog answers it instead.
            if (saveAs != null) Ui.FileAnswers.Enqueue(saveAs);
            app.Click("buttonDOWNLOAD_EEPROM");
        }

        /// <summary>A recording file as the program saves it; channel c holds value[c] throughout.</summary>
        static string SavedRecording(string name, byte[] value)
        {
            // Byte i belongs to channel i % 4, so the 24576 data bytes give 6144 samples per
            // channel.
            byte[] dump = new byte[24577];
            for (int i = 0; i < 24576; i++) dump[i] = value[i % 4];
            // The byte cast keeps the low eight bits of the sum. With {10, 20, 30, 40}, each group
            // of four adds to 100, 6144 groups make 614400, and 614400 mod 256 is 0.
            dump[24576] = (byte)dump.Take(24576).Sum(b => b);
            string file = Path.Combine(Dir, name);
            using (var xml = new XmlTextWriter(file, null))
            {
                xml.WriteStartDocument();
                xml.WriteStartElement("RECORDING_INFO");
                xml.WriteAttributeString("DateTime", "3/14/2025 9:26:53 AM");
                xml.WriteAttributeString("Brand", "Volvo");
                xml.WriteAttributeString("Type", "V70");
                // The second argument is the element's namespace, which here carries the dump
                // length, 24577. WriteBinHex then writes each byte as two hex digits.
                xml.WriteStartElement("EEPROM_DUMP", "24577");
                xml.WriteBinHex(dump, 0, dump.Length);
                xml.WriteEndElement();
                xml.WriteEndDocument();
            }
            return file;
        }

        static void Open(App app, string file)
        {
            RecordingsTab(app);
            // The file name is queued before the click, so the open dialog finds its answer
            // waiting.
            Ui.FileAnswers.Enqueue(file);
            app.Click("FileRead_RecordingEEPROM");
        }

        [Fact]
        public void DownloadSavesAndPlotsTheRecordingAndUploadGivesItBack()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                RecordingsTab(app);
                Download(app, "", "", null);
                // With brand and type empty, the program only warns. The next assertion shows no
                // download command went out.
                Assert.Equal(new[] { "Please insert a valid Car brand and type first!" }, Ui.Messages);
                Assert.DoesNotContain("'E'", device.Log);

                RecordHalfASecond(app);
                string offered = null, file = Path.Combine(Dir, "opel-astra.xml");
                Ui.OnDialog = form =>
                {
                    // The editable file-name box is taken as the one whose type is exactly
                    // ComboBox with DropDown style, so derived combo boxes in the dialog are
                    // skipped. Button texts are compared without '&' because that character marks
                    // a mnemonic.
                    var name = Ui.All<ComboBox>(form).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    offered = name.Text;
                    name.Text = file;
                    Ui.All<Button>(form).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                };
                Download(app, "Opel", "Astra", null);
                Assert.Contains("'E'", device.Log);
                // The proposed file name is the brand and the type joined by a hyphen.
                Assert.Equal("Opel-Astra", offered);
                // 24578 is the length of a full 'E' reply as the wrong-sum test builds it: one
                // leading byte, 24576 data bytes and one sum byte.
                Assert.Equal(24578, Ui.Get(() => app.Field<ProgressBar>("progressBar1").Value));

                var xml = new XmlDocument();
                xml.Load(file);
                var info = (XmlElement)xml.SelectSingleNode("/RECORDING_INFO");
                // The attribute order is checked as well as the names.
                Assert.Equal(new[] { "DateTime", "Brand", "Type" }, info.Attributes.Cast<XmlAttribute>().Select(a => a.Name));
                Assert.Equal(new[] { "Opel", "Astra" }, new[] { info.GetAttribute("Brand"), info.GetAttribute("Type") });
                // Decodes the hex text two characters per byte, the inverse of WriteBinHex in
                // SavedRecording.
                byte[] dump = Enumerable.Range(0, info["EEPROM_DUMP"].InnerText.Length / 2)
                    .Select(i => Convert.ToByte(info["EEPROM_DUMP"].InnerText.Substring(2 * i, 2), 16)).ToArray();
                Assert.Equal(24577, dump.Length);
                Assert.Equal((byte)dump.Take(24576).Sum(b => b), dump[24576]);
                double[][] recorded = Waves(app);
                for (int c = 0; c < 4; c++)
                {
                    // Erased memory holds 31, so a first byte other than 31 shows the half-second
                    // recording reached each channel.
                    Assert.NotEqual(31, dump[c]);
                    Assert.Equal(6144, recorded[c].Length);
                    // Sample 0 of channel c comes from dump byte c scaled by 5 / 255. Sample 6000,
                    // near the end of the 6144, lies past the recorded half second and still reads
                    // the erased 0.608 V.
                    Assert.Equal(dump[c] * 5.0 / 255, recorded[c][0], 9);
                    Assert.Equal(Erased, recorded[c][6000], 9);
                }

                // erase the device, then upload what was just downloaded: it holds the recording again
                app.Click("buttonERASE_EEPROM");
                app.Click("buttonUPLOAD_EEPROM");
                // Upload sends 'F' and reports OK in textBox2. Polling resumes afterwards.
                Assert.Contains("'F'", device.Log);
                Assert.Equal("OK", Ui.Get(() => app.Field<TextBox>("textBox2").Text));
                Assert.True(Ui.Get(() => app.Field<System.Windows.Forms.Timer>("timer1").Enabled));
                // The empty answer cancels the save dialog, so this second download only redraws
                // the plots, which must match the first download sample for sample.
                Download(app, "Opel", "Astra", "");
                double[][] again = Waves(app);
                for (int c = 0; c < 4; c++)
                {
                    Assert.Equal(recorded[c], again[c]);
                }
                // The two messages are the brand warning and the erase question, the question
                // being counted the same way in the erase test.
                Assert.Equal(2, Ui.Messages.Count);
            }
        }

        [Fact]
        public void CancelInTheSaveDialogWritesNoFile()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                RecordingsTab(app);
                // The name is relative to the working folder. File.Delete does nothing for a
                // missing file, so this removes any leftover without failing.
                File.Delete("Saab-900");
                Download(app, "Saab", "900", "");
                // The empty answer was used up, which shows the save dialog did open before being
                // cancelled.
                Assert.Empty(Ui.FileAnswers);
                Assert.False(File.Exists("Saab-900"));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void DownloadWithAWrongSumSaysSoAndSavesNothing()
        {
            using (var device = new FakeDevice())
            using (var app = new App())
            {
                // Start and polls are answered, the settings read is ignored (wrong sum) and the
                // download's closing sum is wrong (the right sum of 24576 bytes of 31 is 0).
                device.Replies['R'] = Encoding.ASCII.GetBytes(">CLS1,SN 0001,Firmware 2.60");
                device.Replies['e'] = new byte[] { (byte)'>' }.Concat(new byte[100]).Concat(new byte[] { 1 }).ToArray();
                // A leading '!' is followed by 17 bytes and a closing sum byte, computed below as
                // the low byte of bytes 1 to 17.
                byte[] frame = { (byte)'!', 40, 40, 40, 40, 20, 20, 20, 20, 0x26, 3, 0, 0, 0, 0, 2, 0, 15, 0 };
                frame[18] = (byte)frame.Skip(1).Take(17).Sum(b => b);
                device.Replies['D'] = frame;
                // The reply is '>' followed by 24576 bytes of 31, and its last byte is 1 where the
                // sum should be.
                byte[] recording = Enumerable.Repeat((byte)31, 24578).ToArray();
                recording[0] = (byte)'>';
                recording[24577] = 1;
                device.Replies['E'] = recording;
                app.Connect(device.Port);
                RecordingsTab(app);
                string file = Path.Combine(Dir, "bad.xml");
                Download(app, "Opel", "Astra", file);
                Assert.Equal(new[] { "Received data has not been tranferd succesfully (CRC check failure)!\nPlease try again" }, Ui.Messages);
                // The queued path is still waiting, so no save dialog opened after the failed
                // check.
                Assert.Single(Ui.FileAnswers);
                Assert.False(File.Exists(file));
                // nothing is decoded: the graph is redrawn with what it had, here a new program's zero lines
                Assert.All(Waves(app), wave => Assert.All(wave, v => Assert.Equal(0, v)));

                // a download that stops short ends after the read timeout, and polling goes on
                device.Replies['E'] = recording.Take(100).ToArray();
                Download(app, "Opel", "Astra", null);
                Assert.Equal("Error while reading eeprom data", Ui.Messages.Last());
                Assert.True(Ui.Get(() => app.Field<System.Windows.Forms.Timer>("timer1").Enabled));
            }
        }

        [Fact]
        public void OpenRestoresBrandTypeAndDateAndPlotsTheWaves()
        {
            using (var app = new App())
            {
                // Each channel holds one byte throughout, so each plot should be a flat line.
                Open(app, SavedRecording("volvo.xml", new byte[] { 10, 20, 30, 40 }));
                Assert.Equal(new[] { "Volvo", "V70", "3/14/2025 9:26:53 AM" }, Ui.Get(() => new[] { "CarBrand_EERecordings", "CarType_EERecordings", "DATETIME_EERecordings" }
                    .Select(name => app.Field<TextBox>(name).Text).ToArray()));
                double[][] waves = Waves(app);
                for (int c = 0; c < 4; c++)
                {
                    Assert.Equal(6144, waves[c].Length);
                    // For example, channel 2 (c = 1) holds 20, and 20 × 5 / 255 ≈ 0.392 V.
                    Assert.All(waves[c], v => Assert.Equal(10 * (c + 1) * 5.0 / 255, v, 9));
                }
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void UploadWithNothingLoadedSaysArrayIsEmpty()
        {
            // The loaded recording is static, shared by every MainForm of this process: an earlier
            // test that downloaded or opened one leaves it loaded. A program just started has none.
            typeof(MainForm).GetField("eepromDataAvailable", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                RecordingsTab(app);
                // With no recording loaded, the upload is refused before any 'F' reaches the
                // device.
                app.Click("buttonUPLOAD_EEPROM");
                Assert.Equal(new[] { "Array is empty" }, Ui.Messages);
                Assert.DoesNotContain("'F'", device.Log);
            }
        }

        [Fact]
        public void EraseAfterConfirmingSetsEveryChannelTo061Volts()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                RecordingsTab(app);
                RecordHalfASecond(app);
                // Answering No to the question leaves the device untouched. Answering Yes then
                // sends 'X'.
                Ui.YesNoAnswer = DialogResult.No;
                app.Click("buttonERASE_EEPROM");
                Assert.DoesNotContain("'X'", device.Log);
                Ui.YesNoAnswer = DialogResult.Yes;
                app.Click("buttonERASE_EEPROM");
                Assert.Contains("'X'", device.Log);
                // After the erase, timer1 is running again, so polling has resumed.
                Assert.True(Ui.Get(() => app.Field<System.Windows.Forms.Timer>("timer1").Enabled));
                Download(app, "Opel", "Astra", "");
                // After a confirmed erase, every sample of every channel reads the erased 0.608 V.
                Assert.All(Waves(app), wave => Assert.All(wave, v => Assert.Equal(Erased, v, 9)));
                // Both clicks asked the question, whatever the answer was.
                Assert.Equal(2, Ui.Messages.Count(m => m.StartsWith("Erase recorded data from CLS device?")));
                Assert.Equal(2, Ui.Messages.Count);
            }
        }

        [Fact]
        public void ShowGraphBoxesHideOrShowEachPlotAndClearEmptiesTheGraph()
        {
            using (var app = new App())
            {
                Open(app, SavedRecording("plots.xml", new byte[] { 10, 20, 30, 40 }));
                for (int n = 1; n <= 4; n++)
                {
                    // Unticking box n hides only plot n, and ticking it again shows that plot
                    // again.
                    var box = app.Field<CheckBox>("checkBoxShowGraph" + n);
                    Ui.Run(() => box.Checked = false);
                    Assert.Equal(Enumerable.Range(1, 4).Select(p => p != n), Ui.Get(() => Enumerable.Range(1, 4).Select(p => app.Field<WaveformPlot>("waveformPlot" + p).Visible).ToArray()));
                    Ui.Run(() => box.Checked = true);
                    Assert.True(Ui.Get(() => app.Field<WaveformPlot>("waveformPlot" + n).Visible));
                }
                Assert.All(Waves(app), wave => Assert.Equal(6144, wave.Length));
                // button8 empties all four plots.
                app.Click("button8");
                Assert.All(Waves(app), wave => Assert.Empty(wave));
            }
        }
    }
}
