/*
 * Tests the settings controls. On the settings tab, dragging a slider pointer or the preset slide
 * changes the per-channel NumericEdits, and link all spreads each change to every channel. The
 * About box opens from a click on the logo. On the expert tab, Ctrl+click reveals the calibration
 * controls, which read and write calibration values on a Device, and the tab also covers
 * calculation, mode switching, scaling and mode boxes. Synthetic input comes from the helpers at
 * the end: mouse events go to one control, OnClick and OnKeyDown are invoked by reflection, and
 * xdotool moves the real mouse and keyboard where a genuine click is needed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCWUIControlsLib;
using Lambda_Simulator;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using Slider = ctlSlider.ctlSlider;

namespace Tests
{
    /// <summary>The lambda sliders, the designer parts and the expert tab.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// These are the suffixes of the per-channel edits named "Channel{n}_{kind}", in the same
        /// order as the typed values of the link-all test.
        /// </summary>
        static readonly string[] Kinds = { "Limit_Max", "LimitHigh", "Offset", "LimitLow", "TriggerLowLevel", "LowLevel",
            "LowLevelTime", "In_Filter", "Out_Filter", "CorrectionPrct", "ScalePrcnt" };
        /// <summary>
        /// These controls start hidden. Entries 5 to 9 are the five numeric calibration edits,
        /// taken below with Skip(5).Take(5).
        /// </summary>
        static readonly string[] Calibration = { "txtCh1", "txtCh2", "txtCh3", "txtCh4", "txtInput", "numCh1Calibration",
            "numCh2Calibration", "numCh3Calibration", "numCh4Calibration", "numCALinput", "checkBoxClearRuntime",
            "btnWriteCal", "btnGetCalibration", "UBatt_ForCalibration" };

        // ---- the lambda sliders (settings tab) ----

        [Fact]
        public void DraggingAPointerSetsOnlyItsChannelsEdit()
        {
            using (var app = new App())
            {
                Slider slider = app.Field<Slider>("ctlSlider2");
                Ui.Run(() =>
                {
                    // The left slide carries two pointers. The one at 0.78 moves LimitHigh and the
                    // one at 0.55 moves Offset, while the right slide's pointer at 0.90 moves
                    // Limit_Max.
                    Drag(Inner(slider, "axCWSlide_Left"), 0.78, 0.70);
                    Drag(Inner(slider, "axCWSlide_Left"), 0.55, 0.62);
                    Drag(Inner(slider, "axCWSlide_Right"), 0.90, 0.95);
                });
                Assert.Equal(0.70, Ui.Get(() => app.Field<NumericEdit>("Channel2_LimitHigh").Value), 2);
                Assert.Equal(0.62, Ui.Get(() => app.Field<NumericEdit>("Channel2_Offset").Value), 2);
                Assert.Equal(0.95, Ui.Get(() => app.Field<NumericEdit>("Channel2_Limit_Max").Value), 2);
                // Channel 1 keeps the starting values 0.78, 0.55 and 0.9, the same ones the
                // channel-2 pointers were picked up at.
                Assert.Equal(new[] { 0.78, 0.55, 0.9 }, Ui.Get(() => new[] { Edit(app, 1, "LimitHigh"), Edit(app, 1, "Offset"), Edit(app, 1, "Limit_Max") }));
            }
        }

        [Fact]
        public void WithLinkAllADraggedPointerSetsEveryChannel()
        {
            using (var app = new App())
            {
                Ui.Run(() =>
                {
                    // Link all is ticked before any drag. Each drag then uses a different
                    // channel's slider, and all four channels must end with the same three values.
                    Click(app.Field<CheckBox>("checkBoxLinkAll"));
                    Drag(Inner(app.Field<Slider>("ctlSlider4"), "axCWSlide_Left"), 0.55, 0.65);
                    Drag(Inner(app.Field<Slider>("ctlSlider1"), "axCWSlide_Right"), 0.90, 0.97);
                    Drag(Inner(app.Field<Slider>("ctlSlider3"), "axCWSlide_Left"), 0.78, 0.60);
                });
                for (int n = 1; n <= 4; n++)
                {
                    Slider slider = app.Field<Slider>("ctlSlider" + n);
                    Assert.Equal(new[] { 0.65, 0.97, 0.60 }, Ui.Get(() => new[] { Edit(app, n, "Offset"), Edit(app, n, "Limit_Max"), Edit(app, n, "LimitHigh") }).Select(v => Math.Round(v, 2)));
                    // Both the edits and each slider's own properties are compared, rounded to two
                    // places.
                    Assert.Equal(new[] { 0.65, 0.97, 0.60 }, Ui.Get(() => new[] { slider.ValueOffset, slider.ValueMaxVoltOUT, slider.ValueLimitHigh }).Select(v => Math.Round(v, 2)));
                }
            }
        }

        [Fact]
        public void PresetCellThreeSetsEveryLimitHighTo080()
        {
            using (var app = new App())
            {
                var cells = app.Field<AxCWSlide>("axCWSlideKatCells");
                // The preset pointer moves from position 1 to position 3.
                Ui.Run(() => Drag(cells, 1, 3));
                for (int n = 1; n <= 4; n++)
                {
                    Assert.Equal(0.80, Ui.Get(() => Edit(app, n, "LimitHigh")), 2);
                    Assert.Equal(0.80, Ui.Get(() => app.Field<Slider>("ctlSlider" + n).ValueLimitHigh), 2);
                }
            }
        }

        [Fact]
        public void GuideLineShowsWhileAPointerIsHeld()
        {
            using (var app = new App())
            {
                AxCWSlide slide = Inner(app.Field<Slider>("ctlSlider3"), "axCWSlide_Right");
                var line = app.Field<Control>("sliderGuideLine");
                // The pointer of the right slide standing at 0.9 is pressed at the column Width -
                // 6, the column the Drag helper also uses.
                int x = slide.Width - 6, y = PointerY(slide, 0.9);
                Assert.False(Ui.Get(() => line.Visible));
                Ui.Run(() => Ui.Mouse(slide, "Down", x, y));
                // While the pointer is held, the guide line is shown on the settings page,
                // tabPageEX1.
                Assert.True(Ui.Get(() => line.Visible && line.Parent == app.Field<TabPage>("tabPageEX1")));
                Ui.Run(() => Ui.Mouse(slide, "Move", x, y - 20));
                Assert.True(Ui.Get(() => line.Visible));
                Ui.Run(() => Ui.Mouse(slide, "Up", x, y - 20));
                Assert.False(Ui.Get(() => line.Visible));
            }
        }

        // ---- the designer parts ----

        [Fact]
        public void ClickingTheLogoOpensTheAboutBox()
        {
            using (var app = new App())
            {
                string title = null, version = null;
                Ui.OnDialog = form =>
                {
                    // Any other form is declined with false.
                    if (!(form is AboutBox1)) return false;
                    title = form.Text;
                    version = Ui.All<Label>(form).Select(l => l.Text).FirstOrDefault(t => t.StartsWith("Version "));
                    // The About box's only button closes it.
                    Ui.All<Button>(form).Single().PerformClick();
                    return true;
                };
                XClick(app.Field<PictureBox>("pictLogo"), null);
                // The real mouse click is delivered outside the test's own calls, so the handler's
                // result is waited for, up to 5 s.
                Assert.True(Ui.Until(() => title != null, 5000));
                Assert.Equal("About CLS Control Studio", title);
                Assert.Equal("Version 2.60.0.0", version);
                // The About box must also be gone within 2 s.
                Assert.True(Ui.Until(() => !Application.OpenForms.OfType<AboutBox1>().Any(), 2000));
            }
        }

        // ---- the expert tab ----

        [Fact]
        public void CtrlClickOnTheCalibrationGroupRevealsTheCalibrationControls()
        {
            using (var app = new App())
            {
                var group = app.Field<GroupBox>("groupBox17");
                int clicks = 0;
                Ui.Run(() =>
                {
                    app.Field<TabControl>("tabControlEX1").SelectedTab = app.Field<TabPage>("tabPageEX2");
                    group.Click += (s, e) => clicks++;
                });
                // Only Ctrl alone reveals: a plain click and Ctrl+Shift+click show nothing.
                XClick(group, null);
                XClick(group, "ctrl+shift");
                // The click counter shows both clicks arrived before the check that nothing was
                // revealed.
                Assert.True(Ui.Until(() => clicks == 2, 5000));
                Assert.False(Ui.Get(() => Calibration.Any(name => app.Field<Control>(name).Visible)));
                RevealCalibration(app);
                Assert.True(Ui.Get(() => Calibration.All(name => app.Field<Control>(name).Visible)));
            }
        }

        [Fact]
        public void ReadCalibrationShowsTheDevicesValues()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                RevealCalibration(app);
                // The shown calibration edits get the battery volts of each poll (the stand-in's 12.6 V).
                Assert.True(Ui.Until(() => Math.Abs(app.Field<NumericEdit>("UBatt_ForCalibration").Value - 12.6) < 0.05));
                string[] edits = Calibration.Skip(5).Take(5).ToArray();
                // The edits are set to 25 first, so reading zeros back proves the values came from
                // the device.
                Ui.Run(() => { foreach (string name in edits) Type(app.Field<NumericEdit>(name), "25"); });
                app.Click("btnGetCalibration");
                // The fresh stand-in holds 127 for each, which is a calibration of 0.
                Assert.Equal(new double[5], Ui.Get(() => edits.Select(name => app.Field<NumericEdit>(name).Value).ToArray()));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void WriteCalibrationSendsTheValuesAndClearsTheRuntimeOnce()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                RevealCalibration(app);
                string[] edits = Calibration.Skip(5).Take(5).ToArray();
                // The device stores each value plus 127: 3 → 130, -10 → 117, 0 → 127, 128 → 255
                // and -127 → 0, as the log lines below show.
                string[] typed = { "3", "-10", "0", "128", "-127" };
                Ui.Run(() =>
                {
                    for (int i = 0; i < edits.Length; i++) Type(app.Field<NumericEdit>(edits[i]), typed[i]);
                    Click(app.Field<CheckBox>("checkBoxClearRuntime"));
                });
                app.Click("btnWriteCal");
                // The first write unticks the box, so the second write does not clear the runtime
                // again.
                Assert.False(Ui.Get(() => app.Field<CheckBox>("checkBoxClearRuntime").Checked));
                app.Click("btnWriteCal");
                // The edits are overwritten with 1 so the read that follows proves the values came
                // back from the device.
                Ui.Run(() => { foreach (string name in edits) Type(app.Field<NumericEdit>(name), "1"); });
                app.Click("btnGetCalibration");
                Assert.Equal(new double[] { 3, -10, 0, 128, -127 }, Ui.Get(() => edits.Select(name => app.Field<NumericEdit>(name).Value).ToArray()));
                string[] log = device.Log.Split('\n').Where(line => line.Contains("calibration [")).ToArray();
                Assert.Equal(new[] { "cls1_device: calibration [130, 117, 127, 255, 0], runtime cleared",
                    "cls1_device: calibration [130, 117, 127, 255, 0]" }, log);
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void CalculateSetsEveryChannelAndTheSettingsTabSlidersFollow()
        {
            using (var app = new App())
            {
                var tabs = app.Field<TabControl>("tabControlEX1");
                Ui.Run(() =>
                {
                    tabs.SelectedTab = app.Field<TabPage>("tabPageEX2");
                    Type(app.Field<NumericEdit>("numVoltageFullThrottle"), "0.95");
                    Type(app.Field<NumericEdit>("numVoltage130kmh"), "0.70");
                    Type(app.Field<NumericEdit>("numVoltage90kmh"), "0.50");
                });
                app.Click("btnCalculate");
                for (int n = 1; n <= 4; n++)
                {
                    // Every channel gets Limit_Max 0.95, LimitHigh 0.88 and Offset 0.60 from the
                    // three typed voltages.
                    Assert.Equal(new[] { 0.95, 0.88, 0.60 }, Ui.Get(() => new[] { Edit(app, n, "Limit_Max"), Edit(app, n, "LimitHigh"), Edit(app, n, "Offset") }).Select(v => Math.Round(v, 2)));
                }
                // The settings tab is shown again before the sliders are compared with the
                // calculated values.
                Ui.Run(() => tabs.SelectedTab = app.Field<TabPage>("tabPageEX1"));
                for (int n = 1; n <= 4; n++)
                {
                    Slider slider = app.Field<Slider>("ctlSlider" + n);
                    Assert.Equal(new[] { 0.95, 0.88, 0.60 }, Ui.Get(() => new[] { slider.ValueMaxVoltOUT, slider.ValueLimitHigh, slider.ValueOffset }).Select(v => Math.Round(v, 2)));
                }
            }
        }

        [Fact]
        public void BasicAndExpertModeExcludeEachOther()
        {
            using (var app = new App())
            {
                CheckBox basic = app.Field<CheckBox>("cbBasicMode"), expert = app.Field<CheckBox>("cbExpertMode"), link = app.Field<CheckBox>("checkBoxLinkAll");
                TabPage expertTab = app.Field<TabPage>("tabPageEX2");
                Button update = app.Field<Button>("btn_update_basic");
                Ui.Run(() => Click(expert));
                Ui.Run(() => Click(basic));
                // In basic mode, the expert tab is disabled, link all is forced on and can't be
                // changed, and the update button shows.
                Assert.Equal(new[] { true, false, false, true, false, true }, Ui.Get(() => new[] { basic.Checked, expert.Checked, expertTab.Enabled, link.Checked, link.Enabled, update.Visible }));
                Ui.Run(() => Click(expert));
                // In expert mode these are reversed, except that link all stays ticked.
                Assert.Equal(new[] { false, true, true, true, true, false }, Ui.Get(() => new[] { basic.Checked, expert.Checked, expertTab.Enabled, link.Checked, link.Enabled, update.Visible }));
            }
        }

        [Fact]
        public void WithLinkAllAValueTypedIntoAnyChannelEditReachesTheOthers()
        {
            string[] typed = { "0.95", "0.66", "0.61", "0.25", "0.45", "0.35", "7", "120", "9", "40", "60" };
            using (var app = new App())
            {
                Ui.Run(() =>
                {
                    app.Field<TabControl>("tabControlEX1").SelectedTab = app.Field<TabPage>("tabPageEX2");
                    Click(app.Field<CheckBox>("checkBoxLinkAll"));
                });
                for (int k = 0; k < Kinds.Length; k++)
                {
                    // The source channel cycles 1, 2, 3, 4, 1 and so on. For example, k = 6 types
                    // 7 into Channel3_LowLevelTime.
                    int from = k % 4 + 1;
                    Ui.Run(() => Type(app.Field<NumericEdit>("Channel" + from + "_" + Kinds[k]), typed[k]));
                    // Parsing with the invariant culture reads "0.95" with a decimal point
                    // whatever the machine's culture.
                    double expected = double.Parse(typed[k], System.Globalization.CultureInfo.InvariantCulture);
                    Assert.Equal(new[] { expected, expected, expected, expected }, Ui.Get(() => Enumerable.Range(1, 4).Select(n => Math.Round(Edit(app, n, Kinds[k]), 2)).ToArray()));
                }
                // Without link all a typed value stays in its channel.
                Ui.Run(() =>
                {
                    Click(app.Field<CheckBox>("checkBoxLinkAll"));
                    Type(app.Field<NumericEdit>("Channel2_LowLevelTime"), "3");
                });
                // Channels 1, 3 and 4 keep the 7 spread to them at k = 6.
                Assert.Equal(new double[] { 7, 3, 7, 7 }, Ui.Get(() => Enumerable.Range(1, 4).Select(n => Edit(app, n, "LowLevelTime")).ToArray()));
            }
        }

        [Fact]
        public void ScalingSlideSetsChannelOnesScaleAndItsPercentText()
        {
            using (var app = new App())
            {
                var slide = app.Field<NationalInstruments.UI.WindowsForms.Slide>("slide1_ScalingOutput");
                Ui.Run(() =>
                {
                    // A click at the middle of the slide moves its value somewhere between 30 and
                    // 70.
                    Ui.Mouse(slide, "Down", slide.Width / 2, slide.Height / 2);
                    Ui.Mouse(slide, "Up", slide.Width / 2, slide.Height / 2);
                });
                double value = Ui.Get(() => slide.Value);
                Assert.InRange(value, 30, 70);
                Assert.Equal(value, Ui.Get(() => Edit(app, 1, "ScalePrcnt")));
                Assert.Equal(value + "%", Ui.Get(() => app.Field<TextBox>("txtValPrctScale").Text));
                // Channel 2's scale keeps its starting 100.
                Assert.Equal(100, Ui.Get(() => Edit(app, 2, "ScalePrcnt")));
            }
        }

        [Fact]
        public void ModeBoxSetsTheBridgedLabelAndTheScopeLegend()
        {
            using (var app = new App())
            {
                for (int n = 1; n <= 4; n++)
                {
                    var box = app.Field<ComboBox>("Channel" + n + "_Mode");
                    // Index 2 is Bridged. It sets both the channel's label and its scope legend.
                    Ui.Run(() => box.SelectedIndex = 2);
                    Assert.Equal("Bridged", Ui.Get(() => app.Field<Label>("lbl_Bridged_Chnl" + n).Text));
                    Assert.Equal("Bridged", Ui.Get(() => app.Field<Label>("legend_lam" + n + "_bridged").Text));
                }
            }
        }

        // ---- helpers ----

        static double Edit(App app, int channel, string kind)
        {
            return app.Field<NumericEdit>("Channel" + channel + "_" + kind).Value;
        }

        static AxCWSlide Inner(Slider slider, string name)
        {
            // Looks up the named child control of the custom slider.
            return (AxCWSlide)slider.Controls[name];
        }

        static int PointerY(AxCWSlide slide, double value)
        {
            // YFromValue is non-public and gives the pixel row at which a value's pointer stands.
            return (int)typeof(AxCWSlide).GetMethod("YFromValue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slide, new object[] { value });
        }

        /// <summary>Presses the pointer standing at value, drags it to target and lets go, as a user's drag does.</summary>
        static void Drag(AxCWSlide slide, double value, double target)
        {
            // All three mouse events use the same column, so only the row changes during the drag.
            int x = slide.Width - 6;
            Ui.Mouse(slide, "Down", x, PointerY(slide, value));
            Ui.Mouse(slide, "Move", x, PointerY(slide, target));
            Ui.Mouse(slide, "Up", x, PointerY(slide, target));
        }

        static void Click(Control control)
        {
            // Invokes the protected OnClick by reflection to raise Click without a mouse. On a
            // CheckBox this also toggles the tick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Types text into the edit's box and presses Enter.</summary>
        static void Type(NumericEdit edit, string text)
        {
            TextBox box = edit.Controls.OfType<TextBox>().Single();
            box.Text = text;
            // Enter goes through OnKeyDown so the edit commits the typed text as it does for a
            // user.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>Clicks the control's middle (a group: a free spot of it) with the real X mouse, holding the keys given.</summary>
        static void XClick(Control control, string keys)
        {
            Point at = Ui.Get(() =>
            {
                // For a group box, a spot is chosen at x = Width - 5, below row 15, and outside
                // every child's bounds, because a click over a child would reach the child instead
                // of the group.
                var free = Enumerable.Range(0, control.Height).Select(y => new Point(control.Width - 5, y))
                    .Where(p => p.Y > 15 && !control.Controls.Cast<Control>().Any(c => c.Bounds.Contains(p)));
                return control.PointToScreen(control is GroupBox ? free.First() : new Point(control.Width / 2, control.Height / 2));
            });
            XDo("mousemove " + at.X + " " + at.Y);
            if (keys != null)
            {
                // The keys go down and the test waits 100 ms before the click, so the modifiers
                // are already held when it arrives. Then it waits 200 ms before releasing them.
                XDo("keydown " + keys);
                Ui.Pump(100);
            }
            XDo("click 1");
            if (keys != null)
            {
                Ui.Pump(200);
                XDo("keyup " + keys);
            }
        }

        static void XDo(string arguments)
        {
            // xdotool is started directly rather than through the shell, and the test waits for it
            // to exit so each step is complete before the next begins.
            using (Process process = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
            }
        }

        /// <summary>Ctrl+click on the calibration group of the expert tab, as a user reveals the calibration controls.</summary>
        static void RevealCalibration(App app)
        {
            Ui.Run(() => app.Field<TabControl>("tabControlEX1").SelectedTab = app.Field<TabPage>("tabPageEX2"));
            // The click is made with Ctrl held, and the test waits up to 5 s for btnWriteCal to
            // become visible.
            XClick(app.Field<GroupBox>("groupBox17"), "ctrl");
            Assert.True(Ui.Until(() => app.Field<Button>("btnWriteCal").Visible, 5000));
        }
    }
}
