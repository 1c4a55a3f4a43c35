/*
 * Handles the settings side of the main form for four channels, each described by a set of numeric
 * edits plus one slider control that carries a high limit, an offset and a maximum output voltage.
 * A pointer drag on a channel's slides writes the matching numeric edit and slider. When
 * checkBoxLinkAll is checked, SetAllSlidersItemToValue copies that value to all four channels, and
 * the ChannelXX_*_AfterChangeValue handlers do the same fan-out between the numeric edits alone.
 * The numeric edits feed the sliders back through UpdateSlidersFromNumeric when the first tab is
 * selected; btnCalculate_Click derives their values from voltage inputs and the cells slide
 * applies fixed high-limit presets. Basic and expert mode checkboxes exclude each other, myLogFile
 * holds the CSV recording stream opened and closed by its checkbox, and a Ctrl-click reveals the
 * calibration controls.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxCWUIControlsLib;
using System.IO;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Lambda_Simulator.Properties;


namespace Lambda_Simulator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reveals the calibration controls only when the click happens with Control held and no
        /// other modifier, because ModifierKeys must equal Keys.Control exactly; Ctrl+Shift or a
        /// plain click leaves them as they are. Nothing in this handler hides them again, and any
        /// exception while setting visibility is swallowed silently.
        /// </summary>
        private void ShowCalibration_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModifierKeys == Keys.Control)
                {
                    txtCh1.Visible = true;
                    txtCh2.Visible = true;
                    txtCh3.Visible = true;
                    txtCh4.Visible = true;
                    txtInput.Visible = true;
                    numCh1Calibration.Visible = true;
                    numCh2Calibration.Visible = true;
                    numCh3Calibration.Visible = true;
                    numCh4Calibration.Visible = true;
                    numCALinput.Visible = true;
                    checkBoxClearRuntime.Visible = true;
                    btnWriteCal.Visible = true;
                    btnGetCalibration.Visible = true;
                    UBatt_ForCalibration.Visible = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Discards the data currently plotted on waveformGraph1; the button does nothing else.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            this.waveformGraph1.ClearData();
        }

        /// <summary>
        /// Pushes one value into the same item of all four channels, setting both the slider and
        /// its numeric edit. The preset cells pass a null sender.
        /// </summary>
        private void SetAllSlidersItemToValue(object sender, SliderItem item, double itemValue)
        {
            int v = 0;
            try
            {
                // Event suppression is switched on for all four sliders before any value is
                // written, and switched off only after the last write, so every assignment below
                // happens while all four sliders are in the same suppressed state.
                ctlSlider1.PreventFireEvents = true;
                ctlSlider2.PreventFireEvents = true;
                ctlSlider3.PreventFireEvents = true;
                ctlSlider4.PreventFireEvents = true;

                // The three item blocks are separate ifs on the enum, so one block runs for each
                // of these three items and nothing is written for any other value. Inside a block
                // each channel gets the value on both its slider and its numeric edit, and the
                // channel that started the change is written too.
                if (item == SliderItem.OFFSET)
                {
                    if (v != 1)
                    {
                        ctlSlider1.ValueOffset = itemValue;
                        Channel1_Offset.Value = itemValue;
                    }

                    if (v != 2)
                    {
                        ctlSlider2.ValueOffset = itemValue;
                        Channel2_Offset.Value = itemValue;
                    }

                    if (v != 3)
                    {
                        ctlSlider3.ValueOffset = itemValue;
                        Channel3_Offset.Value = itemValue;
                    }
                    if (v != 4)
                    {
                        ctlSlider4.ValueOffset = itemValue;
                        Channel4_Offset.Value = itemValue;
                    }
                }
                if (item == SliderItem.LIMIT_HIGH)
                {
                    if (v != 1)
                    {
                        ctlSlider1.ValueLimitHigh = itemValue;
                        Channel1_LimitHigh.Value = itemValue;
                    }

                    if (v != 2)
                    {
                        ctlSlider2.ValueLimitHigh = itemValue;
                        Channel2_LimitHigh.Value = itemValue;
                    }

                    if (v != 3)
                    {
                        ctlSlider3.ValueLimitHigh = itemValue;
                        Channel3_LimitHigh.Value = itemValue;
                    }
                    if (v != 4)
                    {
                        ctlSlider4.ValueLimitHigh = itemValue;
                        Channel4_LimitHigh.Value = itemValue;
                    }
                }
                if (item == SliderItem.MAX_VOLT_OUT)
                {
                    if (v != 1)
                    {
                        ctlSlider1.ValueMaxVoltOUT = itemValue;
                        Channel1_Limit_Max.Value = itemValue;
                    }

                    if (v != 2)
                    {
                        ctlSlider2.ValueMaxVoltOUT = itemValue;
                        Channel2_Limit_Max.Value = itemValue;
                    }

                    if (v != 3)
                    {
                        ctlSlider3.ValueMaxVoltOUT = itemValue;
                        Channel3_Limit_Max.Value = itemValue;
                    }
                    if (v != 4)
                    {
                        ctlSlider4.ValueMaxVoltOUT = itemValue;
                        Channel4_Limit_Max.Value = itemValue;
                    }
                }

                ctlSlider1.PreventFireEvents = false;
                ctlSlider2.PreventFireEvents = false;
                ctlSlider3.PreventFireEvents = false;
                ctlSlider4.PreventFireEvents = false;
            }
            catch (Exception ex)
            {
                // A failure is reported as the full exception text in a message box rather than
                // rethrown to the caller.
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Highlights the selected tab by giving it LightGray text and the other two Gray, choosing
        /// by whether the tab's Name contains the digit 1, 2 or 3. The checks are separate ifs, so
        /// a name holding more than one of these digits runs several branches, and the last
        /// matching colour set wins. TabPages[2] is indexed directly, so the control needs at least
        /// three pages.
        /// </summary>
        private void tabControlEX1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlEX1.SelectedTab.Name.Contains("1"))
            {
                tabControlEX1.TabPages[0].ForeColor = Color.LightGray;
                tabControlEX1.TabPages[1].ForeColor = Color.Gray;
                tabControlEX1.TabPages[2].ForeColor = Color.Gray;
                // Only the first tab refreshes the sliders, pulling values from the numeric edits
                // so that values set on the edits alone, for example by btnCalculate_Click or the
                // linked AfterChangeValue handlers, appear on the sliders when this tab is
                // selected.
                UpdateSlidersFromNumeric();
            }

            if (tabControlEX1.SelectedTab.Name.Contains("2"))
            {
                tabControlEX1.TabPages[0].ForeColor = Color.Gray;
                tabControlEX1.TabPages[1].ForeColor = Color.LightGray;
                tabControlEX1.TabPages[2].ForeColor = Color.Gray;
            }

            if (tabControlEX1.SelectedTab.Name.Contains("3"))
            {
                tabControlEX1.TabPages[0].ForeColor = Color.Gray;
                tabControlEX1.TabPages[1].ForeColor = Color.Gray;
                tabControlEX1.TabPages[2].ForeColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Swaps the checkbox background between the checked and unchecked link images so it
        /// mirrors the state; the event is raised whenever Checked changes, including when code
        /// sets it, as cbBasicMode_CheckedChanged does.
        /// </summary>
        private void checkBoxLinkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLinkAll.Checked) checkBoxLinkAll.BackgroundImage = Resources.btn_link_checked;
            else checkBoxLinkAll.BackgroundImage = Resources.btn_link;
        }

        /// <summary>
        /// Applies a LIMIT_HIGH preset to all four channels from the position of the cells slide,
        /// whatever checkBoxLinkAll says, because SetAllSlidersItemToValue is called directly.
        /// </summary>
        private void axCWSlideKatCells_PointerValueChanged(object sender, _DCWSlideEvents_PointerValueChangedEvent e)
        {
            try
            {
                // While DisableEventTrigger is set, the handler returns before touching any
                // slider, so moving the slide then has no effect on the channels.
                if (DisableEventTrigger)
                    return;


                var slider = (AxCWSlide)sender;
                // ValuePairIndex is the index of the value pair that the pointer named Pointer-1
                // rests on, and it selects the preset in the switch below.
                int val = slider.Pointers.Item("Pointer-1").ValuePairIndex;

                // The active slider of every channel is set to Max before the switch, so this
                // happens even for an index that has no preset.
                ctlSlider1.SoftwareActiveSlider = "Max";
                ctlSlider2.SoftwareActiveSlider = "Max";
                ctlSlider3.SoftwareActiveSlider = "Max";
                ctlSlider4.SoftwareActiveSlider = "Max";
                // Indexes 1 to 6 map to 0.9 down to 0.65 in steps of 0.05; for example, index 3
                // writes 0.8 to the high limit of all four channels. Any other index, such as 0 or
                // 7, writes no limit.
                switch (val)
                {
                    case 1:
                        SetAllSlidersItemToValue(null, SliderItem.LIMIT_HIGH, 0.9);

                        break;
                    case 2:
                        SetAllSlidersItemToValue(null, SliderItem.LIMIT_HIGH, 0.85);
                        break;
                    case 3:
                        SetAllSlidersItemToValue(null, SliderItem.LIMIT_HIGH, 0.8);
                        break;
                    case 4:
                        SetAllSlidersItemToValue(null, SliderItem.LIMIT_HIGH, 0.75);
                        break;
                    case 5:
                        SetAllSlidersItemToValue(null, SliderItem.LIMIT_HIGH, 0.7);
                        break;
                    case 6:
                        SetAllSlidersItemToValue(null, SliderItem.LIMIT_HIGH, 0.65);
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Handles a pointer drag for channel 1. The sender is one of two slides told apart by
        /// Name: on axCWSlide_Left, pointer 1 moves the high limit and pointer 3 the offset; on
        /// axCWSlide_Right, pointer 1 moves the maximum output voltage. Any other pointer or slide
        /// name changes nothing.
        /// </summary>
        protected void ctlSlider1_PointerValueChanged(object sender, _DCWSlideEvents_PointerValueChangedEvent e)
        {
            try
            {

                // The cast throws for a sender that is not an AxCWSlide, and the catch then
                // reports it.
                var slider = (AxCWSlide)sender;

                if (slider.Name.CompareTo("axCWSlide_Left") == 0)
                {
                    //pointer high value		
                    if (e.pointer == 1)
                    {
                        // The numeric edit is updated first because the linked path below reads
                        // the new value back from it; with link-all off, the slider and edit are
                        // set directly for this channel only.
                        Channel1_LimitHigh.Value = (double)e.value;
                        if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider1, SliderItem.LIMIT_HIGH, Channel1_LimitHigh.Value);
                        else
                        {
                            ctlSlider1.ValueLimitHigh = (double)e.value;
                            Channel1_LimitHigh.Value = (double)e.value;
                        }
                    }
                    //pointer offfset value
                    if (e.pointer == 3)
                    {
                        Channel1_Offset.Value = (double)e.value;
                        if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider1, SliderItem.OFFSET, Channel1_Offset.Value);
                        else
                        {
                            ctlSlider1.ValueOffset = (double)e.value;
                            Channel1_Offset.Value = (double)e.value;
                        }
                    }
                }
                // Only pointer 1 is acted on for the right slide. For example, dragging it to 4.2
                // with link-all on sets ValueMaxVoltOUT and each Channel*_Limit_Max to 4.2 on all
                // four channels.
                if (slider.Name.CompareTo("axCWSlide_Right") == 0 && e.pointer == 1)
                {
                    //right up
                    Channel1_Limit_Max.Value = (double)e.value;
                    //uptade all channels
                    if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider1, SliderItem.MAX_VOLT_OUT, Channel1_Limit_Max.Value);
                    else
                    {
                        ctlSlider1.ValueMaxVoltOUT = (double)e.value;
                        Channel1_Limit_Max.Value = (double)e.value;
                    }
                }

                // Of the four pointer handlers, only channel 1's clears its slider's event
                // suppression afterwards. It does so here on success and again in the catch on
                // failure, so the flag ends up off even when an update threw.
                ctlSlider1.PreventFireEvents = false;
            }
            catch (Exception ex)
            {
                ctlSlider1.PreventFireEvents = false;
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Uses the same mapping as channel 1, for channel 2: left pointer 1 is the high limit,
        /// left pointer 3 the offset, right pointer 1 the maximum output voltage. With link-all on,
        /// the value goes to all four channels through SetAllSlidersItemToValue.
        /// </summary>
        protected void ctlSlider2_PointerValueChanged(object sender, _DCWSlideEvents_PointerValueChangedEvent e)
        {
            try
            {
                var slider = (AxCWSlide)sender;
                if (slider.Name.CompareTo("axCWSlide_Left") == 0)
                {
                    //pointer high value		
                    if (e.pointer == 1)
                    {
                        Channel2_LimitHigh.Value = (double)e.value;
                        if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider2, SliderItem.LIMIT_HIGH, Channel2_LimitHigh.Value);
                        else
                        {
                            ctlSlider2.ValueLimitHigh = (double)e.value;
                            Channel2_LimitHigh.Value = (double)e.value;
                        }
                    }
                    //pointer offfset value
                    if (e.pointer == 3)
                    {
                        Channel2_Offset.Value = (double)e.value; //offset
                        if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider2, SliderItem.OFFSET, Channel2_Offset.Value);
                        else
                        {
                            ctlSlider2.ValueOffset = (double)e.value;
                            Channel2_Offset.Value = (double)e.value;
                        }
                    }
                }
                if (slider.Name.CompareTo("axCWSlide_Right") == 0 && e.pointer == 1)
                {
                    Channel2_Limit_Max.Value = (double)e.value;
                    if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider2, SliderItem.MAX_VOLT_OUT, Channel2_Limit_Max.Value);
                    else
                    {
                        ctlSlider2.ValueMaxVoltOUT = (double)e.value;
                        Channel2_Limit_Max.Value = (double)e.value;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Uses the same pointer-to-item mapping and link-all fan-out as the other channels,
        /// applied to ctlSlider3 and the Channel3 edits.
        /// </summary>
        protected void ctlSlider3_PointerValueChanged(object sender, _DCWSlideEvents_PointerValueChangedEvent e)
        {

            try
            {
                var slider = (AxCWSlide)sender;
                if (slider.Name.CompareTo("axCWSlide_Left") == 0)
                {
                    //pointer high value		
                    if (e.pointer == 1)
                    {
                        Channel3_LimitHigh.Value = (double)e.value;
                        if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider3, SliderItem.LIMIT_HIGH, Channel3_LimitHigh.Value);
                        else
                        {
                            ctlSlider3.ValueLimitHigh = (double)e.value;
                            Channel3_LimitHigh.Value = (double)e.value;
                        }
                    }
                    //pointer offfset value
                    if (e.pointer == 3)
                    {
                        Channel3_Offset.Value = (double)e.value; //offset
                        if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider3, SliderItem.OFFSET, Channel3_Offset.Value);
                        else
                        {
                            ctlSlider3.ValueOffset = (double)e.value;
                            Channel3_Offset.Value = (double)e.value;
                        }
                    }
                }
                if (slider.Name.CompareTo("axCWSlide_Right") == 0 && e.pointer == 1)
                {
                    Channel3_Limit_Max.Value = (double)e.value;
                    if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider3, SliderItem.MAX_VOLT_OUT, Channel3_Limit_Max.Value);
                    else
                    {
                        ctlSlider3.ValueMaxVoltOUT = (double)e.value;
                        Channel3_Limit_Max.Value = (double)e.value;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }


        /// <summary>
        /// Uses the same pointer-to-item mapping and link-all fan-out as the other channels,
        /// applied to ctlSlider4 and the Channel4 edits.
        /// </summary>
        protected void ctlSlider4_PointerValueChanged(object sender, _DCWSlideEvents_PointerValueChangedEvent e)
        {

            try
            {
                var slider = (AxCWSlide)sender;
                if (slider.Name.CompareTo("axCWSlide_Left") == 0)
                {
                    //pointer high value		
                    if (e.pointer == 1)
                    {
                        Channel4_LimitHigh.Value = (double)e.value;
                        if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider4, SliderItem.LIMIT_HIGH, Channel4_LimitHigh.Value);
                        else
                        {
                            ctlSlider4.ValueLimitHigh = (double)e.value;
                            Channel4_LimitHigh.Value = (double)e.value;
                        }
                    }
                    //pointer offfset value
                    if (e.pointer == 3)
                    {
                        Channel4_Offset.Value = (double)e.value; //offset
                        if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider4, SliderItem.OFFSET, Channel4_Offset.Value);
                        else
                        {
                            ctlSlider4.ValueOffset = (double)e.value;
                            Channel4_Offset.Value = (double)e.value;
                        }
                    }
                }
                if (slider.Name.CompareTo("axCWSlide_Right") == 0 && e.pointer == 1)
                {
                    Channel4_Limit_Max.Value = (double)e.value;
                    if (checkBoxLinkAll.Checked) SetAllSlidersItemToValue(ctlSlider4, SliderItem.MAX_VOLT_OUT, Channel4_Limit_Max.Value);
                    else
                    {
                        ctlSlider4.ValueMaxVoltOUT = (double)e.value;
                        Channel4_Limit_Max.Value = (double)e.value;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Derives the settings of all four channels from the three voltage inputs but writes only
        /// the numeric edits; the sliders pick the values up the next time UpdateSlidersFromNumeric
        /// runs.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            var ufull = numVoltageFullThrottle.Value;
            Channel1_Limit_Max.Value = numVoltageFullThrottle.Value;
            Channel2_Limit_Max.Value = numVoltageFullThrottle.Value;
            Channel3_Limit_Max.Value = numVoltageFullThrottle.Value;
            Channel4_Limit_Max.Value = numVoltageFullThrottle.Value;

            // The high limit sits 0.07 below the full-throttle voltage: with 4.50 entered,
            // Limit_Max becomes 4.50 and LimitHigh 4.43 on every channel.
            Channel1_LimitHigh.Value = ufull - 0.07;
            Channel2_LimitHigh.Value = ufull - 0.07;
            Channel3_LimitHigh.Value = ufull - 0.07;
            Channel4_LimitHigh.Value = ufull - 0.07;

            var u130 = numVoltage130kmh.Value;
            var u90 = numVoltage90kmh.Value;
            // The offset is the mean of the numVoltage90kmh and numVoltage130kmh values; for
            // example, 1.6 and 2.0 give 1.8.
            var uOffset = (u90 + u130) / 2;
            Channel1_Offset.Value = uOffset;
            Channel2_Offset.Value = uOffset;
            Channel3_Offset.Value = uOffset;
            Channel4_Offset.Value = uOffset;
        }

        /// <summary>
        /// Opens or closes the CSV log stream to follow chkBoxRecordCSV. When checked, it asks for
        /// a path and creates a FileStream in myLogFile; when unchecked, it closes that stream and
        /// clears the field.
        /// </summary>
        private void RecordToCSV_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkBoxRecordCSV.Checked == true)
                {
                    // The suggested name joins the current directory with the day, month, year,
                    // hour and minute, separated by underscores and not zero-padded, so
                    // single-digit parts stay one digit. AddExtension appends .csv when the user
                    // gives no extension.
                    SaveFileDialog mySaveDialog = new SaveFileDialog
                    {
                        AddExtension = true,
                        DefaultExt = "csv",
                        FileName = Directory.GetCurrentDirectory() + "\\" + "CLS_Recording_" + DateTime.Now.Day + "_" + DateTime.Now.Month + "_" + DateTime.Now.Year + "_" + DateTime.Now.Hour + "_" + DateTime.Now.Minute
                    };

                    // Cancelling the dialog or giving an empty name returns without opening a
                    // stream, and chkBoxRecordCSV stays checked.
                    if (mySaveDialog.ShowDialog() != DialogResult.OK || mySaveDialog.FileName.Length == 0)
                        return;



                    // FileMode.Create overwrites any existing file of that name, and
                    // FileAccess.Write opens it for writing only.
                    myLogFile = new FileStream(mySaveDialog.FileName, FileMode.Create, FileAccess.Write);

                }
                else //close file
                {
                    if (myLogFile != null)
                        myLogFile.Close();

                    // Clearing the field means a second uncheck finds null and skips Close instead
                    // of closing the same stream twice.
                    myLogFile = null;

                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        private void legend1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With link-all checked, copies the edited maximum voltage to the other three channels'
        /// Limit_Max edits. The sender is matched by reference and skipped, so its own value is not
        /// rewritten. With link-all off, each channel stays independent.
        /// </summary>
        private void ChannelXX_Limit_Max_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            // The cast sits outside the try, so a sender that is not a NumericEdit throws out of
            // the handler, whereas failures while copying inside the try are swallowed silently.
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_Limit_Max)
                    {
                        Channel1_Limit_Max.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_Limit_Max)
                    {
                        Channel2_Limit_Max.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_Limit_Max)
                    {
                        Channel3_Limit_Max.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_Limit_Max)
                    {
                        Channel4_Limit_Max.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the same link-all fan-out to the Channel*_Out_Filter edits: the changed edit's
        /// value is copied to the other three.
        /// </summary>
        private void ChannelXX_Amplitude_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_Out_Filter)
                    {
                        Channel1_Out_Filter.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_Out_Filter)
                    {
                        Channel2_Out_Filter.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_Out_Filter)
                    {
                        Channel3_Out_Filter.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_Out_Filter)
                    {
                        Channel4_Out_Filter.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Links the Channel*_LimitHigh edits. Unlike a slider drag, this path updates only the
        /// numeric edits; the sliders follow on the next UpdateSlidersFromNumeric call.
        /// </summary>
        private void ChannelXX_LimitHigh_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_LimitHigh)
                    {
                        Channel1_LimitHigh.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_LimitHigh)
                    {
                        Channel2_LimitHigh.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_LimitHigh)
                    {
                        Channel3_LimitHigh.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_LimitHigh)
                    {
                        Channel4_LimitHigh.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the same link-all fan-out to the Channel*_ScalePrcnt edits, copying the changed
        /// value to the other three channels.
        /// </summary>
        private void ChannelXX_ScaleProcents_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_ScalePrcnt)
                    {
                        Channel1_ScalePrcnt.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_ScalePrcnt)
                    {
                        Channel2_ScalePrcnt.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_ScalePrcnt)
                    {
                        Channel3_ScalePrcnt.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_ScalePrcnt)
                    {
                        Channel4_ScalePrcnt.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the same link-all fan-out to the Channel*_LowLevel edits, copying the changed
        /// value to the other three channels.
        /// </summary>
        private void ChannelXX_LowLevelValue_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_LowLevel)
                    {
                        Channel1_LowLevel.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_LowLevel)
                    {
                        Channel2_LowLevel.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_LowLevel)
                    {
                        Channel3_LowLevel.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_LowLevel)
                    {
                        Channel4_LowLevel.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the same link-all fan-out to the Channel*_LowLevelTime edits, copying the
        /// changed value to the other three channels.
        /// </summary>
        private void ChannelXX_LowLevelTime_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_LowLevelTime)
                    {
                        Channel1_LowLevelTime.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_LowLevelTime)
                    {
                        Channel2_LowLevelTime.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_LowLevelTime)
                    {
                        Channel3_LowLevelTime.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_LowLevelTime)
                    {
                        Channel4_LowLevelTime.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the same link-all fan-out to the Channel*_In_Filter edits, copying the changed
        /// value to the other three channels.
        /// </summary>
        private void ChannelXX_Filtering_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_In_Filter)
                    {
                        Channel1_In_Filter.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_In_Filter)
                    {
                        Channel2_In_Filter.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_In_Filter)
                    {
                        Channel3_In_Filter.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_In_Filter)
                    {
                        Channel4_In_Filter.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Links the Channel*_Offset edits, which are the numeric side of the offset pointer on
        /// each slider; only the edits are written here.
        /// </summary>
        private void ChannelXX_SetPoint_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;


            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_Offset)
                    {
                        Channel1_Offset.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_Offset)
                    {
                        Channel2_Offset.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_Offset)
                    {
                        Channel3_Offset.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_Offset)
                    {
                        Channel4_Offset.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Links the Channel*_LimitLow edits. No slider write in this file touches the low limit,
        /// so linking for it happens only through these edits.
        /// </summary>
        private void ChannelXX_LimitLow_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_LimitLow)
                    {
                        Channel1_LimitLow.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_LimitLow)
                    {
                        Channel2_LimitLow.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_LimitLow)
                    {
                        Channel3_LimitLow.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_LimitLow)
                    {
                        Channel4_LimitLow.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the same link-all fan-out to the Channel*_TriggerLowLevel edits, copying the
        /// changed value to the other three channels.
        /// </summary>
        private void ChannelXX_TriggerLowLevel_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;

            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_TriggerLowLevel)
                    {
                        Channel1_TriggerLowLevel.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_TriggerLowLevel)
                    {
                        Channel2_TriggerLowLevel.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_TriggerLowLevel)
                    {
                        Channel3_TriggerLowLevel.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_TriggerLowLevel)
                    {
                        Channel4_TriggerLowLevel.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the same link-all fan-out to the Channel*_CorrectionPrct edits, copying the
        /// changed value to the other three channels.
        /// </summary>
        private void ChannelXX_CorrectionPrct_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            var changedEdit = (NumericEdit)sender;
            try
            {
                if (checkBoxLinkAll.Checked)
                {
                    if (changedEdit != Channel1_CorrectionPrct)
                    {
                        Channel1_CorrectionPrct.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel2_CorrectionPrct)
                    {
                        Channel2_CorrectionPrct.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel3_CorrectionPrct)
                    {
                        Channel3_CorrectionPrct.Value = changedEdit.Value;
                    }
                    if (changedEdit != Channel4_CorrectionPrct)
                    {
                        Channel4_CorrectionPrct.Value = changedEdit.Value;
                    }
                }
            }
            catch (Exception) { }
        }



        /// <summary>
        /// Copies the high limit, maximum output voltage and offset from each channel's numeric
        /// edits onto its slider, making the edits the source of these values. Unlike
        /// SetAllSlidersItemToValue, it does not switch on PreventFireEvents around the writes.
        /// </summary>
        private void UpdateSlidersFromNumeric()
        {
            //CH1 update UI from numeric
            ctlSlider1.ValueLimitHigh = Channel1_LimitHigh.Value;
            ctlSlider1.ValueMaxVoltOUT = Channel1_Limit_Max.Value;
            ctlSlider1.ValueOffset = Channel1_Offset.Value;

            //CH2 update UI from numeric
            ctlSlider2.ValueLimitHigh = Channel2_LimitHigh.Value;
            ctlSlider2.ValueMaxVoltOUT = Channel2_Limit_Max.Value;
            ctlSlider2.ValueOffset = Channel2_Offset.Value;

            //CH3 update UI from numeric
            ctlSlider3.ValueLimitHigh = Channel3_LimitHigh.Value;
            ctlSlider3.ValueMaxVoltOUT = Channel3_Limit_Max.Value;
            ctlSlider3.ValueOffset = Channel3_Offset.Value;

            ctlSlider4.ValueLimitHigh = Channel4_LimitHigh.Value;
            ctlSlider4.ValueMaxVoltOUT = Channel4_Limit_Max.Value;
            ctlSlider4.ValueOffset = Channel4_Offset.Value;

        }

        /// <summary>
        /// Selecting basic mode unchecks expert mode, disables tabPageEX2, forces link-all on and
        /// locks it so every change reaches all four channels, and shows btn_update_basic. Only the
        /// checked transition does anything: unchecking basic mode directly changes nothing.
        /// </summary>
        private void cbBasicMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBasicMode.Checked)
            {
                cbBasicMode.BackgroundImage = Resources.btn_link_checked;
                cbExpertMode.BackgroundImage = Resources.btn_link;
                // cbExpertMode_CheckedChanged acts only when its box becomes checked, so
                // unchecking it here cannot call back into this handler.
                cbExpertMode.Checked = false;

                tabPageEX2.Enabled = false; //disable expert mode tabs
                // Setting Checked raises CheckedChanged on checkBoxLinkAll when the state actually
                // changes, and disabling it afterwards stops the user from clearing it.
                checkBoxLinkAll.Checked = true; //link all in basic mode
                checkBoxLinkAll.Enabled = false;
                btn_update_basic.Visible = true;
            }

        }

        /// <summary>
        /// Selecting expert mode re-enables tabPageEX2 and unlocks link-all but leaves its checked
        /// state as it was, so channels linked in basic mode stay linked until the user clears the
        /// box; btn_update_basic is hidden again.
        /// </summary>
        private void cbExpertMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbExpertMode.Checked)
            {
                cbExpertMode.BackgroundImage = Resources.btn_link_checked;
                cbBasicMode.BackgroundImage = Resources.btn_link;
                cbBasicMode.Checked = false;

                tabPageEX2.Enabled = true; //enable expert mode tabs
                checkBoxLinkAll.Enabled = true;
                btn_update_basic.Visible = false;
            }
        }

        /// <summary>
        /// Mirrors slide1_ScalingOutput into Channel1_ScalePrcnt and shows it with no decimals
        /// followed by a percent sign; for example, 37.6 is shown as 38%.
        /// </summary>
        private void slide1_ScalingOutput_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            Channel1_ScalePrcnt.Value = slide1_ScalingOutput.Value;
            txtValPrctScale.Text = slide1_ScalingOutput.Value.ToString("F0") + '%';
        }


    }









}
