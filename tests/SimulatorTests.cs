/*
 * End-to-end tests drive the Lambda simulator app against a device through the app's private
 * controls. They tick the simulator checkboxes on the UI thread and drag slides to set volts. Then
 * they wait until the polled slider values and scope plots show those readings. Helpers reach the
 * private fields by reflection, first on the app and then on its simForm.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Lambda_Simulator.Simulator;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Tests
{
    public class SimulatorTests
    {
        /// <summary>
        /// Finds both private and public instance members, so the tests can read controls that the
        /// forms never expose.
        /// </summary>
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static T Sim<T>(App app, string name)
        {
            // Reads the field from the app's simForm, not from the app itself. A misspelled name
            // makes GetField return null, so the call throws.
            return (T)typeof(SimulatorForm).GetField(name, Members).GetValue(app.Field<SimulatorForm>("simForm"));
        }

        /// <summary>Drags the slide's pointer up from the bottom until it reads the volts.</summary>
        static void Drag(Slide slide, double volts)
        {
            int y = slide.Height;
            Ui.Mouse(slide, "Down", 10, y);
            // The drag starts at the bottom edge, so the pointer only moves upward. If the volts
            // are never hit, the loop stops at y 0 and the mouse is still released.
            while (Math.Round(slide.Value, 2) != volts && y > 0)
            {
                Ui.Mouse(slide, "Move", 10, --y);
            }
            Ui.Mouse(slide, "Up", 10, y);
        }

        static ctlSlider.ctlSlider Lambda(App app, int channel)
        {
            // Channels are numbered from 1, so channel 2 reads the field ctlSlider2.
            return app.Field<ctlSlider.ctlSlider>("ctlSlider" + channel);
        }

        /// <summary>The scope plot's newest sample (timer3 writes it at dataIndexer - 1).</summary>
        static double Scope(App app, string plot)
        {
            var data = (List<double>)typeof(WaveformPlot).GetProperty("Data", Members).GetValue(app.Field<WaveformPlot>(plot));
            int index = app.Field<int>("dataIndexer");
            // Adding Count before subtracting 1 keeps the index from going negative. With
            // dataIndexer 0 and 100 samples, it reads index 99, the end of the ring.
            return data[(index + data.Count - 1) % data.Count];
        }

        [Fact]
        public void SimulatedInputAndOutputReachTheDeviceAndComeBackInThePolls()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                Ui.Run(() =>
                {
                    // The simulator form is shown before its checkboxes and slides are used.
                    app.Field<CheckBox>("chkBox_ShowSimulator").Checked = true;
                    Sim<CheckBox>(app, "cb_CH1in").Checked = true;
                    Sim<CheckBox>(app, "cb_CH2uit").Checked = true;
                    Drag(Sim<Slide>(app, "slide1"), 0.80);
                    Drag(Sim<Slide>(app, "slide6"), 0.30);
                });
                Assert.True(Ui.Get(() => app.Field<SimulatorForm>("simForm").Visible));
                Assert.Equal("0.80", Ui.Get(() => Sim<NumericEdit>(app, "numericEdit1").Controls[0].Text));
                Assert.Equal("0.30", Ui.Get(() => Sim<NumericEdit>(app, "numericEdit3").Controls[0].Text));

                // 0.80 V and 0.30 V travel as bytes 41 and 15 (0.804 V and 0.294 V).
                Assert.True(Ui.Until(() => Math.Abs(Lambda(app, 1).ValueVoltIN - 0.804) < 0.001
                                           && Math.Abs(Lambda(app, 2).ValueVoltOUT - 0.294) < 0.001
                                           && Math.Abs(Scope(app, "scoopwavePlot1") - 0.804) < 0.001
                                           && Math.Abs(Scope(app, "scoopwavePlot4") - 0.294) < 0.001, 5000));
                Assert.Contains("command 'J'", device.Log);
                Assert.Empty(Ui.Messages);
                Ui.Run(() => app.Field<CheckBox>("chkBox_ShowSimulator").Checked = false);
            }
        }

        [Fact]
        public void HidingTheSimulatorGivesTheDeviceItsOwnValuesBack()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                Ui.Run(() =>
                {
                    app.Field<CheckBox>("chkBox_ShowSimulator").Checked = true;
                    Sim<CheckBox>(app, "cb_CH1in").Checked = true;
                });
                // The slide starts at 0.5 V: byte 26, 0.510 V, held on every poll.
                Assert.True(Ui.Until(() => Math.Abs(Lambda(app, 1).ValueVoltIN - 0.510) < 0.001, 5000));

                Ui.Run(() => app.Field<CheckBox>("chkBox_ShowSimulator").Checked = false);
                Assert.False(Ui.Get(() => app.Field<SimulatorForm>("simForm").Visible));
                // The device's own input 1 is a triangle wave: it moves on every poll.
                var seen = new HashSet<double>();
                // HashSet.Add returns false for a repeated value. So the condition holds only on a
                // poll that brings a new value, once at least four different values have been
                // seen. A frozen input never passes.
                Assert.True(Ui.Until(() => seen.Add(Lambda(app, 1).ValueVoltIN) && seen.Count > 3, 5000));
                Assert.True(Ui.Get(() => app.Field<Timer>("timer1").Enabled));
                Assert.Empty(Ui.Messages);
            }
        }
    }
}
