/*
 * Checks the Bluetooth search button on the main window. With no Bluetooth radio, the search's
 * error text ends up in the port box and START is pressed, which gives exactly one message and
 * leaves the window open. With a connection already open, the button asks before closing it.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class BluetoothTests
    {
        [Fact]
        public void SearchWithoutARadioTriesTheErrorTextAsPortAndStopsWithAMessage()
        {
            using (var app = new App())
            {
                app.Click("BtnSearchCLS");
                // Under mono the Bluetooth client can't load the Windows socket library: the search
                // returns that message and the button puts it in the port box and presses START.
                Assert.StartsWith("ws2_32.dll", Ui.Get(() => app.Field<ComboBox>("comboBox1").Text));
                Assert.Single(Ui.Messages);
                Assert.Equal("", Ui.Get(() => app.Field<TextBox>("txtCLSModule").Text));
                Assert.True(Ui.Get(() => app.Form.Visible));
            }
        }

        [Fact]
        public void SearchWithAConnectionOpenAsksFirstAndNoKeepsIt()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                // The close question is answered No, so the open port, the running poll timer and
                // the STOP caption must all stay as they were.
                Ui.YesNoAnswer = DialogResult.No;
                app.Click("BtnSearchCLS");
                Assert.Equal(new[] { "Close current connection" }, Ui.Messages);
                Assert.Equal(device.Port, Ui.Get(() => app.Field<ComboBox>("comboBox1").Text));
                Assert.True(Ui.Get(() => app.Field<SerialPort>("serialPort1").IsOpen && app.Field<Timer>("timer1").Enabled));
                Assert.Equal("STOP", Ui.Get(() => app.Field<CheckBox>("checkBoxStartStopComm").Text));
            }
        }
    }
}
