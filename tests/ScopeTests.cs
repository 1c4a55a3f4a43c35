/*
 * Tests the scope tab while connected to a Device. Polling appends one sample per tick to eight
 * plots, an input and an output for each of four channels, and dataIndexer counts them. The tests
 * also cover the poll rate under fast update, the three channel-1 limit cursors dragged with the
 * mouse, and the CSV log of raw poll frames. The window's state is read through Ui.Get and changed
 * through Ui.Run, and each test ends with no message shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Tests
{
    /// <summary>The scope tab while connected: live plots, fast update, limit cursors and the CSV log.</summary>
    public class ScopeTests
    {
        /// <summary>
        /// Each run gets its own temp folder for the CSV logs.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cls1-scope-" + Guid.NewGuid().ToString("N"))).FullName;

        static App ConnectedOnScopeTab(Device device)
        {
            var app = new App();
            app.Connect(device.Port);
            // Index 3 is the fourth page, tabPageEX4. The caller owns the returned app and
            // disposes it.
            Ui.Run(() => app.Field<TabControl>("tabControlEX1").SelectedIndex = 3);
            return app;
        }

        static double[] Written(App app, int plot)
        {
            // timer3 may sample once before the first poll has come in: that sample is 0
            return Ui.Get(() => RecordingTests.Points(app.Field<WaveformPlot>("scoopwavePlot" + plot)).Take(app.Field<int>("dataIndexer")).SkipWhile(v => v == 0).ToArray());
        }

        [Fact]
        public void PollingPlotsInputAndOutputVoltsAndEachBoxHidesItsPlot()
        {
            using (var device = new Device())
            using (var app = ConnectedOnScopeTab(device))
            {
                // At least ten samples are collected before any comparison.
                Assert.True(Ui.Until(() => app.Field<int>("dataIndexer") >= 10));
                // each tick appends one sample to each plot
                Assert.True(Ui.Get(() => Enumerable.Range(1, 8).All(p => RecordingTests.Points(app.Field<WaveformPlot>("scoopwavePlot" + p)).Length == app.Field<int>("dataIndexer"))));
                for (int channel = 0; channel < 4; channel++)
                {
                    // inputs: the stand-in's triangle between 0.1 and 0.9 V; outputs: limit high, 0.78 V
                    double[] input = Written(app, 2 * channel + 1), output = Written(app, 2 * channel + 2);
                    Assert.All(input, v => Assert.InRange(v, 0.09, 0.91));
                    Assert.True(input.Distinct().Count() > 3 && output.Length >= 8);
                    // 40 × 5 / 255 ≈ 0.784 V on every output sample.
                    Assert.All(output, v => Assert.Equal(40 * 5.0 / 255, v, 9));
                }

                string[] boxes = { "Ch1_in", "Ch1_out", "Ch2_in", "Ch2_out", "Ch3_in", "Ch3_out", "Ch4_in", "Ch4_out" };
                for (int n = 0; n < 8; n++)
                {
                    var box = app.Field<CheckBox>("chkBox_Osc_" + boxes[n]);
                    Ui.Run(() => box.Checked = false);
                    // Box n controls plot n + 1. Unticking it hides that plot alone.
                    Assert.Equal(Enumerable.Range(0, 8).Select(p => p != n), Ui.Get(() => Enumerable.Range(1, 8).Select(p => app.Field<WaveformPlot>("scoopwavePlot" + p).Visible).ToArray()));
                    Ui.Run(() => box.Checked = true);
                    Assert.True(Ui.Get(() => app.Field<WaveformPlot>("scoopwavePlot" + (n + 1)).Visible));
                }
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void FastUpdatePollsEvery50MsAndBackAt100Ms()
        {
            using (var device = new Device())
            using (var app = ConnectedOnScopeTab(device))
            {
                var box = app.Field<CheckBox>("checkBoxScope");
                var timer = app.Field<System.Windows.Forms.Timer>("timer1");
                Image unlinked = Ui.Get(() => box.BackgroundImage);
                // The baseline is counted at the normal 100 ms interval.
                int slow = Polls(app, 1000);
                Ui.Run(() => box.Checked = true);
                Assert.Equal(50, Ui.Get(() => timer.Interval));
                Image linked = Ui.Get(() => box.BackgroundImage);
                Assert.NotSame(unlinked, linked);
                int fast = Polls(app, 1000);
                Ui.Run(() => box.Checked = false);
                Assert.Equal(100, Ui.Get(() => timer.Interval));
                Assert.NotSame(linked, Ui.Get(() => box.BackgroundImage));
                // At 50 ms there should be about twice as many polls. Requiring more than 1.5
                // times leaves room for timer jitter; for example, 10 slow polls need at least 16
                // fast ones.
                Assert.True(fast > slow * 3 / 2, "polls a second: " + slow + " then " + fast);
                Assert.Empty(Ui.Messages);
            }
        }

        /// <summary>Counts the polls (the TX/RX led toggles on each) during the given time.</summary>
        static int Polls(App app, int milliseconds)
        {
            var led = app.Field<Led>("TX_RX_LED");
            bool last = Ui.Get(() => led.Value);
            int count = 0;
            var watch = System.Diagnostics.Stopwatch.StartNew();
            Ui.Until(() =>
            {
                // A change counts only when the LED is seen in a different state from the last
                // look, so two toggles between looks count as none and the result is a lower
                // bound.
                if (led.Value != last) { last = led.Value; count++; }
                return watch.ElapsedMilliseconds > milliseconds;
            });
            return count;
        }

        [Fact]
        public void DraggingTheCursorsSetsChannel1LimitsWithinTheirBands()
        {
            using (var device = new Device())
            using (var app = ConnectedOnScopeTab(device))
            {
                // Targets outside a cursor's band are stopped at the band's edge. Limit_Max
                // dragged to 1.2 V stays at 1.0 and textBox3 shows "1".
                Drag(app, "CursorLimitMax", 1.2);
                Assert.Equal(1.0, Ui.Get(() => app.Field<NumericEdit>("Channel1_Limit_Max").Value), 9);
                Assert.Equal("1", Ui.Get(() => app.Field<TextBox>("textBox3").Text));
                Drag(app, "CursorLimitHigh", 0.3);
                // LimitHigh dragged to 0.3 stays at 0.5, and Offset dragged to 0.95 stays at 0.9.
                Assert.Equal(0.5, Ui.Get(() => app.Field<NumericEdit>("Channel1_LimitHigh").Value), 9);
                Drag(app, "CursorOffset", 0.95);
                Assert.Equal(0.9, Ui.Get(() => app.Field<NumericEdit>("Channel1_Offset").Value), 9);
                Drag(app, "CursorOffset", 0.7);
                // Inside the bands the value follows the mouse to within two decimals.
                Assert.Equal(0.7, Ui.Get(() => app.Field<NumericEdit>("Channel1_Offset").Value), 2);
                Drag(app, "CursorLimitMax", 0.8);
                Assert.Equal(0.8, Ui.Get(() => app.Field<NumericEdit>("Channel1_Limit_Max").Value), 2);
                Assert.Equal(0.8, double.Parse(Ui.Get(() => app.Field<TextBox>("textBox3").Text)), 2);
                // The later drags left LimitHigh and Offset where they were.
                Assert.Equal(new[] { 0.5, 0.7 }, Ui.Get(() => new[] { app.Field<NumericEdit>("Channel1_LimitHigh").Value, app.Field<NumericEdit>("Channel1_Offset").Value }));
                Assert.Empty(Ui.Messages);
            }
        }

        /// <summary>Drags a scope cursor with the mouse from its line to the row of the given volts.</summary>
        static void Drag(App app, string cursor, double volts)
        {
            var graph = app.Field<WaveformGraph>("SCOOP");
            // ValueToY is non-public and returns a float pixel row, which y rounds to the nearest
            // int.
            MethodInfo row = typeof(WaveformGraph).GetMethod("ValueToY", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<double, int> y = v => (int)Math.Round((float)row.Invoke(graph, new object[] { v }));
            // Painting first brings the graph's layout up to date before volts are mapped to rows.
            Ui.Run(() => graph.Update());
            int from = Ui.Get(() => y(app.Field<XYCursor>(cursor).YPosition)), to = Ui.Get(() => y(volts));
            // The press starts on the cursor's current row, at the fixed column x = 300.
            Ui.Run(() => Ui.Mouse(graph, "Down", 300, from));
            Ui.Run(() => Ui.Mouse(graph, "Move", 300, to));
            // The graph repaints after the move and before the release.
            Ui.Run(() => graph.Update());
            Ui.Run(() => Ui.Mouse(graph, "Up", 300, to));
        }

        [Fact]
        public void RecordToCsvAppendsEveryPollFrameUntilUntickedOrTheWindowCloses()
        {
            string ticked = Path.Combine(Dir, "ticked"), recorded = Path.Combine(Dir, "recorded.csv");
            using (var device = new Device())
            {
                var app = ConnectedOnScopeTab(device);
                try
                {
                    var box = app.Field<CheckBox>("chkBoxRecordCSV");
                    // The program adds ".csv" to the answered name, which is why the file is read
                    // as ticked + ".csv".
                    Ui.FileAnswers.Enqueue(ticked);
                    Ui.Run(() => box.Checked = true);
                    Ui.Pump(1000);
                    Ui.Run(() => box.Checked = false);
                    long length = new FileInfo(ticked + ".csv").Length;
                    Ui.Pump(300);
                    // The length is unchanged 300 ms after unticking, which shows writing stopped.
                    Assert.Equal(length, new FileInfo(ticked + ".csv").Length);
                    Frames(ticked + ".csv");

                    string offered = null;
                    Ui.OnDialog = form =>
                    {
                        var name = Ui.All<ComboBox>(form).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        offered = name.Text;
                        name.Text = recorded;
                        Ui.All<Button>(form).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    };
                    app.Click("buttonRecord");
                    Assert.True(Ui.Get(() => box.Checked));
                    // Record on the scope tab ticks the box itself and proposes a name ending in
                    // the day, month and year as plain numbers with no zero padding.
                    Assert.Contains("CLS_Recording_" + DateTime.Now.Day + "_" + DateTime.Now.Month + "_" + DateTime.Now.Year, offered);
                    Ui.Pump(1000);
                    // Logging to CSV from the scope tab never sends 'L' to the device.
                    Assert.DoesNotContain("'L'", device.Log);
                    Assert.Empty(Ui.Messages);
                }
                finally
                {
                    // Disposing in finally closes the window even when an assertion fails. The log
                    // is checked only after the close, so it holds everything written up to then.
                    app.Dispose();
                }
                Frames(recorded);
            }
        }

        /// <summary>The log holds the 18-byte poll frames as they came, each with its right sum.</summary>
        static void Frames(string file)
        {
            byte[] log = File.ReadAllBytes(file);
            // The file holds whole 18-byte frames only. About one second of polling allows 5 to 15
            // of them.
            Assert.Equal(0, log.Length % 18);
            Assert.InRange(log.Length / 18, 5, 15);
            for (int at = 0; at < log.Length; at += 18)
            {
                // Byte 17 of each frame is the low byte of the sum of its first 17 bytes.
                Assert.Equal((byte)log.Skip(at).Take(17).Sum(b => b), log[at + 17]);
                Assert.Equal(40, log[at]);
                // Byte 0 is always 40, and byte 4 stays between 5 and 46.
                Assert.InRange(log[at + 4], 5, 46);
            }
        }
    }
}
