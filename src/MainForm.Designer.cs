namespace Lambda_Simulator
{
    public partial class MainForm
    {
        private void InitializeComponentPart4()
        {
            this.Channel4_LimitHigh.Location = new System.Drawing.Point(125, 65);
            this.Channel4_LimitHigh.Name = "Channel4_LimitHigh";
            this.Channel4_LimitHigh.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel4_LimitHigh.Range = new NationalInstruments.UI.Range(0.5D, 0.9D);
            this.Channel4_LimitHigh.Size = new System.Drawing.Size(53, 22);
            this.Channel4_LimitHigh.TabIndex = 90;
            this.Channel4_LimitHigh.Value = 0.78D;
            this.Channel4_LimitHigh.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LimitHigh_AfterChangeValue);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 260);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(84, 16);
            this.label43.TabIndex = 89;
            this.label43.Text = "Correction %";
            // 
            // lbl_scaleToOutput4
            // 
            this.lbl_scaleToOutput4.AutoSize = true;
            this.lbl_scaleToOutput4.Location = new System.Drawing.Point(6, 284);
            this.lbl_scaleToOutput4.Name = "lbl_scaleToOutput4";
            this.lbl_scaleToOutput4.Size = new System.Drawing.Size(113, 16);
            this.lbl_scaleToOutput4.TabIndex = 89;
            this.lbl_scaleToOutput4.Text = "Scale to Output %";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 16);
            this.label19.TabIndex = 43;
            this.label19.Text = "Limit Max";
            // 
            // Channel4_Limit_Max
            // 
            this.Channel4_Limit_Max.CoercionInterval = 0.01D;
            this.Channel4_Limit_Max.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel4_Limit_Max.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel4_Limit_Max.Location = new System.Drawing.Point(125, 41);
            this.Channel4_Limit_Max.Name = "Channel4_Limit_Max";
            this.Channel4_Limit_Max.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel4_Limit_Max.Range = new NationalInstruments.UI.Range(0.5D, 1D);
            this.Channel4_Limit_Max.Size = new System.Drawing.Size(53, 22);
            this.Channel4_Limit_Max.TabIndex = 40;
            this.Channel4_Limit_Max.Value = 0.9D;
            this.Channel4_Limit_Max.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Limit_Max_AfterChangeValue);
            // 
            // Channel4_CorrectionPrct
            // 
            this.Channel4_CorrectionPrct.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel4_CorrectionPrct.Location = new System.Drawing.Point(125, 257);
            this.Channel4_CorrectionPrct.Name = "Channel4_CorrectionPrct";
            this.Channel4_CorrectionPrct.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel4_CorrectionPrct.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.Channel4_CorrectionPrct.Size = new System.Drawing.Size(53, 22);
            this.Channel4_CorrectionPrct.TabIndex = 88;
            this.Channel4_CorrectionPrct.Value = 20D;
            this.Channel4_CorrectionPrct.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_CorrectionPrct_AfterChangeValue);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 92);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 16);
            this.label20.TabIndex = 42;
            this.label20.Text = "Offset";
            // 
            // Channel4_Offset
            // 
            this.Channel4_Offset.CoercionInterval = 0.01D;
            this.Channel4_Offset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel4_Offset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel4_Offset.Location = new System.Drawing.Point(125, 89);
            this.Channel4_Offset.Name = "Channel4_Offset";
            this.Channel4_Offset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel4_Offset.Range = new NationalInstruments.UI.Range(0.4D, 0.9D);
            this.Channel4_Offset.Size = new System.Drawing.Size(53, 22);
            this.Channel4_Offset.TabIndex = 39;
            this.Channel4_Offset.Value = 0.55D;
            this.Channel4_Offset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_SetPoint_AfterChangeValue);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.Channel3_Mode);
            this.groupBox3.Controls.Add(this.label109);
            this.groupBox3.Controls.Add(this.Channel3_LowLevelTime);
            this.groupBox3.Controls.Add(this.Channel3_TriggerLowLevel);
            this.groupBox3.Controls.Add(this.label110);
            this.groupBox3.Controls.Add(this.Channel3_LimitLow);
            this.groupBox3.Controls.Add(this.label111);
            this.groupBox3.Controls.Add(this.label112);
            this.groupBox3.Controls.Add(this.Channel3_LowLevel);
            this.groupBox3.Controls.Add(this.Channel3_In_Filter);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.label81);
            this.groupBox3.Controls.Add(this.Channel3_ScalePrcnt);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.Channel3_Out_Filter);
            this.groupBox3.Controls.Add(this.Channel3_Limit_Max);
            this.groupBox3.Controls.Add(this.Channel3_LimitHigh);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.lbl_scaleToOutput3);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.Channel3_CorrectionPrct);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.Channel3_Offset);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.DarkGray;
            this.groupBox3.Location = new System.Drawing.Point(429, 88);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(198, 311);
            this.groupBox3.TabIndex = 197;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lambda 3";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(43, 16);
            this.label25.TabIndex = 239;
            this.label25.Text = "Mode";
            // 
            // Channel3_Mode
            // 
            this.Channel3_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Channel3_Mode.FormattingEnabled = true;
            this.Channel3_Mode.Items.AddRange(new object[] {
            "0. Off",
            "1. Normal",
            "2. Bridged",
            "3. Follow L1",
            "4. Follow L2",
            "5. Follow L4",
            "6. Balance L1",
            "7. Balance L2",
            "8. Balance L4"});
            this.Channel3_Mode.Location = new System.Drawing.Point(75, 15);
            this.Channel3_Mode.Name = "Channel3_Mode";
            this.Channel3_Mode.Size = new System.Drawing.Size(103, 24);
            this.Channel3_Mode.TabIndex = 238;
            this.Channel3_Mode.SelectedIndexChanged += new System.EventHandler(this.Channel3_Mode_SelectedIndexChanged);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(6, 188);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(114, 16);
            this.label109.TabIndex = 237;
            this.label109.Text = "Low Level time (s)";
            // 
            // Channel3_LowLevelTime
            // 
            this.Channel3_LowLevelTime.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel3_LowLevelTime.Location = new System.Drawing.Point(125, 185);
            this.Channel3_LowLevelTime.Name = "Channel3_LowLevelTime";
            this.Channel3_LowLevelTime.Range = new NationalInstruments.UI.Range(0D, 10D);
            this.Channel3_LowLevelTime.Size = new System.Drawing.Size(53, 22);
            this.Channel3_LowLevelTime.TabIndex = 236;
            this.Channel3_LowLevelTime.Value = 5D;
            this.Channel3_LowLevelTime.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LowLevelTime_AfterChangeValue);
            // 
            // Channel3_TriggerLowLevel
            // 
            this.Channel3_TriggerLowLevel.CoercionInterval = 0.01D;
            this.Channel3_TriggerLowLevel.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel3_TriggerLowLevel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel3_TriggerLowLevel.Location = new System.Drawing.Point(125, 137);
            this.Channel3_TriggerLowLevel.Name = "Channel3_TriggerLowLevel";
            this.Channel3_TriggerLowLevel.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_TriggerLowLevel.Range = new NationalInstruments.UI.Range(0.2D, 0.6D);
            this.Channel3_TriggerLowLevel.Size = new System.Drawing.Size(53, 22);
            this.Channel3_TriggerLowLevel.TabIndex = 234;
            this.Channel3_TriggerLowLevel.Value = 0.4D;
            this.Channel3_TriggerLowLevel.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_TriggerLowLevel_AfterChangeValue);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(6, 140);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(115, 16);
            this.label110.TabIndex = 235;
            this.label110.Text = "Trigger Low Level";
            // 
            // Channel3_LimitLow
            // 
            this.Channel3_LimitLow.CoercionInterval = 0.01D;
            this.Channel3_LimitLow.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel3_LimitLow.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel3_LimitLow.Location = new System.Drawing.Point(125, 113);
            this.Channel3_LimitLow.Name = "Channel3_LimitLow";
            this.Channel3_LimitLow.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_LimitLow.Range = new NationalInstruments.UI.Range(0.1D, 0.9D);
            this.Channel3_LimitLow.Size = new System.Drawing.Size(53, 22);
            this.Channel3_LimitLow.TabIndex = 232;
            this.Channel3_LimitLow.Value = 0.3D;
            this.Channel3_LimitLow.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LimitLow_AfterChangeValue);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(6, 116);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(62, 16);
            this.label111.TabIndex = 233;
            this.label111.Text = "Limit Low";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(6, 164);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(104, 16);
            this.label112.TabIndex = 231;
            this.label112.Text = "Low Level value";
            // 
            // Channel3_LowLevel
            // 
            this.Channel3_LowLevel.CoercionInterval = 0.01D;
            this.Channel3_LowLevel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel3_LowLevel.Location = new System.Drawing.Point(125, 161);
            this.Channel3_LowLevel.Name = "Channel3_LowLevel";
            this.Channel3_LowLevel.Range = new NationalInstruments.UI.Range(0.1D, 0.6D);
            this.Channel3_LowLevel.Size = new System.Drawing.Size(53, 22);
            this.Channel3_LowLevel.TabIndex = 230;
            this.Channel3_LowLevel.Value = 0.2D;
            this.Channel3_LowLevel.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LowLevelValue_AfterChangeValue);
            // 
            // Channel3_In_Filter
            // 
            this.Channel3_In_Filter.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel3_In_Filter.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel3_In_Filter.Location = new System.Drawing.Point(125, 209);
            this.Channel3_In_Filter.Name = "Channel3_In_Filter";
            this.Channel3_In_Filter.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_In_Filter.Range = new NationalInstruments.UI.Range(0d, 255D);
            this.Channel3_In_Filter.Size = new System.Drawing.Size(53, 22);
            this.Channel3_In_Filter.TabIndex = 95;
            this.Channel3_In_Filter.Value = 80D;
            this.Channel3_In_Filter.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Filtering_AfterChangeValue);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 212);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(68, 16);
            this.label46.TabIndex = 96;
            this.label46.Text = "Input Filter";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 236);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(78, 16);
            this.label81.TabIndex = 94;
            this.label81.Text = "Output Filter";
            // 
            // Channel3_ScalePrcnt
            // 
            this.Channel3_ScalePrcnt.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel3_ScalePrcnt.Location = new System.Drawing.Point(125, 281);
            this.Channel3_ScalePrcnt.Name = "Channel3_ScalePrcnt";
            this.Channel3_ScalePrcnt.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_ScalePrcnt.Range = new NationalInstruments.UI.Range(0d, 100d);
            this.Channel3_ScalePrcnt.Size = new System.Drawing.Size(53, 22);
            this.Channel3_ScalePrcnt.TabIndex = 88;
            this.Channel3_ScalePrcnt.Value = 100D;
            this.Channel3_ScalePrcnt.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_ScaleProcents_AfterChangeValue);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 68);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(66, 16);
            this.label37.TabIndex = 91;
            this.label37.Text = "Limit High";
            // 
            // Channel3_Out_Filter
            // 
            this.Channel3_Out_Filter.CoercionInterval = 0.01D;
            this.Channel3_Out_Filter.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel3_Out_Filter.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel3_Out_Filter.Location = new System.Drawing.Point(125, 233);
            this.Channel3_Out_Filter.Name = "Channel3_Out_Filter";
            this.Channel3_Out_Filter.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_Out_Filter.Range = new NationalInstruments.UI.Range(0d, 255D);
            this.Channel3_Out_Filter.Size = new System.Drawing.Size(53, 22);
            this.Channel3_Out_Filter.TabIndex = 93;
            this.Channel3_Out_Filter.Value = 3D;
            this.Channel3_Out_Filter.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Amplitude_AfterChangeValue);
            // 
            // Channel3_Limit_Max
            // 
            this.Channel3_Limit_Max.CoercionInterval = 0.01D;
            this.Channel3_Limit_Max.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel3_Limit_Max.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel3_Limit_Max.Location = new System.Drawing.Point(125, 41);
            this.Channel3_Limit_Max.Name = "Channel3_Limit_Max";
            this.Channel3_Limit_Max.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_Limit_Max.Range = new NationalInstruments.UI.Range(0.5D, 1D);
            this.Channel3_Limit_Max.Size = new System.Drawing.Size(53, 22);
            this.Channel3_Limit_Max.TabIndex = 34;
            this.Channel3_Limit_Max.Value = 0.9D;
            this.Channel3_Limit_Max.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Limit_Max_AfterChangeValue);
            // 
            // Channel3_LimitHigh
            // 
            this.Channel3_LimitHigh.CoercionInterval = 0.01D;
            this.Channel3_LimitHigh.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel3_LimitHigh.Location = new System.Drawing.Point(125, 65);
            this.Channel3_LimitHigh.Name = "Channel3_LimitHigh";
            this.Channel3_LimitHigh.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_LimitHigh.Range = new NationalInstruments.UI.Range(0.5D, 0.9D);
            this.Channel3_LimitHigh.Size = new System.Drawing.Size(53, 22);
            this.Channel3_LimitHigh.TabIndex = 90;
            this.Channel3_LimitHigh.Value = 0.78D;
            this.Channel3_LimitHigh.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LimitHigh_AfterChangeValue);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 260);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(84, 16);
            this.label42.TabIndex = 89;
            this.label42.Text = "Correction %";
            // 
            // lbl_scaleToOutput3
            // 
            this.lbl_scaleToOutput3.AutoSize = true;
            this.lbl_scaleToOutput3.Location = new System.Drawing.Point(6, 284);
            this.lbl_scaleToOutput3.Name = "lbl_scaleToOutput3";
            this.lbl_scaleToOutput3.Size = new System.Drawing.Size(113, 16);
            this.lbl_scaleToOutput3.TabIndex = 89;
            this.lbl_scaleToOutput3.Text = "Scale to Output %";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 16);
            this.label16.TabIndex = 37;
            this.label16.Text = "Limit Max";
            // 
            // Channel3_CorrectionPrct
            // 
            this.Channel3_CorrectionPrct.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel3_CorrectionPrct.Location = new System.Drawing.Point(125, 257);
            this.Channel3_CorrectionPrct.Name = "Channel3_CorrectionPrct";
            this.Channel3_CorrectionPrct.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_CorrectionPrct.Range = new NationalInstruments.UI.Range(0d, 100d);
            this.Channel3_CorrectionPrct.Size = new System.Drawing.Size(53, 22);
            this.Channel3_CorrectionPrct.TabIndex = 88;
            this.Channel3_CorrectionPrct.Value = 20D;
            this.Channel3_CorrectionPrct.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_CorrectionPrct_AfterChangeValue);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 92);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 16);
            this.label17.TabIndex = 36;
            this.label17.Text = "Offset";
            // 
            // Channel3_Offset
            // 
            this.Channel3_Offset.CoercionInterval = 0.01D;
            this.Channel3_Offset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel3_Offset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel3_Offset.Location = new System.Drawing.Point(125, 89);
            this.Channel3_Offset.Name = "Channel3_Offset";
            this.Channel3_Offset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel3_Offset.Range = new NationalInstruments.UI.Range(0.4D, 0.9D);
            this.Channel3_Offset.Size = new System.Drawing.Size(53, 22);
            this.Channel3_Offset.TabIndex = 33;
            this.Channel3_Offset.Value = 0.55D;
            this.Channel3_Offset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_SetPoint_AfterChangeValue);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.Channel2_Mode);
            this.groupBox2.Controls.Add(this.label102);
            this.groupBox2.Controls.Add(this.Channel2_LowLevelTime);
            this.groupBox2.Controls.Add(this.Channel2_In_Filter);
            this.groupBox2.Controls.Add(this.Channel2_TriggerLowLevel);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label106);
            this.groupBox2.Controls.Add(this.label80);
            this.groupBox2.Controls.Add(this.Channel2_LimitLow);
            this.groupBox2.Controls.Add(this.Channel2_ScalePrcnt);
            this.groupBox2.Controls.Add(this.label107);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label108);
            this.groupBox2.Controls.Add(this.Channel2_Out_Filter);
            this.groupBox2.Controls.Add(this.Channel2_LowLevel);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.Channel2_LimitHigh);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.Channel2_Limit_Max);
            this.groupBox2.Controls.Add(this.lbl_scaleToOutput2);
            this.groupBox2.Controls.Add(this.Channel2_CorrectionPrct);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.Channel2_Offset);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.DarkGray;
            this.groupBox2.Location = new System.Drawing.Point(219, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(198, 311);
            this.groupBox2.TabIndex = 196;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lambda 2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 16);
            this.label18.TabIndex = 238;
            this.label18.Text = "Mode";
            // 
            // Channel2_Mode
            // 
            this.Channel2_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Channel2_Mode.FormattingEnabled = true;
            this.Channel2_Mode.Items.AddRange(new object[] {
            "0. Off",
            "1. Normal",
            "2. Bridged",
            "3. Follow L1",
            "4. Follow L3",
            "5. Follow L4",
            "6. Balance L1",
            "7. Balance L3",
            "8. Balance L4"});
            this.Channel2_Mode.Location = new System.Drawing.Point(75, 15);
            this.Channel2_Mode.Name = "Channel2_Mode";
            this.Channel2_Mode.Size = new System.Drawing.Size(103, 24);
            this.Channel2_Mode.TabIndex = 231;
            this.Channel2_Mode.SelectedIndexChanged += new System.EventHandler(this.Channel2_Mode_SelectedIndexChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 188);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(114, 16);
            this.label102.TabIndex = 237;
            this.label102.Text = "Low Level time (s)";
            // 
            // Channel2_LowLevelTime
            // 
            this.Channel2_LowLevelTime.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel2_LowLevelTime.Location = new System.Drawing.Point(125, 185);
            this.Channel2_LowLevelTime.Name = "Channel2_LowLevelTime";
            this.Channel2_LowLevelTime.Range = new NationalInstruments.UI.Range(0D, 10D);
            this.Channel2_LowLevelTime.Size = new System.Drawing.Size(53, 22);
            this.Channel2_LowLevelTime.TabIndex = 236;
            this.Channel2_LowLevelTime.Value = 5D;
            this.Channel2_LowLevelTime.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LowLevelTime_AfterChangeValue);
            // 
            // Channel2_In_Filter
            // 
            this.Channel2_In_Filter.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel2_In_Filter.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel2_In_Filter.Location = new System.Drawing.Point(125, 209);
            this.Channel2_In_Filter.Name = "Channel2_In_Filter";
            this.Channel2_In_Filter.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_In_Filter.Range = new NationalInstruments.UI.Range(0d, 255D);
            this.Channel2_In_Filter.Size = new System.Drawing.Size(53, 22);
            this.Channel2_In_Filter.TabIndex = 93;
            this.Channel2_In_Filter.Value = 80D;
            this.Channel2_In_Filter.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Filtering_AfterChangeValue);
            // 
            // Channel2_TriggerLowLevel
            // 
            this.Channel2_TriggerLowLevel.CoercionInterval = 0.01D;
            this.Channel2_TriggerLowLevel.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel2_TriggerLowLevel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel2_TriggerLowLevel.Location = new System.Drawing.Point(125, 137);
            this.Channel2_TriggerLowLevel.Name = "Channel2_TriggerLowLevel";
            this.Channel2_TriggerLowLevel.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_TriggerLowLevel.Range = new NationalInstruments.UI.Range(0.2D, 0.6D);
            this.Channel2_TriggerLowLevel.Size = new System.Drawing.Size(53, 22);
            this.Channel2_TriggerLowLevel.TabIndex = 234;
            this.Channel2_TriggerLowLevel.Value = 0.4D;
            this.Channel2_TriggerLowLevel.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_TriggerLowLevel_AfterChangeValue);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 212);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(68, 16);
            this.label45.TabIndex = 94;
            this.label45.Text = "Input Filter";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(6, 140);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(115, 16);
            this.label106.TabIndex = 235;
            this.label106.Text = "Trigger Low Level";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 236);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(78, 16);
            this.label80.TabIndex = 92;
            this.label80.Text = "Output Filter";
            // 
            // Channel2_LimitLow
            // 
            this.Channel2_LimitLow.CoercionInterval = 0.01D;
            this.Channel2_LimitLow.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel2_LimitLow.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel2_LimitLow.Location = new System.Drawing.Point(125, 113);
            this.Channel2_LimitLow.Name = "Channel2_LimitLow";
            this.Channel2_LimitLow.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_LimitLow.Range = new NationalInstruments.UI.Range(0.1D, 0.9D);
            this.Channel2_LimitLow.Size = new System.Drawing.Size(53, 22);
            this.Channel2_LimitLow.TabIndex = 232;
            this.Channel2_LimitLow.Value = 0.3D;
            this.Channel2_LimitLow.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LimitLow_AfterChangeValue);
            // 
            // Channel2_ScalePrcnt
            // 
            this.Channel2_ScalePrcnt.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel2_ScalePrcnt.Location = new System.Drawing.Point(125, 281);
            this.Channel2_ScalePrcnt.Name = "Channel2_ScalePrcnt";
            this.Channel2_ScalePrcnt.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_ScalePrcnt.Range = new NationalInstruments.UI.Range(0d, 100d);
            this.Channel2_ScalePrcnt.Size = new System.Drawing.Size(53, 22);
            this.Channel2_ScalePrcnt.TabIndex = 88;
            this.Channel2_ScalePrcnt.Value = 100D;
            this.Channel2_ScalePrcnt.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_ScaleProcents_AfterChangeValue);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(6, 116);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(62, 16);
            this.label107.TabIndex = 233;
            this.label107.Text = "Limit Low";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 68);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(66, 16);
            this.label35.TabIndex = 91;
            this.label35.Text = "Limit High";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(6, 164);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(104, 16);
            this.label108.TabIndex = 231;
            this.label108.Text = "Low Level value";
            // 
            // Channel2_Out_Filter
            // 
            this.Channel2_Out_Filter.CoercionInterval = 0.01D;
            this.Channel2_Out_Filter.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel2_Out_Filter.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel2_Out_Filter.Location = new System.Drawing.Point(125, 233);
            this.Channel2_Out_Filter.Name = "Channel2_Out_Filter";
            this.Channel2_Out_Filter.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_Out_Filter.Range = new NationalInstruments.UI.Range(0d, 255D);
            this.Channel2_Out_Filter.Size = new System.Drawing.Size(53, 22);
            this.Channel2_Out_Filter.TabIndex = 91;
            this.Channel2_Out_Filter.Value = 3D;
            this.Channel2_Out_Filter.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Amplitude_AfterChangeValue);
            // 
            // Channel2_LowLevel
            // 
            this.Channel2_LowLevel.CoercionInterval = 0.01D;
            this.Channel2_LowLevel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel2_LowLevel.Location = new System.Drawing.Point(125, 161);
            this.Channel2_LowLevel.Name = "Channel2_LowLevel";
            this.Channel2_LowLevel.Range = new NationalInstruments.UI.Range(0.1D, 0.6D);
            this.Channel2_LowLevel.Size = new System.Drawing.Size(53, 22);
            this.Channel2_LowLevel.TabIndex = 230;
            this.Channel2_LowLevel.Value = 0.2D;
            this.Channel2_LowLevel.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LowLevelValue_AfterChangeValue);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 16);
            this.label13.TabIndex = 31;
            this.label13.Text = "Limit Max";
            // 
            // Channel2_LimitHigh
            // 
            this.Channel2_LimitHigh.CoercionInterval = 0.01D;
            this.Channel2_LimitHigh.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel2_LimitHigh.Location = new System.Drawing.Point(125, 65);
            this.Channel2_LimitHigh.Name = "Channel2_LimitHigh";
            this.Channel2_LimitHigh.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_LimitHigh.Range = new NationalInstruments.UI.Range(0.5D, 0.9D);
            this.Channel2_LimitHigh.Size = new System.Drawing.Size(53, 22);
            this.Channel2_LimitHigh.TabIndex = 90;
            this.Channel2_LimitHigh.Value = 0.78D;
            this.Channel2_LimitHigh.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LimitHigh_AfterChangeValue);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 260);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(84, 16);
            this.label41.TabIndex = 89;
            this.label41.Text = "Correction %";
            // 
            // Channel2_Limit_Max
            // 
            this.Channel2_Limit_Max.CoercionInterval = 0.01D;
            this.Channel2_Limit_Max.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel2_Limit_Max.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel2_Limit_Max.Location = new System.Drawing.Point(125, 41);
            this.Channel2_Limit_Max.Name = "Channel2_Limit_Max";
            this.Channel2_Limit_Max.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_Limit_Max.Range = new NationalInstruments.UI.Range(0.5D, 1D);
            this.Channel2_Limit_Max.Size = new System.Drawing.Size(53, 22);
            this.Channel2_Limit_Max.TabIndex = 28;
            this.Channel2_Limit_Max.Value = 0.9D;
            this.Channel2_Limit_Max.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Limit_Max_AfterChangeValue);
            // 
            // lbl_scaleToOutput2
            // 
            this.lbl_scaleToOutput2.AutoSize = true;
            this.lbl_scaleToOutput2.Location = new System.Drawing.Point(6, 284);
            this.lbl_scaleToOutput2.Name = "lbl_scaleToOutput2";
            this.lbl_scaleToOutput2.Size = new System.Drawing.Size(113, 16);
            this.lbl_scaleToOutput2.TabIndex = 89;
            this.lbl_scaleToOutput2.Text = "Scale to Output %";
            this.lbl_scaleToOutput2.Click += new System.EventHandler(this.lbl_scaleToOutput2_Click);
            // 
            // Channel2_CorrectionPrct
            // 
            this.Channel2_CorrectionPrct.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel2_CorrectionPrct.Location = new System.Drawing.Point(125, 257);
            this.Channel2_CorrectionPrct.Name = "Channel2_CorrectionPrct";
            this.Channel2_CorrectionPrct.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_CorrectionPrct.Range = new NationalInstruments.UI.Range(0d, 100d);
            this.Channel2_CorrectionPrct.Size = new System.Drawing.Size(53, 22);
            this.Channel2_CorrectionPrct.TabIndex = 88;
            this.Channel2_CorrectionPrct.Value = 20D;
            this.Channel2_CorrectionPrct.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_CorrectionPrct_AfterChangeValue);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 92);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 16);
            this.label14.TabIndex = 30;
            this.label14.Text = "Offset";
            // 
            // Channel2_Offset
            // 
            this.Channel2_Offset.CoercionInterval = 0.01D;
            this.Channel2_Offset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel2_Offset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel2_Offset.Location = new System.Drawing.Point(125, 89);
            this.Channel2_Offset.Name = "Channel2_Offset";
            this.Channel2_Offset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel2_Offset.Range = new NationalInstruments.UI.Range(0.4D, 0.9D);
            this.Channel2_Offset.Size = new System.Drawing.Size(53, 22);
            this.Channel2_Offset.TabIndex = 27;
            this.Channel2_Offset.Value = 0.55D;
            this.Channel2_Offset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_SetPoint_AfterChangeValue);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Channel1_Mode);
            this.groupBox1.Controls.Add(this.label97);
            this.groupBox1.Controls.Add(this.Channel1_LowLevelTime);
            this.groupBox1.Controls.Add(this.Channel1_TriggerLowLevel);
            this.groupBox1.Controls.Add(this.label94);
            this.groupBox1.Controls.Add(this.Channel1_LimitLow);
            this.groupBox1.Controls.Add(this.label91);
            this.groupBox1.Controls.Add(this.label105);
            this.groupBox1.Controls.Add(this.Channel1_LowLevel);
            this.groupBox1.Controls.Add(this.Channel1_In_Filter);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label79);
            this.groupBox1.Controls.Add(this.Channel1_Offset);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Channel1_Out_Filter);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Channel1_Limit_Max);
            this.groupBox1.Controls.Add(this.Channel1_ScalePrcnt);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.Channel1_LimitHigh);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.lbl_scaleToOutput1);
            this.groupBox1.Controls.Add(this.Channel1_CorrectionPrct);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.DarkGray;
            this.groupBox1.Location = new System.Drawing.Point(8, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 311);
            this.groupBox1.TabIndex = 195;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lambda 1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 16);
            this.label11.TabIndex = 231;
            this.label11.Text = "Mode";
            // 
            // Channel1_Mode
            // 
            this.Channel1_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Channel1_Mode.FormattingEnabled = true;
            this.Channel1_Mode.Items.AddRange(new object[] {
            "0. Off",
            "1. Normal",
            "2. Bridged",
            "3. Follow L2",
            "4. Follow L3",
            "5. Follow L4",
            "6. Balance L2",
            "7. Balance L3",
            "8. Balance L4"});
            this.Channel1_Mode.Location = new System.Drawing.Point(76, 15);
            this.Channel1_Mode.Name = "Channel1_Mode";
            this.Channel1_Mode.Size = new System.Drawing.Size(103, 24);
            this.Channel1_Mode.TabIndex = 230;
            this.Channel1_Mode.SelectedIndexChanged += new System.EventHandler(this.Channel1_Mode_SelectedIndexChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(5, 188);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(114, 16);
            this.label97.TabIndex = 229;
            this.label97.Text = "Low Level time (s)";
            // 
            // Channel1_LowLevelTime
            // 
            this.Channel1_LowLevelTime.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel1_LowLevelTime.Location = new System.Drawing.Point(126, 185);
            this.Channel1_LowLevelTime.Name = "Channel1_LowLevelTime";
            this.Channel1_LowLevelTime.Range = new NationalInstruments.UI.Range(0D, 10D);
            this.Channel1_LowLevelTime.Size = new System.Drawing.Size(53, 22);
            this.Channel1_LowLevelTime.TabIndex = 228;
            this.Channel1_LowLevelTime.Value = 5D;
            this.Channel1_LowLevelTime.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LowLevelTime_AfterChangeValue);
            // 
            // Channel1_TriggerLowLevel
            // 
            this.Channel1_TriggerLowLevel.CoercionInterval = 0.01D;
            this.Channel1_TriggerLowLevel.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel1_TriggerLowLevel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel1_TriggerLowLevel.Location = new System.Drawing.Point(126, 137);
            this.Channel1_TriggerLowLevel.Name = "Channel1_TriggerLowLevel";
            this.Channel1_TriggerLowLevel.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_TriggerLowLevel.Range = new NationalInstruments.UI.Range(0.2D, 0.6D);
            this.Channel1_TriggerLowLevel.Size = new System.Drawing.Size(53, 22);
            this.Channel1_TriggerLowLevel.TabIndex = 226;
            this.Channel1_TriggerLowLevel.Value = 0.4D;
            this.Channel1_TriggerLowLevel.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_TriggerLowLevel_AfterChangeValue);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(5, 140);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(115, 16);
            this.label94.TabIndex = 227;
            this.label94.Text = "Trigger Low Level";
            // 
            // Channel1_LimitLow
            // 
            this.Channel1_LimitLow.CoercionInterval = 0.01D;
            this.Channel1_LimitLow.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel1_LimitLow.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel1_LimitLow.Location = new System.Drawing.Point(126, 113);
            this.Channel1_LimitLow.Name = "Channel1_LimitLow";
            this.Channel1_LimitLow.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_LimitLow.Range = new NationalInstruments.UI.Range(0.1D, 0.9D);
            this.Channel1_LimitLow.Size = new System.Drawing.Size(53, 22);
            this.Channel1_LimitLow.TabIndex = 224;
            this.Channel1_LimitLow.Value = 0.3D;
            this.Channel1_LimitLow.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LimitLow_AfterChangeValue);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(5, 116);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(62, 16);
            this.label91.TabIndex = 225;
            this.label91.Text = "Limit Low";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(5, 164);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(104, 16);
            this.label105.TabIndex = 223;
            this.label105.Text = "Low Level value";
            // 
            // Channel1_LowLevel
            // 
            this.Channel1_LowLevel.CoercionInterval = 0.01D;
            this.Channel1_LowLevel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel1_LowLevel.Location = new System.Drawing.Point(126, 161);
            this.Channel1_LowLevel.Name = "Channel1_LowLevel";
            this.Channel1_LowLevel.Range = new NationalInstruments.UI.Range(0.1D, 0.6D);
            this.Channel1_LowLevel.Size = new System.Drawing.Size(53, 22);
            this.Channel1_LowLevel.TabIndex = 221;
            this.Channel1_LowLevel.Value = 0.2D;
            this.Channel1_LowLevel.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LowLevelValue_AfterChangeValue);
            // 
            // Channel1_In_Filter
            // 
            this.Channel1_In_Filter.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel1_In_Filter.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel1_In_Filter.Location = new System.Drawing.Point(126, 209);
            this.Channel1_In_Filter.Name = "Channel1_In_Filter";
            this.Channel1_In_Filter.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_In_Filter.Range = new NationalInstruments.UI.Range(0d, 255D);
            this.Channel1_In_Filter.Size = new System.Drawing.Size(53, 22);
            this.Channel1_In_Filter.TabIndex = 91;
            this.Channel1_In_Filter.Value = 80D;
            this.Channel1_In_Filter.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Filtering_AfterChangeValue);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(5, 212);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(68, 16);
            this.label44.TabIndex = 92;
            this.label44.Text = "Input Filter";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(5, 236);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(78, 16);
            this.label79.TabIndex = 90;
            this.label79.Text = "Output Filter";
            // 
            // Channel1_Offset
            // 
            this.Channel1_Offset.CoercionInterval = 0.01D;
            this.Channel1_Offset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel1_Offset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel1_Offset.Location = new System.Drawing.Point(126, 89);
            this.Channel1_Offset.Name = "Channel1_Offset";
            this.Channel1_Offset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_Offset.Range = new NationalInstruments.UI.Range(0.4D, 0.9D);
            this.Channel1_Offset.Size = new System.Drawing.Size(53, 22);
            this.Channel1_Offset.TabIndex = 20;
            this.Channel1_Offset.Value = 0.55D;
            this.Channel1_Offset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_SetPoint_AfterChangeValue);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 16);
            this.label10.TabIndex = 24;
            this.label10.Text = "Limit Max";
            // 
            // Channel1_Out_Filter
            // 
            this.Channel1_Out_Filter.CoercionInterval = 0.01D;
            this.Channel1_Out_Filter.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel1_Out_Filter.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel1_Out_Filter.Location = new System.Drawing.Point(126, 233);
            this.Channel1_Out_Filter.Name = "Channel1_Out_Filter";
            this.Channel1_Out_Filter.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_Out_Filter.Range = new NationalInstruments.UI.Range(0d, 255D);
            this.Channel1_Out_Filter.Size = new System.Drawing.Size(53, 22);
            this.Channel1_Out_Filter.TabIndex = 89;
            this.Channel1_Out_Filter.Value = 3D;
            this.Channel1_Out_Filter.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Amplitude_AfterChangeValue);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 16);
            this.label9.TabIndex = 23;
            this.label9.Text = "Offset";
            // 
            // Channel1_Limit_Max
            // 
            this.Channel1_Limit_Max.CoercionInterval = 0.01D;
            this.Channel1_Limit_Max.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.Channel1_Limit_Max.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel1_Limit_Max.Location = new System.Drawing.Point(126, 41);
            this.Channel1_Limit_Max.Name = "Channel1_Limit_Max";
            this.Channel1_Limit_Max.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_Limit_Max.Range = new NationalInstruments.UI.Range(0.5D, 1D);
            this.Channel1_Limit_Max.Size = new System.Drawing.Size(53, 22);
            this.Channel1_Limit_Max.TabIndex = 21;
            this.Channel1_Limit_Max.Value = 0.9D;
            this.Channel1_Limit_Max.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_Limit_Max_AfterChangeValue);
            // 
            // Channel1_ScalePrcnt
            // 
            this.Channel1_ScalePrcnt.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel1_ScalePrcnt.Location = new System.Drawing.Point(126, 281);
            this.Channel1_ScalePrcnt.Name = "Channel1_ScalePrcnt";
            this.Channel1_ScalePrcnt.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_ScalePrcnt.Range = new NationalInstruments.UI.Range(0d, 100d);
            this.Channel1_ScalePrcnt.Size = new System.Drawing.Size(53, 22);
            this.Channel1_ScalePrcnt.TabIndex = 29;
            this.Channel1_ScalePrcnt.Value = 100D;
            this.Channel1_ScalePrcnt.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_ScaleProcents_AfterChangeValue);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 16);
            this.label15.TabIndex = 38;
            this.label15.Text = "Limit High";
            // 
            // Channel1_LimitHigh
            // 
            this.Channel1_LimitHigh.CoercionInterval = 0.01D;
            this.Channel1_LimitHigh.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Channel1_LimitHigh.Location = new System.Drawing.Point(126, 65);
            this.Channel1_LimitHigh.Name = "Channel1_LimitHigh";
            this.Channel1_LimitHigh.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_LimitHigh.Range = new NationalInstruments.UI.Range(0.5D, 0.9D);
            this.Channel1_LimitHigh.Size = new System.Drawing.Size(53, 22);
            this.Channel1_LimitHigh.TabIndex = 35;
            this.Channel1_LimitHigh.Value = 0.78D;
            this.Channel1_LimitHigh.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_LimitHigh_AfterChangeValue);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 260);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 16);
            this.label26.TabIndex = 83;
            this.label26.Text = "Correction %";
            // 
            // lbl_scaleToOutput1
            // 
            this.lbl_scaleToOutput1.AutoSize = true;
            this.lbl_scaleToOutput1.Location = new System.Drawing.Point(5, 284);
            this.lbl_scaleToOutput1.Name = "lbl_scaleToOutput1";
            this.lbl_scaleToOutput1.Size = new System.Drawing.Size(113, 16);
            this.lbl_scaleToOutput1.TabIndex = 32;
            this.lbl_scaleToOutput1.Text = "Scale to Output %";
            // 
            // Channel1_CorrectionPrct
            // 
            this.Channel1_CorrectionPrct.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Channel1_CorrectionPrct.Location = new System.Drawing.Point(126, 257);
            this.Channel1_CorrectionPrct.Name = "Channel1_CorrectionPrct";
            this.Channel1_CorrectionPrct.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.Channel1_CorrectionPrct.Range = new NationalInstruments.UI.Range(0d, 100d);
            this.Channel1_CorrectionPrct.Size = new System.Drawing.Size(53, 22);
            this.Channel1_CorrectionPrct.TabIndex = 82;
            this.Channel1_CorrectionPrct.Value = 20D;
            this.Channel1_CorrectionPrct.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ChannelXX_CorrectionPrct_AfterChangeValue);
            // 
            // tabPageEX3
            // 
            this.tabPageEX3.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tabPageEX3.Controls.Add(this.checkBoxShowGraph4);
            this.tabPageEX3.Controls.Add(this.checkBoxShowGraph3);
            this.tabPageEX3.Controls.Add(this.button8);
            this.tabPageEX3.Controls.Add(this.checkBoxShowGraph2);
            this.tabPageEX3.Controls.Add(this.labelDate_Time_Recordings);
            this.tabPageEX3.Controls.Add(this.checkBoxShowGraph1);
            this.tabPageEX3.Controls.Add(this.DATETIME_EERecordings);
            this.tabPageEX3.Controls.Add(this.legend1);
            this.tabPageEX3.Controls.Add(this.label87);
            this.tabPageEX3.Controls.Add(this.CarType_EERecordings);
            this.tabPageEX3.Controls.Add(this.label86);
            this.tabPageEX3.Controls.Add(this.CarBrand_EERecordings);
            this.tabPageEX3.Controls.Add(this.buttonERASE_EEPROM);
            this.tabPageEX3.Controls.Add(this.waveformGraph1);
            this.tabPageEX3.Controls.Add(this.buttonDOWNLOAD_EEPROM);
            this.tabPageEX3.Controls.Add(this.buttonUPLOAD_EEPROM);
            this.tabPageEX3.Controls.Add(this.FileRead_RecordingEEPROM);
            this.tabPageEX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageEX3.ForeColor = System.Drawing.Color.Gray;
            this.tabPageEX3.Location = new System.Drawing.Point(4, 29);
            this.tabPageEX3.Name = "tabPageEX3";
            this.tabPageEX3.Size = new System.Drawing.Size(837, 608);
            this.tabPageEX3.TabIndex = 2;
            this.tabPageEX3.Text = "CLS Recordings";
            this.tabPageEX3.UseVisualStyleBackColor = true;
            // 
            // labelDate_Time_Recordings
            // 
            this.labelDate_Time_Recordings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDate_Time_Recordings.Location = new System.Drawing.Point(552, 7);
            this.labelDate_Time_Recordings.Name = "labelDate_Time_Recordings";
            this.labelDate_Time_Recordings.Size = new System.Drawing.Size(94, 16);
            this.labelDate_Time_Recordings.TabIndex = 193;
            this.labelDate_Time_Recordings.Text = "Date && Time";
            // 
            // DATETIME_EERecordings
            // 
            this.DATETIME_EERecordings.BackColor = System.Drawing.Color.Silver;
            this.DATETIME_EERecordings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DATETIME_EERecordings.Enabled = false;
            this.DATETIME_EERecordings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DATETIME_EERecordings.Location = new System.Drawing.Point(648, 2);
            this.DATETIME_EERecordings.Name = "DATETIME_EERecordings";
            this.DATETIME_EERecordings.Size = new System.Drawing.Size(192, 26);
            this.DATETIME_EERecordings.TabIndex = 192;
            // 
            // legend1
            // 
            this.legend1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.legend1.CaptionFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legend1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legend1.ItemLayoutMode = NationalInstruments.UI.LegendItemLayoutMode.TopToBottom;
            this.legend1.Items.AddRange(new NationalInstruments.UI.LegendItem[] {
            this.Lambda1,
            this.Lambda2,
            this.Lambda3,
            this.Lambda4});
            this.legend1.Location = new System.Drawing.Point(677, 88);
            this.legend1.MaximumSize = new System.Drawing.Size(131, 139);
            this.legend1.Name = "legend1";
            this.legend1.Size = new System.Drawing.Size(131, 139);
            this.legend1.TabIndex = 191;
        }
    }
}
