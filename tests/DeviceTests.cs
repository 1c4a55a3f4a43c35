/*
 * Drives the main window's connection, live values, settings and mode buttons, working on the UI
 * thread through the shared harness. Each test opens the port with App.Connect and then reads
 * controls by field name. Values that only come with later polls are awaited with Ui.Until instead
 * of read at once. The commands a Device received are taken from its log by Commands. For a
 * FakeDevice the test sets the reply bytes itself, using Frame and Settings, so that a checksum
 * can be made wrong by a chosen amount.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The connection, live values, settings and mode features of the main window, against the CLS1
    /// stand-in, and the error paths against a FakeDevice that the test answers itself.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// One step of a byte value on a 0 to 5 V scale. Raw 40 is 40 * 5 / 255, about 0.784 V; the
        /// asserts compare to two or six decimals.
        /// </summary>
        const double Volt = 5.0 / 255;

        static double Value(App app, string name)
        {
            return Ui.Get(() => app.Field<NumericEdit>(name).Value);
        }

        static string Text(App app, string name)
        {
            return Ui.Get(() => app.Field<Control>(name).Text);
        }

        static bool Led(App app, string name)
        {
            return Ui.Get(() => app.Field<Led>(name).Value);
        }

        /// <summary>
        /// Returns the control itself without moving to the UI thread, so callers read its values
        /// inside Ui.Get.
        /// </summary>
        static ctlSlider.ctlSlider Slider(App app, int channel)
        {
            return app.Field<ctlSlider.ctlSlider>("ctlSlider" + channel);
        }

        /// <summary>Waits for the polls to show the status text (and the red frame at the button).</summary>
        static void AwaitMode(App app, string status, string framed = null)
        {
            // The check runs on the UI thread between event rounds for up to 5 s. With framed null
            // only the status text counts, and a timeout fails with the awaited status in the
            // message.
            Assert.True(Ui.Until(() => app.Field<TextBox>("txtStatus").Text == status
                && (framed == null || FrameAround(app, framed)), 5000), "status " + status);
        }

        static bool FrameAround(App app, string button)
        {
            var frame = app.Field<RectangleShape>("RedRectangleButton");
            var target = app.Field<Button>(button);
            // Only the frame's corner is checked: it must sit 2 px left of and 2 px above the
            // button's corner.
            return frame.Left == target.Left - 2 && frame.Top == target.Top - 2;
        }

        static string[] Commands(Device device)
        {
            // Each log line that mentions "command" yields its next-to-last character, so the log
            // gives one letter per command in the order they were sent.
            return device.Log.Split('\n').Where(l => l.Contains("command")).Select(l => l.Substring(l.Length - 2, 1)).ToArray();
        }

        [Fact]
        public void StartReadsTheHeaderAndSettingsAndPollsAndStopClosesThePort()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                // The header reply is shown in textBox1 as soon as START has connected.
                Assert.StartsWith("CLS1,SN 0001,Firmware 2.60", Text(app, "textBox1"));
                Assert.Equal("STOP", Text(app, "checkBoxStartStopComm"));
                for (int channel = 1; channel <= 4; channel++)
                {
                    Assert.Equal(40 * Volt, Value(app, "Channel" + channel + "_LimitHigh"), 2);
                    Assert.Equal(46 * Volt, Value(app, "Channel" + channel + "_Limit_Max"), 2);
                    Assert.Equal(28 * Volt, Value(app, "Channel" + channel + "_Offset"), 2);
                    Assert.Equal(20, Value(app, "Channel" + channel + "_CorrectionPrct"));
                    Assert.Equal(1, Ui.Get(() => app.Field<ComboBox>("Channel" + channel + "_Mode").SelectedIndex));
                    Assert.Equal(40 * Volt, Ui.Get(() => Slider(app, channel).ValueLimitHigh), 2);
                    Assert.Equal(46 * Volt, Ui.Get(() => Slider(app, channel).ValueMaxVoltOUT), 2);
                    Assert.Equal(28 * Volt, Ui.Get(() => Slider(app, channel).ValueOffset), 2);
                }
                Assert.Equal(40 * Volt, Ui.Get(() => app.Field<XYCursor>("CursorLimitHigh").YPosition), 2);
                Assert.Equal(46 * Volt, Ui.Get(() => app.Field<XYCursor>("CursorLimitMax").YPosition), 2);
                Assert.Equal(100, Ui.Get(() => app.Field<Slide>("slide1_ScalingOutput").Value));
                Assert.Equal(50, Ui.Get(() => app.Field<Slide>("Freq_slide").Value));
                Assert.Equal(10, Value(app, "BTShutdownTime"));
                // The first battery poll is awaited, because polls arrive later on the timer.
                Assert.True(Ui.Until(() => app.Field<NumericEdit>("UbattNum").Value > 0));

                // Unchecking the box runs the stop path at once on the UI thread.
                Ui.Run(() => app.Field<CheckBox>("checkBoxStartStopComm").Checked = false);
                Assert.Equal("START", Text(app, "checkBoxStartStopComm"));
                Assert.False(Ui.Get(() => app.Field<System.IO.Ports.SerialPort>("serialPort1").IsOpen));
                Assert.False(Ui.Get(() => app.Field<System.Windows.Forms.Timer>("timer1").Enabled));
                Assert.Empty(Ui.Messages);
                // Start sends R and then e, and stopping adds no logged command.
                Assert.Equal(new[] { "R", "e" }, Commands(device));
            }
        }

        [Fact]
        public void StartWithAPortThatDoesNotExistShowsTheErrorAndLeavesStartOff()
        {
            using (var app = new App())
            {
                // A path inside a missing directory makes the open fail. The single message
                // carries both the system error and "No response!", and the check box is set back
                // to unchecked.
                app.Connect("/tmp/no-such-dir/ttyCLS");
                Assert.Single(Ui.Messages);
                Assert.Contains("No such file or directory", Ui.Messages[0]);
                Assert.Contains("No response!", Ui.Messages[0]);
                Assert.False(Ui.Get(() => app.Field<CheckBox>("checkBoxStartStopComm").Checked));
                Assert.Equal("START", Text(app, "checkBoxStartStopComm"));
            }
        }

        [Fact]
        public void ReadWithNoConnectionShowsTheErrorAndStartStillConnects()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Click("GetUserValues");
                // Only the second message shown is checked. A connect afterwards must still work.
                Assert.Equal("Error while receiving data", Ui.Messages[1]);
                app.Connect(device.Port);
                Assert.Equal("STOP", Text(app, "checkBoxStartStopComm"));
            }
        }

        [Fact]
        public void PollsShowTheLiveValues()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                // the first reading counts once in the average of the last ten
                Assert.True(Ui.Until(() => app.Field<NumericEdit>("UbattNum").Value > 0));
                // The raw battery reading 806 gives 806 * 5 / 1023 ≈ 3.939 V. Times 3.2 that is ≈
                // 12.61 V, and the tank shows a tenth of it, ≈ 1.261.
                Assert.Equal(806 * 5.0 / 1023 * 3.2 / 10, Ui.Get(() => app.Field<Tank>("BatteryValueTank").Value), 6);
                // The 10th poll carries the runtime counter; the 11th battery poll fills the average.
                Assert.True(Ui.Until(() => app.Field<TextBox>("txt_Runtime").Text.Length > 0
                    && Math.Abs(app.Field<Tank>("BatteryValueTank").Value - 806 * 5.0 / 1023 * 3.2) < 0.001, 5000));
                Assert.Equal("0 D 0 H 0 M", Text(app, "txt_Runtime"));
                Assert.Equal(806 * 5.0 / 1023, Value(app, "UbattNum"), 6);
                Assert.Equal(806 * 5.0 / 1023 * 3.2, Value(app, "BatteryVoltage"), 6);
                for (int channel = 1; channel <= 4; channel++)
                {
                    Assert.Equal(40 * Volt, Ui.Get(() => Slider(app, channel).ValueVoltOUT), 6);
                    // The inputs are only held to a range of 0.09 to 0.91 V.
                    Assert.InRange(Ui.Get(() => Slider(app, channel).ValueVoltIN), 0.09, 0.91);
                    Assert.True(Led(app, "led" + channel));
                }
                Assert.Equal(0, Value(app, "EEPROM_ADDRESS"));
                Assert.Equal("Simulating with user values...", Text(app, "txtStatus"));
                Assert.Equal(Color.Lime, Ui.Get(() => app.Field<Button>("buttonLinkSignals").BackColor));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void WrittenSettingsAreHeldByTheDeviceAndDefaultsLoadBack()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                // Both edits are made in one UI step, before the settings are written.
                Ui.Run(() =>
                {
                    app.Field<NumericEdit>("Channel2_LimitHigh").Value = 0.88;
                    app.Field<NumericEdit>("Channel3_ScalePrcnt").Value = 90;
                });
                app.Click("btnFrontActiveSettings");
                Assert.Equal("Settings Writing OK", Text(app, "txtStatus"));
                Assert.True(Led(app, "FrontLed_settings_OK"));
                Assert.False(Led(app, "FrontLed_settings_FAULT"));
                // The slider takes the new limit at once, before any poll.
                Assert.Equal(0.88, Ui.Get(() => Slider(app, 2).ValueLimitHigh), 6);
                // The device now gives channel 2 its new limit high and scales channel 3 by 90 %.
                Assert.True(Ui.Until(() => Math.Abs(Slider(app, 2).ValueVoltOUT - 45 * Volt) < 1e-6
                    && Math.Abs(Slider(app, 3).ValueVoltOUT - 36 * Volt) < 1e-6, 3000));

                // This unwritten change is thrown away by GetUserValues, which reloads the 45
                // steps held by the device.
                Ui.Run(() => app.Field<NumericEdit>("Channel2_LimitHigh").Value = 0.6);
                app.Click("GetUserValues");
                Assert.Equal(45 * Volt, Value(app, "Channel2_LimitHigh"), 2);
                Assert.Equal(90, Value(app, "Channel3_ScalePrcnt"));

                Ui.Run(() => app.Field<TabControl>("tabControlEX1").SelectedIndex = 1);
                // YesNoAnswer is Yes here, so the defaults load: channel 2 goes back to 40 steps
                // and channel 3's scale to 100.
                app.Click("buttonReset");
                Assert.Equal(new[] { "Load default configuration?" }, Ui.Messages);
                Assert.Equal(40 * Volt, Value(app, "Channel2_LimitHigh"), 2);
                Assert.Equal(100, Value(app, "Channel3_ScalePrcnt"));
                // Start sends R and e, the write sends C and then e, and the reset sends B and
                // then e.
                Assert.Equal(new[] { "R", "e", "C", "e", "B", "e" }, Commands(device));
                Assert.True(Ui.Until(() => Math.Abs(Slider(app, 3).ValueVoltOUT - 40 * Volt) < 1e-6, 3000));
            }
        }

        [Fact]
        public void PlayRecordStopAndMixShowInTheStatusAndMoveTheRedFrame()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                app.Click("buttonMIX");
                AwaitMode(app, "Mixing Input with setpoint...", "buttonLinkSignals");
                app.Click("buttonPlay");
                AwaitMode(app, "Play Recorded Values...", "buttonPlay");
                app.Click("buttonRecord");
                AwaitMode(app, "Recording...", "buttonRecord");
                // While recording, the polls move the EEPROM address up to at least 8 within 3 s.
                Assert.True(Ui.Until(() => app.Field<NumericEdit>("EEPROM_ADDRESS").Value >= 8, 3000));

                // Stopping ends the recording: the "Recording finished" popup shows until timer2 closes it.
                string popup = null;
                // The hook keeps the first control's text of the modal popup. It returns true once
                // that text is read, so the harness drops the hook afterwards.
                Ui.OnDialog = form => (popup = form.Controls[0].Text) != null;
                app.Click("buttonStop");
                AwaitMode(app, "Simulating with user values...");
                Assert.Equal("Recording finished", popup);
                Assert.False(Ui.Get(() => app.Field<Form>("myPopUp").Visible));
                // After Stop the red frame stays at the record button.
                Assert.True(Ui.Get(() => FrameAround(app, "buttonRecord")));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void LinkButtonSwitchesBetweenMixAndLinkAndStopsAPlayFirst()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                var link = app.Field<Button>("buttonLinkSignals");
                app.Click("buttonMIX");
                AwaitMode(app, "Mixing Input with setpoint...");

                app.Click("buttonLinkSignals");
                for (int channel = 1; channel <= 4; channel++)
                {
                    // Linking marks all four channels as bridged, both in their labels and in the
                    // graph legends.
                    Assert.Equal("Bridged", Text(app, "lbl_Bridged_Chnl" + channel));
                    Assert.Equal("Bridged", Text(app, "legend_lam" + channel + "_bridged"));
                }
                AwaitMode(app, "Linking Input to output...", "buttonLinkSignals");
                Assert.Equal(Color.Red, Ui.Get(() => link.BackColor));
                Assert.StartsWith("Status: Device Disabled.", Ui.Get(() => app.Field<ToolTip>("toolTip1").GetToolTip(link)));
                // Linked: each output follows its input.
                Assert.Equal(Ui.Get(() => Slider(app, 2).ValueVoltIN), Ui.Get(() => Slider(app, 2).ValueVoltOUT));

                app.Click("buttonLinkSignals");
                Assert.Equal("Normal", Text(app, "lbl_Bridged_Chnl1"));
                AwaitMode(app, "Mixing Input with setpoint...");
                Assert.Equal(Color.Lime, Ui.Get(() => link.BackColor));
                // The tooltip carries the mix percentage, which here matches the 20 % correction
                // read at start.
                Assert.StartsWith("Status: Mix mode 20 %", Ui.Get(() => app.Field<ToolTip>("toolTip1").GetToolTip(link)));

                app.Click("buttonPlay");
                AwaitMode(app, "Play Recorded Values...");
                // Pressing link while a play is running returns to mix, not link.
                app.Click("buttonLinkSignals");
                AwaitMode(app, "Mixing Input with setpoint...", "buttonLinkSignals");
                app.Click("buttonPlayUserValue");
                AwaitMode(app, "Simulating with user values...");
                // Start sends R and e, then M for mix, Q for link and M to unlink. The link press
                // during the play sends S and then M, and buttonPlayUserValue sends U.
                Assert.Equal(new[] { "R", "e", "M", "Q", "M", "P", "S", "M", "U" }, Commands(device));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void AWrongHeaderReplyIsReportedAndNoPollingStarts()
        {
            using (var fake = new FakeDevice())
            using (var app = new App())
            {
                // The header begins with '?' where the accepted reply in the next test has '>'.
                fake.Replies['R'] = Bytes("?CLS1,SN 0002,Firmware 2.60");
                app.Connect(fake.Port);
                Assert.Equal(new[] { "error" }, Ui.Messages);
                Assert.False(Ui.Get(() => app.Field<System.IO.Ports.SerialPort>("serialPort1").IsOpen));
                // Waiting 300 ms shows that no other command follows, because FakeDevice.Commands
                // leaves out the D polls.
                Ui.Pump(300);
                Assert.Equal("R", fake.Commands);
            }
        }

        [Fact]
        public void RepliesWithAWrongChecksumLeaveTheWindowAsItWas()
        {
            using (var fake = new FakeDevice())
            using (var app = new App())
            {
                fake.Replies['R'] = Bytes(">CLS1,SN 0002,Firmware 2.60");
                // This sum is one off, so the settings are dropped and channel 1 does not show the
                // 45 steps (0.88 V).
                fake.Replies['e'] = Settings('>', 45, 1);
                // A good frame: outputs 10..13, inputs 20..23, battery 640, address 1500, user values, LEDs 1 and 3.
                fake.Replies['D'] = Frame(0, 10, 11, 12, 13, 20, 21, 22, 23, 0x80, 0x02, 0, 0, 0xDC, 0x05, 0x02, 0, 0x05);
                app.Connect(fake.Port);
                Assert.Equal(0.78, Value(app, "Channel1_LimitHigh"), 2);
                // The address bytes come low byte first: 0x05 * 256 + 0xDC = 1280 + 220 = 1500.
                Assert.True(Ui.Until(() => app.Field<NumericEdit>("EEPROM_ADDRESS").Value == 1500, 3000));

                // Frames whose sum is wrong are dropped.
                fake.Replies['D'] = Frame(1, 50, 50, 50, 50, 60, 60, 60, 60, 0, 3, 0, 0, 0xD0, 0x07, 0x10, 0, 0x0A);
                int polls = fake.Polls;
                // Three more polls are awaited, then every value must still come from the good
                // frame.
                Assert.True(Ui.Until(() => fake.Polls >= polls + 3, 3000));
                Assert.Equal(1500, Value(app, "EEPROM_ADDRESS"));
                Assert.Equal(21 * Volt, Ui.Get(() => Slider(app, 2).ValueVoltIN), 6);
                Assert.True(Led(app, "led1"));
                Assert.Equal("Simulating with user values...", Text(app, "txtStatus"));

                // A wrong header byte before the settings only warns; their sum alone decides.
                fake.Replies['e'] = Settings('?', 45, 0);
                app.Click("GetUserValues");
                Assert.Equal(new[] { "Error" }, Ui.Messages);
                Assert.Equal(45 * Volt, Value(app, "Channel1_LimitHigh"), 2);

                // A written block that the device refuses.
                fake.Replies['C'] = Bytes(">");
                fake.Replies['c'] = Bytes("*");
                app.Click("btnFrontActiveSettings");
                Assert.Equal("Settings Writing Failed", Text(app, "txtStatus"));
                Assert.True(Led(app, "FrontLed_settings_FAULT"));
                Assert.False(Led(app, "FrontLed_settings_OK"));
                // Written follows the Settings layout without a header, so byte 3 is channel 1's
                // limit high: the 45 that was read last.
                Assert.Equal(45, fake.Written[3]);
            }
        }

        static byte[] Bytes(string text)
        {
            // Each character becomes its low byte, which fits the ASCII texts used here.
            return text.Select(c => (byte)c).ToArray();
        }

        /// <summary>'!', the 17 frame bytes and their sum plus the given error.</summary>
        static byte[] Frame(int error, params int[] data)
        {
            // The byte cast wraps the sum. The good frame in the checksum test sums to 494 and so
            // ends in 238.
            return new[] { (byte)'!' }.Concat(data.Select(b => (byte)b)).Concat(new[] { (byte)(data.Sum() + error) }).ToArray();
        }

        /// <summary>The header byte, the stand-in's defaults with the given limit high for every channel, and their sum plus the error.</summary>
        static byte[] Settings(char header, int limitHigh, int error)
        {
            // Each channel takes 13 values at a 20-byte stride: bytes 0–12, 20–32, 40–52 and
            // 60–72. All other bytes are zero except 81 and 87.
            var block = new byte[100];
            for (int channel = 0; channel < 4; channel++)
            {
                new byte[] { 1, 1, 46, (byte)limitHigh, 28, 15, 20, 10, 5, 80, 3, 20, 100 }.CopyTo(block, 20 * channel);
            }
            block[81] = 50;
            block[87] = 10;
            // The reply is 102 bytes. With limit high 45 the values sum to 374 per channel, so 4 *
            // 374 + 50 + 10 = 1556, sent as 1556 mod 256 = 20 plus the error.
            return new[] { (byte)header }.Concat(block).Concat(new[] { (byte)(block.Sum(b => b) + error) }).ToArray();
        }
    }
}
