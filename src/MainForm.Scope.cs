/*
 * Runs the scope panel of the main form. While timer1 is enabled, the timer3 tick reads the in and
 * out voltages of four slider controls into eight data arrays, which share one wrapping index, and
 * appends each value to its plot. Checkboxes show or hide single plots, and the link checkbox
 * changes timer1's interval. Cursor drawing keeps three cursors inside fixed ranges and copies
 * their positions into channel-1 controls. Hiding the simulator window sends a command over the
 * serial port with timer1 paused, and mode changes rewrite the bridged labels and legends.
 */
#define LESS_LABELS

using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using CLS1.Lib1473;
using InTheHand.Net.Sockets;
using CLS1;
using TSMErrCodes;


namespace Lambda_Simulator
{
#pragma warning disable 1591

    public partial class MainForm
                : System.Windows.Forms.Form
    {
        #region scope

        /// <summary>
        /// Each cursor is clamped on its own range: offset to 0.4–0.9, high limit to 0.5–0.9, max
        /// limit to 0.5–1. Nothing here orders one cursor against another. For example, dragging
        /// the max cursor to 1.2 leaves it at 1.
        /// </summary>
        private void SCOOP_BeforeDrawCursor(object sender, NationalInstruments.UI.BeforeDrawXYCursorEventArgs e)
        {
            #region cursor position limits
            if (CursorOffset.YPosition < 0.4) { CursorOffset.YPosition = 0.4; }
            if (CursorOffset.YPosition > 0.9) { CursorOffset.YPosition = 0.9; }


            if (CursorLimitHigh.YPosition < 0.5) { CursorLimitHigh.YPosition = 0.5; }
            if (CursorLimitHigh.YPosition > 0.9) { CursorLimitHigh.YPosition = 0.9; }


            if (CursorLimitMax.YPosition < 0.5) { CursorLimitMax.YPosition = 0.5; }
            if (CursorLimitMax.YPosition > 1) { CursorLimitMax.YPosition = 1; }

            // The copy runs after clamping, so the channel-1 controls only receive values inside
            // the ranges above.
            Channel1_Limit_Max.Value = CursorLimitMax.YPosition;
            Channel1_LimitHigh.Value = CursorLimitHigh.YPosition;
            Channel1_Offset.Value = CursorOffset.YPosition;

            #endregion
        }

        /// <summary>
        /// Checked sets timer1 to a 50 ms interval and unchecked sets it to 100 ms. The button
        /// image follows the state.
        /// </summary>
        private void checkBoxScope_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBoxScope.Checked)
            {
                checkBoxScope.BackgroundImage = Properties.Resources.btn_link_checked ;
                timer1.Interval = 50;

            }
            else
            {
                checkBoxScope.BackgroundImage = Properties.Resources.btn_link;
                timer1.Interval = 100;
            }
        }




        /// <summary>
        /// Sampling depends on timer1 being enabled, so it stops while the simulator handler has
        /// timer1 disabled for a serial write.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            #region update scope

            if (timer1.Enabled)
            {
                // Only ctlSlider1's two values are tested for null. Once both are present, all
                // four sliders are read.
                if ((ctlSlider1.ValueVoltIN != null) && (ctlSlider1.ValueVoltOUT != null))
                {

                // Odd-numbered arrays and plots take a slider's IN voltage, and even-numbered ones
                // take its OUT voltage, in pairs from slider 1 to slider 4. Every array is written
                // at the same index.
                data1[dataIndexer] = ctlSlider1.ValueVoltIN;
                scoopwavePlot1.PlotYAppend(data1[dataIndexer]);
                data2[dataIndexer] = ctlSlider1.ValueVoltOUT;
                scoopwavePlot2.PlotYAppend(data2[dataIndexer]);

                data3[dataIndexer] = ctlSlider2.ValueVoltIN;
                scoopwavePlot3.PlotYAppend(data3[dataIndexer]);
                data4[dataIndexer] = ctlSlider2.ValueVoltOUT;
                scoopwavePlot4.PlotYAppend(data4[dataIndexer]);

                data5[dataIndexer] = ctlSlider3.ValueVoltIN;
                scoopwavePlot5.PlotYAppend(data5[dataIndexer]);
                data6[dataIndexer] = ctlSlider3.ValueVoltOUT;
                scoopwavePlot6.PlotYAppend(data6[dataIndexer]);

                data7[dataIndexer] = ctlSlider4.ValueVoltIN;
                scoopwavePlot7.PlotYAppend(data7[dataIndexer]);
                data8[dataIndexer] = ctlSlider4.ValueVoltOUT;
                scoopwavePlot8.PlotYAppend(data8[dataIndexer]);


                // The index is incremented first and then compared, so it runs from 0 to MAXDATA−1
                // and the arrays are overwritten as ring buffers. If MAXDATA were 100, slot 99
                // would be written and the index would then return to 0.
                if (++dataIndexer == MAXDATA)
                {
                    dataIndexer = 0;
                }
                }  
            }

            #endregion
        }

        /// <summary>
        /// Shows the max-limit cursor position using default number formatting.
        /// </summary>
        private void SCOOP_CursorChanged(object sender, EventArgs e)
        {
            textBox3.Text = CursorLimitMax.YPosition.ToString();
        }


        #endregion

        #region scope channels

        /// <summary>
        /// The channel checkboxes only change visibility. The tick handler keeps appending points
        /// to hidden plots.
        /// </summary>
        private void chkBox_Osc_Ch1_in_CheckedChanged(object sender, EventArgs e)
        {
            scoopwavePlot1.Visible = chkBox_Osc_Ch1_in.Checked;
        }

        private void chkBox_Osc_Ch1_out_CheckedChanged(object sender, EventArgs e)
        {
            scoopwavePlot2.Visible = chkBox_Osc_Ch1_out.Checked;
        }

        private void chkBox_Osc_Ch2_in_CheckedChanged(object sender, EventArgs e)
        {
            scoopwavePlot3.Visible = chkBox_Osc_Ch2_in.Checked;
        }

        private void chkBox_Osc_Ch2_out_CheckedChanged(object sender, EventArgs e)
        {
            scoopwavePlot4.Visible = chkBox_Osc_Ch2_out.Checked; 
        }

        private void chkBox_Osc_Ch3_in_CheckedChanged(object sender, EventArgs e)
        {
            scoopwavePlot5.Visible = chkBox_Osc_Ch3_in.Checked;
        }


        private void chkBox_Osc_Ch3_out_CheckedChanged(object sender, EventArgs e)
        {
            scoopwavePlot6.Visible = chkBox_Osc_Ch3_out.Checked; 
        }

        private void chkBox_Osc_Ch4_in_CheckedChanged(object sender, EventArgs e)
        {
            scoopwavePlot7.Visible = chkBox_Osc_Ch4_in.Checked;
        }

        private void chkBox_Osc_Ch4_out_CheckedChanged(object sender, EventArgs e)
        {
            scoopwavePlot8.Visible = chkBox_Osc_Ch4_out.Checked;
        }
        #endregion
        #region bridge component


        private void lbl_scaleToOutput2_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void chkBox_ShowSimulator_CheckedChanged(object sender, EventArgs e)
        {
            byte[] zeros = new byte[10];
            try
            {


                // Before the simulator form is shown, all eight of its channel checkboxes are
                // cleared.
                if (chkBox_ShowSimulator.Checked)
                {
                    simForm.cb_CH1in.Checked = false;
                    simForm.cb_CH2in.Checked = false;
                    simForm.cb_CH3in.Checked = false;
                    simForm.cb_CH4in.Checked = false;
                    
                    simForm.cb_CH1uit.Checked = false;
                    simForm.cb_CH2uit.Checked = false;
                    simForm.cb_CH3uit.Checked = false;
                    simForm.cb_CH4uit.Checked = false;
                    simForm.Show();
                }
                else
                {
                    simForm.Hide();

                    if (serialPort1.IsOpen)
                    {
                        // Disabling timer1 stops the scope sampling. The two sleeps hold the UI
                        // thread for at least 120 ms around the "J" write.
                        timer1.Enabled = false;
                        Thread.Sleep(100);
                        serialPort1.Write("J");
                        Thread.Sleep(20);

                        // Nine zero bytes follow "J", written one at a time. The tenth byte of zeros
                        // is never sent.
                        for (int i = 0; i != 9; i++)
                        {
                            zeros[i] = 0;
                            serialPort1.Write(zeros, i, 1);
                        }

                        // Timer1 is turned back on only after the last of the nine bytes has been
                        // written.
                        timer1.Enabled = true;


                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a serial write failure, is shown to the user instead of
                // being propagated. Polling goes on.
                MessageBox.Show(ex.ToString());
                // Timer1 is enabled here even when the exception came from the show branch, where
                // it had never been disabled.
                timer1.Enabled = true;
            }
        }

        #region update legends
        /// <summary>
        /// Mode text longer than three characters loses its first three, so "ABCDEF" becomes "DEF".
        /// Text of three characters or fewer is shown unchanged. The same result goes to both the
        /// bridged label and the legend.
        /// </summary>
        private void Channel1_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder str = new StringBuilder();
            str.Append(Channel1_Mode.Text);
            if (str.Length > 3)
            {
                str.Remove(0, 3);
            }
            lbl_Bridged_Chnl1.Text = str.ToString();
            legend_lam1_bridged.Text = str.ToString();
        }
        /// <summary>
        /// Same trimming rule as channel 1, applied to channel 2's label and legend.
        /// </summary>
        private void Channel2_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder str = new StringBuilder();
            str.Append(Channel2_Mode.Text);
            if (str.Length > 3)
            {
                str.Remove(0, 3);
            }
            lbl_Bridged_Chnl2.Text = str.ToString();
            legend_lam2_bridged.Text = str.ToString();
        }

        /// <summary>
        /// Same trimming rule, applied to channel 3.
        /// </summary>
        private void Channel3_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder str = new StringBuilder();
            str.Append(Channel3_Mode.Text);
            if (str.Length > 3)
            {
                str.Remove(0, 3);
            }

            lbl_Bridged_Chnl3.Text = str.ToString();

            legend_lam3_bridged.Text = str.ToString();
        }

        /// <summary>
        /// Same trimming rule, applied to channel 4.
        /// </summary>
        private void Channel4_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder str = new StringBuilder();
            str.Append(Channel4_Mode.Text);
            if (str.Length > 3)
            {
                str.Remove(0, 3);
            }
            lbl_Bridged_Chnl4.Text = str.ToString();

            legend_lam4_bridged.Text = str.ToString();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose and only when the container
            // exists. The base call always runs last.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591
