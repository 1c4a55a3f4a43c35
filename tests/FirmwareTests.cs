/*
 * Tests the firmware update dialog on the main window's second tab. Each test writes an Intel HEX
 * text to a new temporary folder and arms a Dialog before the dialog opens. The Dialog then acts
 * as the user: it picks the file through the file dialog and presses Update. The results are read
 * from the dialog's status label and from the device log: a good file is accepted, and a checksum
 * error is refused at its record. An old firmware reported at START opens the dialog without any
 * click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class FirmwareTests
    {
        // Two data records and the end-of-file record; the checksums make each record sum to 0.
        const string GoodHex = ":0400000012345678E8\n:02000400ABCD82\n:00000001FF\n";
        // The second record's checksum is off by one.
        const string BadHex = ":0400000012345678E8\n:02000400ABCD83\n:00000001FF\n";

        static string WriteHex(string text)
        {
            // A unique folder per call lets every file keep the name firmware.hex without
            // clashing.
            string dir = Path.Combine(Path.GetTempPath(), "cls1-fw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "firmware.hex");
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Answers the firmware dialog as a user: notes its status, picks the file (if any) through
        /// Select file and the file dialog, presses Update, notes the status and closes the dialog.
        /// </summary>
        sealed class Dialog
        {
            /// <summary>
            /// These fields are set on the UI thread by the hook and read by the test after the
            /// button's Click has returned.
            /// </summary>
            public string Title, Opened, Outcome;

            public Dialog(string file = null)
            {
                Ui.OnDialog = form =>
                {
                    // Returning false for any other form leaves the hook set until the firmware
                    // dialog appears.
                    if (form.Name != "frmFirmwareUpgrade") return false;
                    Label status = Ui.All<Label>(form).Single(l => l.Name == "lblStatus");
                    Title = form.Text;
                    Opened = status.Text;
                    // Later, out of this timer tick, so that the file dialog gets answered too.
                    form.BeginInvoke((Action)(() =>
                    {
                        if (file != null)
                        {
                            // The queued name is typed in by the harness when the file dialog
                            // opened by Select file shows up.
                            Ui.FileAnswers.Enqueue(file);
                            Ui.All<Button>(form).Single(b => b.Text == "Select file").PerformClick();
                            Ui.All<Button>(form).Single(b => b.Text == "Update").PerformClick();
                            // Update's click has returned by this point, so the label shows the
                            // final result.
                            Outcome = status.Text;
                        }
                        // Closing ends the modal dialog, which lets the firmware button's Click
                        // return to the test.
                        form.Close();
                    }));
                    return true;
                };
            }
        }

        [Fact]
        public void FirmwareButtonSendsTheChosenFileAndTheDeviceConfirmsIt()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device.Port);
                var dialog = new Dialog(WriteHex(GoodHex));
                Ui.Run(() => app.Field<TabControl>("tabControlEX1").SelectedIndex = 1);
                app.Click("btnFirmwareUpdate");
                Assert.Equal("CLS1 on " + device.Port + ": CLS1,SN 0001,Firmware 2.60", dialog.Opened);
                Assert.Equal("Firmware update OK", dialog.Outcome);
                Assert.Contains("firmware update accepted: 3 records, 6 data bytes", device.Log);
                // After the update the connection is left stopped.
                Assert.Equal("START", Ui.Get(() => app.Field<CheckBox>("checkBoxStartStopComm").Text));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void ARecordTheDeviceRefusesShowsTheFailure()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                // Only the port box is filled. START is not pressed, and the dialog works from the
                // port text alone.
                Ui.Run(() => app.Field<ComboBox>("comboBox1").Text = device.Port);
                var dialog = new Dialog(WriteHex(BadHex));
                Ui.Run(() => app.Field<TabControl>("tabControlEX1").SelectedIndex = 1);
                app.Click("btnFirmwareUpdate");
                Assert.Equal("Firmware update failed: the device refused record 2", dialog.Outcome);
                Assert.Contains("firmware update refused after 1 records", device.Log);
            }
        }

        [Fact]
        public void StartWithAnOldFirmwareOpensTheUpdate()
        {
            using (var device = new Device("--firmware 2.50"))
            using (var app = new App())
            {
                // The hook is armed before connecting, because the old-firmware check opens the
                // dialog during START itself.
                var dialog = new Dialog();
                app.Connect(device.Port);
                Assert.Contains("CLS has an old firmware (2.50)", Ui.Messages.Single());
                Assert.Equal(1, Ui.Get(() => app.Field<TabControl>("tabControlEX1").SelectedIndex));
                Assert.Equal("CLS1 firmware update", dialog.Title);
                Assert.EndsWith("CLS1,SN 0001,Firmware 2.50", dialog.Opened);
                // The poll timer does not run after the old-firmware path.
                Assert.False(Ui.Get(() => app.Field<Timer>("timer1").Enabled));
            }
        }
    }
}
