using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CLS1;
using TSMErrCodes;

namespace TORDEZA_CLS1
{
    /// <summary>
    /// Picks an Intel HEX firmware file and sends it to the CLS1 through a CLS1_Interface,
    /// showing progress and the outcome. Closing the dialog closes the device's port.
    /// </summary>
    public class frmFirmwareUpgrade : Form
    {
        private readonly CLS1_Interface device;
        private string fileName = "";

        private Button btnSelectFile;
        private Label lblFileName;
        private Button btnUpdate;
        private ProgressBar progressBar;
        private Label lblStatus;

        public frmFirmwareUpgrade(CLS1_Interface device)
        {
            this.device = device;
            InitializeComponent();
            lblStatus.Text = device.IsOpen ? "CLS1 on " + device.PortName + ": " + device.Header
                                           : "No CLS1 device found";
        }

        // The firmware file to send (set by the Select file button).
        public string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
                lblFileName.Text = Path.GetFileName(value);
            }
        }

        private void InitializeComponent()
        {
            this.btnSelectFile = new Button();
            this.lblFileName = new Label();
            this.btnUpdate = new Button();
            this.progressBar = new ProgressBar();
            this.lblStatus = new Label();
            this.SuspendLayout();
            // btnSelectFile
            this.btnSelectFile.Location = new System.Drawing.Point(12, 12);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(90, 25);
            this.btnSelectFile.Text = "Select file";
            this.btnSelectFile.Click += new EventHandler(this.btnSelectFile_Click);
            // lblFileName
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.Location = new System.Drawing.Point(110, 17);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(260, 20);
            this.lblFileName.Text = "(no file)";
            // btnUpdate
            this.btnUpdate.Location = new System.Drawing.Point(12, 45);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 25);
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // progressBar
            this.progressBar.Location = new System.Drawing.Point(110, 47);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(260, 20);
            // lblStatus
            this.lblStatus.Location = new System.Drawing.Point(12, 80);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(358, 40);
            // frmFirmwareUpgrade
            this.ClientSize = new System.Drawing.Size(384, 126);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirmwareUpgrade";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CLS1 firmware update";
            this.ResumeLayout(false);
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Firmware (*.hex)|*.hex|All files|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                }
            }
        }

        // The update runs on the UI thread; the buttons are off meanwhile.
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (fileName.Length == 0)
            {
                lblStatus.Text = "Select a firmware file first";
                return;
            }
            List<byte[]> records;
            try
            {
                records = IntelHexFile.Read(fileName);
            }
            catch (Exception ex) when (ex is FormatException || ex is IOException ||
                                       ex is UnauthorizedAccessException)
            {
                ShowOutcome(TsmResult.BadFile, ex.Message);
                return;
            }
            btnSelectFile.Enabled = false;
            btnUpdate.Enabled = false;
            progressBar.Value = 0;
            progressBar.Maximum = records.Count;
            lblStatus.Text = "Sending " + records.Count + " records...";
            lblStatus.Refresh();
            TsmResult result = device.SendFirmware(records, delegate (int sent)
            {
                progressBar.Value = sent;
                progressBar.Update();
            });
            ShowOutcome(result, "");
            btnSelectFile.Enabled = true;
            btnUpdate.Enabled = true;
        }

        private void ShowOutcome(TsmResult result, string detail)
        {
            string reason;
            switch (result)
            {
                case TsmResult.Ok:
                    lblStatus.Text = "Firmware update OK";
                    return;
                case TsmResult.NoDevice:
                    reason = "no device";
                    break;
                case TsmResult.NoAnswer:
                    reason = "no answer from the device";
                    break;
                case TsmResult.RecordRefused:
                    reason = device.FailedRecord > 0 ? "the device refused record " + device.FailedRecord
                                                     : "the device refused the update";
                    break;
                case TsmResult.BadFile:
                    reason = "not a HEX file (" + detail + ")";
                    break;
                default:
                    reason = "unexpected answer from the device";
                    break;
            }
            lblStatus.Text = "Firmware update failed: " + reason;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            device.Close();
            base.OnFormClosed(e);
        }
    }
}
