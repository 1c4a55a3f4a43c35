/*
 * Shows a fixed-size panel of four channels, each with a red input slide, a green output slide,
 * two ON checkboxes and two numeric readouts, all limited to 0 to 1.25 in 0.01 steps. Moving an
 * input slide copies its value into that channel's public SimulatorClass object, and an input
 * checkbox sets that object's Enabled. Output slides and output checkboxes change no object here.
 * Every handler raises the public FormControlChanged flag, so code holding the form can watch the
 * flag and read the four channel objects.
 */
namespace Lambda_Simulator.Simulator
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using NationalInstruments.UI;
    using NationalInstruments.UI.WindowsForms;

    /// <summary>
    /// Input and output simulator form.
    /// </summary>
    public class SimulatorForm : System.Windows.Forms.Form
    {
        #region Details
        // Name: Input Simulator GUI
        // Description: Digital Simulator of the D/A converters, create input signal to test the application.
        // In: -
        // Out: Simulation data
        // Specials: -
        // Remark: -
        #endregion

        #region Global variales and arrays

        public SimulatorClass simChannel1 = new SimulatorClass();

        /// <summary>
        /// Each channel object mirrors one column: slide1 to slide4 feed Value for channels 1 to 4,
        /// and cb_CH1in to cb_CH4in feed Enabled.
        /// </summary>
        public SimulatorClass simChannel2 = new SimulatorClass();

        public SimulatorClass simChannel3 = new SimulatorClass();

        public SimulatorClass simChannel4 = new SimulatorClass();

        /// <summary>
        /// Every control handler below sets this to true, and nothing in this class sets it back to
        /// false, so a reader has to clear it itself to notice a later change.
        /// </summary>
        public bool FormControlChanged = false;

        #endregion

        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// slide1 to slide4 are the input slides copied into the channel objects. Nothing in this
        /// class reads the values of slide5 to slide8, the output slides.
        /// </summary>
        internal NationalInstruments.UI.WindowsForms.Slide slide4;
        internal NationalInstruments.UI.WindowsForms.Slide slide1;
        internal NationalInstruments.UI.WindowsForms.Slide slide2;
        internal NationalInstruments.UI.WindowsForms.Slide slide3;
        internal NationalInstruments.UI.WindowsForms.Slide slide5;
        internal NationalInstruments.UI.WindowsForms.Slide slide6;
        internal NationalInstruments.UI.WindowsForms.Slide slide7;
        internal NationalInstruments.UI.WindowsForms.Slide slide8;
        /// <summary>
        /// The in boxes set a channel's Enabled. The uit boxes only raise FormControlChanged.
        /// </summary>
        internal System.Windows.Forms.CheckBox cb_CH1in;
        internal System.Windows.Forms.CheckBox cb_CH2in;
        internal System.Windows.Forms.CheckBox cb_CH3in;
        internal System.Windows.Forms.CheckBox cb_CH4in;
        internal System.Windows.Forms.CheckBox cb_CH1uit;
        internal System.Windows.Forms.CheckBox cb_CH2uit;
        internal System.Windows.Forms.CheckBox cb_CH3uit;
        internal System.Windows.Forms.CheckBox cb_CH4uit;
        /// <summary>
        /// Each readout is bound through Source to one slide and shows its value to two decimals.
        /// The numbers do not match the slides, for example numericEdit2 follows slide5 and
        /// numericEdit4 follows slide2.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit1;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit2;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit3;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit4;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit5;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit6;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit7;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatorForm()
        {
            // Must run first, because the slides are null until they are created here.
            InitializeComponent();

            // Initialize the simulation variables
            simChannel1.Value = slide1.Value;
            // The designer sets each slide to 0.5 before attaching AfterChangeValue, so no event
            // fires during setup. These copies make every channel start at the slides' 0.5.
            simChannel2.Value = slide2.Value;
            simChannel3.Value = slide3.Value;
            simChannel4.Value = slide4.Value;
        }

        // Simulation channel 1 input signal 
        private void slide1_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // The value of the slide channel 1 changed
            simChannel1.Value = slide1.Value;
            // Reads the slide rather than the event args. Coercion has already fitted the value to
            // 0 to 1.25 on a 0.01 grid, so a drag past the top arrives as 1.25.
            this.FormControlChanged = true;
        }

        // Simulation channel 2 input signal 
        private void slide2_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // The value of the slide channel 2 changed
            simChannel2.Value = slide2.Value;
            this.FormControlChanged = true;
        }

        // Simulation channel 3 input signal 
        private void slide3_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // The value of the slide channel 3 changed
            simChannel3.Value = slide3.Value;
            this.FormControlChanged = true;
        }

        // Simulation channel 4 input signal 
        private void slide4_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // The value of the slide channel 4 changed
            simChannel4.Value = slide4.Value;
            this.FormControlChanged = true;
        }

        // Simulaton channel 1 input enable or disable
        private void cb_CH1in_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only Enabled changes, and Value keeps the slide's last position.
            simChannel1.Enabled = cb_CH1in.Checked;
            this.FormControlChanged = true;
        }

        // Simulaton channel 1 output enable or disable
        private void cb_CH1uit_CheckedChanged(object sender, System.EventArgs e)
        {
            // Output checkboxes touch no channel object, so the flag is their only effect.
            this.FormControlChanged = true;
        }

        // Simulaton channel 2 input enable or disable
        private void cb_CH2in_CheckedChanged(object sender, System.EventArgs e)
        {
            simChannel2.Enabled = cb_CH2in.Checked;
            this.FormControlChanged = true;
        }

        // Simulaton channel 2 output enable or disable
        private void cb_CH2uit_CheckedChanged(object sender, System.EventArgs e)
        {
            this.FormControlChanged = true;
        }

        // Simulaton channel 3 input enable or disable
        private void cb_CH3in_CheckedChanged(object sender, System.EventArgs e)
        {
            simChannel3.Enabled = cb_CH3in.Checked;
            this.FormControlChanged = true;
        }

        // Simulaton channel 3 output enable or disable
        private void cb_CH3uit_CheckedChanged(object sender, System.EventArgs e)
        {
            this.FormControlChanged = true;
        }

        // Simulaton channel 4 input enable or disable
        private void cb_CH4in_CheckedChanged(object sender, System.EventArgs e)
        {
            simChannel4.Enabled = cb_CH4in.Checked;
            this.FormControlChanged = true;
        }

        // Simulaton channel 4 output enable or disable
        private void cb_CH4uit_CheckedChanged(object sender, System.EventArgs e)
        {
            this.FormControlChanged = true;
        }

        // Simulation channel 1 output signal
        private void slide5_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // The output slide's value is not copied anywhere. Only the flag records the move, and
            // numericEdit2 displays the value.
            this.FormControlChanged = true;
        }

        // Simulation channel 2 output signal
        private void slide6_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            this.FormControlChanged = true;
        }

        // Simulation channel 3 output signal
        private void slide7_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            this.FormControlChanged = true;
        }

        // Simulation channel 4 output signal
        private void slide8_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            this.FormControlChanged = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the NI controls so their Range, Value and coercion
        /// settings are applied together, and SuspendLayout holds layout until every control is
        /// added. Each handler is attached after its Value is set, so setup raises no change
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            this.slide1 = new NationalInstruments.UI.WindowsForms.Slide();
            this.slide2 = new NationalInstruments.UI.WindowsForms.Slide();
            this.slide3 = new NationalInstruments.UI.WindowsForms.Slide();
            this.slide4 = new NationalInstruments.UI.WindowsForms.Slide();
            this.slide5 = new NationalInstruments.UI.WindowsForms.Slide();
            this.slide6 = new NationalInstruments.UI.WindowsForms.Slide();
            this.slide7 = new NationalInstruments.UI.WindowsForms.Slide();
            this.slide8 = new NationalInstruments.UI.WindowsForms.Slide();
            this.cb_CH1in = new System.Windows.Forms.CheckBox();
            this.cb_CH2in = new System.Windows.Forms.CheckBox();
            this.cb_CH3in = new System.Windows.Forms.CheckBox();
            this.cb_CH4in = new System.Windows.Forms.CheckBox();
            this.cb_CH1uit = new System.Windows.Forms.CheckBox();
            this.cb_CH2uit = new System.Windows.Forms.CheckBox();
            this.cb_CH3uit = new System.Windows.Forms.CheckBox();
            this.cb_CH4uit = new System.Windows.Forms.CheckBox();
            this.numericEdit1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit2 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit3 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit4 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit5 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit6 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit7 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit8 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.slide1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit8)).BeginInit();
            this.SuspendLayout();
            // 
            // slide1
            // 
            this.slide1.CoercionInterval = 0.01D;
            this.slide1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.slide1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.slide1.Location = new System.Drawing.Point(10, 25);
            this.slide1.Name = "slide1";
            this.slide1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.slide1.PointerColor = System.Drawing.Color.Red;
            this.slide1.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.slide1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slide1.ScaleBaseLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.slide1.Size = new System.Drawing.Size(73, 287);
            this.slide1.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide1.TabIndex = 0;
            this.slide1.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "f2");
            this.slide1.Value = 0.5D;
            this.slide1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide1_AfterChangeValue);
            // 
            // slide2
            // 
            this.slide2.CoercionInterval = 0.01D;
            this.slide2.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.slide2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.slide2.Location = new System.Drawing.Point(148, 25);
            this.slide2.Name = "slide2";
            this.slide2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.slide2.PointerColor = System.Drawing.Color.Red;
            this.slide2.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.slide2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slide2.Size = new System.Drawing.Size(73, 287);
            this.slide2.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide2.TabIndex = 1;
            this.slide2.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "f2");
            this.slide2.Value = 0.5D;
            this.slide2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide2_AfterChangeValue);
            // 
            // slide3
            // 
            this.slide3.CoercionInterval = 0.01D;
            this.slide3.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.slide3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.slide3.Location = new System.Drawing.Point(287, 25);
            this.slide3.Name = "slide3";
            this.slide3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.slide3.PointerColor = System.Drawing.Color.Red;
            this.slide3.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.slide3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slide3.Size = new System.Drawing.Size(73, 287);
            this.slide3.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide3.TabIndex = 2;
            this.slide3.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "f2");
            this.slide3.Value = 0.5D;
            this.slide3.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide3_AfterChangeValue);
            // 
            // slide4
            // 
            this.slide4.CoercionInterval = 0.01D;
            this.slide4.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.slide4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.slide4.Location = new System.Drawing.Point(435, 25);
            this.slide4.Name = "slide4";
            this.slide4.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.slide4.PointerColor = System.Drawing.Color.Red;
            this.slide4.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.slide4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slide4.Size = new System.Drawing.Size(73, 287);
            this.slide4.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide4.TabIndex = 3;
            this.slide4.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "f2");
            this.slide4.Value = 0.5D;
            this.slide4.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide4_AfterChangeValue);
            // 
            // slide5
            // 
            this.slide5.CoercionInterval = 0.01D;
            this.slide5.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.slide5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.slide5.Location = new System.Drawing.Point(79, 25);
            this.slide5.Name = "slide5";
            this.slide5.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.slide5.PointerColor = System.Drawing.Color.Lime;
            this.slide5.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.slide5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slide5.ScalePosition = NationalInstruments.UI.NumericScalePosition.Right;
            this.slide5.Size = new System.Drawing.Size(73, 287);
            this.slide5.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide5.TabIndex = 7;
            this.slide5.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "f2");
            this.slide5.Value = 0.5D;
            this.slide5.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide5_AfterChangeValue);
            // 
            // slide6
            // 
            this.slide6.CoercionInterval = 0.01D;
            this.slide6.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.slide6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.slide6.Location = new System.Drawing.Point(217, 25);
            this.slide6.Name = "slide6";
            this.slide6.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.slide6.PointerColor = System.Drawing.Color.Lime;
            this.slide6.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.slide6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slide6.ScalePosition = NationalInstruments.UI.NumericScalePosition.Right;
            this.slide6.Size = new System.Drawing.Size(73, 287);
            this.slide6.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide6.TabIndex = 6;
            this.slide6.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "f2");
            this.slide6.Value = 0.5D;
            this.slide6.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide6_AfterChangeValue);
            // 
            // slide7
            // 
            this.slide7.CoercionInterval = 0.01D;
            this.slide7.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.slide7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.slide7.Location = new System.Drawing.Point(356, 25);
            this.slide7.Name = "slide7";
            this.slide7.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.slide7.PointerColor = System.Drawing.Color.Lime;
            this.slide7.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.slide7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slide7.ScalePosition = NationalInstruments.UI.NumericScalePosition.Right;
            this.slide7.Size = new System.Drawing.Size(73, 287);
            this.slide7.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide7.TabIndex = 5;
            this.slide7.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "f2");
            this.slide7.Value = 0.5D;
            this.slide7.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide7_AfterChangeValue);
            // 
            // slide8
            // 
            this.slide8.CoercionInterval = 0.01D;
            this.slide8.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.slide8.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.slide8.Location = new System.Drawing.Point(504, 25);
            this.slide8.Name = "slide8";
            this.slide8.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.slide8.PointerColor = System.Drawing.Color.Lime;
            this.slide8.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.slide8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slide8.ScalePosition = NationalInstruments.UI.NumericScalePosition.Right;
            this.slide8.Size = new System.Drawing.Size(73, 287);
            this.slide8.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide8.TabIndex = 4;
            this.slide8.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "f2");
            this.slide8.Value = 0.5D;
            this.slide8.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide8_AfterChangeValue);
            // 
            // cb_CH1in
            // 
            this.cb_CH1in.AutoSize = true;
            this.cb_CH1in.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_CH1in.Location = new System.Drawing.Point(45, 19);
            this.cb_CH1in.Name = "cb_CH1in";
            this.cb_CH1in.Size = new System.Drawing.Size(42, 17);
            this.cb_CH1in.TabIndex = 8;
            this.cb_CH1in.Text = "ON";
            this.cb_CH1in.UseVisualStyleBackColor = true;
            this.cb_CH1in.CheckedChanged += new System.EventHandler(this.cb_CH1in_CheckedChanged);
            // 
            // cb_CH2in
            // 
            this.cb_CH2in.AutoSize = true;
            this.cb_CH2in.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_CH2in.Location = new System.Drawing.Point(183, 19);
            this.cb_CH2in.Name = "cb_CH2in";
            this.cb_CH2in.Size = new System.Drawing.Size(42, 17);
            this.cb_CH2in.TabIndex = 9;
            this.cb_CH2in.Text = "ON";
            this.cb_CH2in.UseVisualStyleBackColor = true;
            this.cb_CH2in.CheckedChanged += new System.EventHandler(this.cb_CH2in_CheckedChanged);
            // 
            // cb_CH3in
            // 
            this.cb_CH3in.AutoSize = true;
            this.cb_CH3in.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_CH3in.Location = new System.Drawing.Point(322, 19);
            this.cb_CH3in.Name = "cb_CH3in";
            this.cb_CH3in.Size = new System.Drawing.Size(42, 17);
            this.cb_CH3in.TabIndex = 10;
            this.cb_CH3in.Text = "ON";
            this.cb_CH3in.UseVisualStyleBackColor = true;
            this.cb_CH3in.CheckedChanged += new System.EventHandler(this.cb_CH3in_CheckedChanged);
            // 
            // cb_CH4in
            // 
            this.cb_CH4in.AutoSize = true;
            this.cb_CH4in.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_CH4in.Location = new System.Drawing.Point(470, 19);
            this.cb_CH4in.Name = "cb_CH4in";
            this.cb_CH4in.Size = new System.Drawing.Size(42, 17);
            this.cb_CH4in.TabIndex = 11;
            this.cb_CH4in.Text = "ON";
            this.cb_CH4in.UseVisualStyleBackColor = true;
            this.cb_CH4in.CheckedChanged += new System.EventHandler(this.cb_CH4in_CheckedChanged);
            // 
            // cb_CH1uit
            // 
            this.cb_CH1uit.AutoSize = true;
            this.cb_CH1uit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_CH1uit.Location = new System.Drawing.Point(83, 19);
            this.cb_CH1uit.Name = "cb_CH1uit";
            this.cb_CH1uit.Size = new System.Drawing.Size(42, 17);
            this.cb_CH1uit.TabIndex = 12;
            this.cb_CH1uit.Text = "ON";
            this.cb_CH1uit.UseVisualStyleBackColor = true;
            this.cb_CH1uit.CheckedChanged += new System.EventHandler(this.cb_CH1uit_CheckedChanged);
            // 
            // cb_CH2uit
            // 
            this.cb_CH2uit.AutoSize = true;
            this.cb_CH2uit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_CH2uit.Location = new System.Drawing.Point(221, 19);
            this.cb_CH2uit.Name = "cb_CH2uit";
            this.cb_CH2uit.Size = new System.Drawing.Size(42, 17);
            this.cb_CH2uit.TabIndex = 13;
            this.cb_CH2uit.Text = "ON";
            this.cb_CH2uit.UseVisualStyleBackColor = true;
            this.cb_CH2uit.CheckedChanged += new System.EventHandler(this.cb_CH2uit_CheckedChanged);
            // 
            // cb_CH3uit
            // 
            this.cb_CH3uit.AutoSize = true;
            this.cb_CH3uit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_CH3uit.Location = new System.Drawing.Point(360, 19);
            this.cb_CH3uit.Name = "cb_CH3uit";
            this.cb_CH3uit.Size = new System.Drawing.Size(42, 17);
            this.cb_CH3uit.TabIndex = 14;
            this.cb_CH3uit.Text = "ON";
            this.cb_CH3uit.UseVisualStyleBackColor = true;
            this.cb_CH3uit.CheckedChanged += new System.EventHandler(this.cb_CH3uit_CheckedChanged);
            // 
            // cb_CH4uit
            // 
            this.cb_CH4uit.AutoSize = true;
            this.cb_CH4uit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_CH4uit.Location = new System.Drawing.Point(508, 19);
            this.cb_CH4uit.Name = "cb_CH4uit";
            this.cb_CH4uit.Size = new System.Drawing.Size(42, 17);
            this.cb_CH4uit.TabIndex = 15;
            this.cb_CH4uit.Text = "ON";
            this.cb_CH4uit.UseVisualStyleBackColor = true;
            this.cb_CH4uit.CheckedChanged += new System.EventHandler(this.cb_CH4uit_CheckedChanged);
            // 
            // numericEdit1
            // 
            this.numericEdit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.numericEdit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericEdit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit1.ForeColor = System.Drawing.Color.Red;
            this.numericEdit1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit1.Location = new System.Drawing.Point(29, 304);
            this.numericEdit1.Name = "numericEdit1";
            this.numericEdit1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit1.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.numericEdit1.Size = new System.Drawing.Size(51, 16);
            this.numericEdit1.Source = this.slide1;
            this.numericEdit1.TabIndex = 16;
            this.numericEdit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericEdit1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // numericEdit2
            // 
            this.numericEdit2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.numericEdit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericEdit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit2.ForeColor = System.Drawing.Color.Lime;
            this.numericEdit2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit2.Location = new System.Drawing.Point(82, 304);
            this.numericEdit2.Name = "numericEdit2";
            this.numericEdit2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit2.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.numericEdit2.Size = new System.Drawing.Size(51, 16);
            this.numericEdit2.Source = this.slide5;
            this.numericEdit2.TabIndex = 17;
            this.numericEdit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numericEdit3
            // 
            this.numericEdit3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.numericEdit3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericEdit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit3.ForeColor = System.Drawing.Color.Lime;
            this.numericEdit3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit3.Location = new System.Drawing.Point(220, 304);
            this.numericEdit3.Name = "numericEdit3";
            this.numericEdit3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit3.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.numericEdit3.Size = new System.Drawing.Size(51, 16);
            this.numericEdit3.Source = this.slide6;
            this.numericEdit3.TabIndex = 19;
            this.numericEdit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numericEdit4
            // 
            this.numericEdit4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.numericEdit4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericEdit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit4.ForeColor = System.Drawing.Color.Red;
            this.numericEdit4.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit4.Location = new System.Drawing.Point(167, 304);
            this.numericEdit4.Name = "numericEdit4";
            this.numericEdit4.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit4.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.numericEdit4.Size = new System.Drawing.Size(51, 16);
            this.numericEdit4.Source = this.slide2;
            this.numericEdit4.TabIndex = 18;
            this.numericEdit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericEdit4.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // numericEdit5
            // 
            this.numericEdit5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.numericEdit5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericEdit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit5.ForeColor = System.Drawing.Color.Lime;
            this.numericEdit5.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit5.Location = new System.Drawing.Point(359, 304);
            this.numericEdit5.Name = "numericEdit5";
            this.numericEdit5.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit5.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.numericEdit5.Size = new System.Drawing.Size(51, 16);
            this.numericEdit5.Source = this.slide7;
            this.numericEdit5.TabIndex = 21;
            this.numericEdit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numericEdit6
            // 
            this.numericEdit6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.numericEdit6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericEdit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit6.ForeColor = System.Drawing.Color.Red;
            this.numericEdit6.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit6.Location = new System.Drawing.Point(306, 304);
            this.numericEdit6.Name = "numericEdit6";
            this.numericEdit6.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit6.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.numericEdit6.Size = new System.Drawing.Size(51, 16);
            this.numericEdit6.Source = this.slide3;
            this.numericEdit6.TabIndex = 20;
            this.numericEdit6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericEdit6.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // numericEdit7
            // 
            this.numericEdit7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.numericEdit7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericEdit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit7.ForeColor = System.Drawing.Color.Lime;
            this.numericEdit7.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit7.Location = new System.Drawing.Point(508, 304);
            this.numericEdit7.Name = "numericEdit7";
            this.numericEdit7.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit7.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.numericEdit7.Size = new System.Drawing.Size(51, 16);
            this.numericEdit7.Source = this.slide8;
            this.numericEdit7.TabIndex = 23;
            this.numericEdit7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numericEdit8
            // 
            this.numericEdit8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.numericEdit8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericEdit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit8.ForeColor = System.Drawing.Color.Red;
            this.numericEdit8.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit8.Location = new System.Drawing.Point(455, 304);
            this.numericEdit8.Name = "numericEdit8";
            this.numericEdit8.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit8.Range = new NationalInstruments.UI.Range(0, 1.25);
            this.numericEdit8.Size = new System.Drawing.Size(51, 16);
            this.numericEdit8.Source = this.slide4;
            this.numericEdit8.TabIndex = 22;
            this.numericEdit8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericEdit8.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(51, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "LAMBDA 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Location = new System.Drawing.Point(186, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "LAMBDA 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Location = new System.Drawing.Point(326, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "LAMBDA 3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(477, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "LAMBDA 4";
            // 
            // SimulatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ClientSize = new System.Drawing.Size(601, 325);
            this.ControlBox = false;
            this.Controls.Add(this.cb_CH3uit);
            this.Controls.Add(this.numericEdit5);
            this.Controls.Add(this.cb_CH1uit);
            this.Controls.Add(this.numericEdit6);
            this.Controls.Add(this.numericEdit2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericEdit1);
            this.Controls.Add(this.cb_CH3in);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.slide7);
            this.Controls.Add(this.slide3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericEdit7);
            this.Controls.Add(this.cb_CH1in);
            this.Controls.Add(this.numericEdit8);
            this.Controls.Add(this.slide5);
            this.Controls.Add(this.slide1);
            this.Controls.Add(this.numericEdit3);
            this.Controls.Add(this.numericEdit4);
            this.Controls.Add(this.cb_CH4uit);
            this.Controls.Add(this.cb_CH2uit);
            this.Controls.Add(this.cb_CH4in);
            this.Controls.Add(this.cb_CH2in);
            this.Controls.Add(this.slide6);
            this.Controls.Add(this.slide8);
            this.Controls.Add(this.slide4);
            this.Controls.Add(this.slide2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SimulatorForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Input & Output Simulator";
            ((System.ComponentModel.ISupportInitialize)(this.slide1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
