/*
 * Builds two inner slides in InitializeComponent and maps each lambda value to a fixed pointer
 * number on one of them, so the pointers added there and the numbers used by the properties must
 * stay in step. Both slides feed the same three handlers, so a subscriber tells left from right
 * only by the sender. The left slide is kept at half the client width and the right one fills the
 * rest.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxCWUIControlsLib;

namespace ctlSlider
{
    /// <summary>
    /// One channel's pair of lambda slides, 0 to 1.25 V. The left slide holds the high limit
    /// (pointer 1), the input volts indicator (pointer 2) and the offset (pointer 3); the right
    /// slide holds the maximum output volts (pointer 1) and the output volts indicator (pointer 2).
    /// Pointer moves and mouse presses by the user are passed on with the inner slide as sender,
    /// unless PreventFireEvents is set. Values set from code raise nothing.
    /// </summary>
    public class ctlSlider : UserControl
    {
        private const double MinimumVolt = 0;
        private const double MaximumVolt = 1.25;

        private AxCWSlide axCWSlide_Left;
        private AxCWSlide axCWSlide_Right;

        public event _DCWSlideEvents_PointerValueChangedEventHandler PointerValueChanged;
        public event _DCWSlideEvents_MouseDownEventHandler MouseDownEvent;
        public event _DCWSlideEvents_MouseUpEventHandler MouseUpEvent;

        public ctlSlider()
        {
            InitializeComponent();
        }

        /// <summary>While set, user moves on the inner slides are not passed on.</summary>
        public bool PreventFireEvents { get; set; }

        /// <summary>Stored only; the program writes "Max" here.</summary>
        public string SoftwareActiveSlider { get; set; }

        public double ValueLimitHigh
        {
            get { return this.axCWSlide_Left.Pointers.Item(1).Value; }
            set { this.axCWSlide_Left.Pointers.Item(1).Value = value; }
        }

        public double ValueVoltIN
        {
            get { return this.axCWSlide_Left.Pointers.Item(2).Value; }
            set { this.axCWSlide_Left.Pointers.Item(2).Value = value; }
        }

        /// <summary>
        /// Pointer 3 on the left slide exists only because InitializeComponent adds two pointers to
        /// it, so removing an Add there breaks this property and ValueVoltIN.
        /// </summary>
        public double ValueOffset
        {
            get { return this.axCWSlide_Left.Pointers.Item(3).Value; }
            set { this.axCWSlide_Left.Pointers.Item(3).Value = value; }
        }

        public double ValueMaxVoltOUT
        {
            get { return this.axCWSlide_Right.Pointers.Item(1).Value; }
            set { this.axCWSlide_Right.Pointers.Item(1).Value = value; }
        }

        public double ValueVoltOUT
        {
            get { return this.axCWSlide_Right.Pointers.Item(2).Value; }
            set { this.axCWSlide_Right.Pointers.Item(2).Value = value; }
        }

        /// <summary>
        /// Pointer 1 is already present on each slide, so colours are set on it before or after the
        /// Add calls alike. The lime indicators are made unmovable, leaving only the limit, offset
        /// and maximum output pointers draggable. Size is set before the Resize handler is
        /// attached, so the handler is called once by hand to split the width.
        /// </summary>
        private void InitializeComponent()
        {
            this.axCWSlide_Left = new AxCWSlide();
            this.axCWSlide_Right = new AxCWSlide();
            this.SuspendLayout();
            //
            // axCWSlide_Left
            //
            this.axCWSlide_Left.Dock = DockStyle.Left;
            this.axCWSlide_Left.Name = "axCWSlide_Left";
            this.axCWSlide_Left.Minimum = MinimumVolt;
            this.axCWSlide_Left.Maximum = MaximumVolt;
            this.axCWSlide_Left.Pointers.Add();
            this.axCWSlide_Left.Pointers.Add();
            this.axCWSlide_Left.Pointers.Item(1).Color = Color.Red;
            this.axCWSlide_Left.Pointers.Item(2).Color = Color.Lime;
            this.axCWSlide_Left.Pointers.Item(2).UserMovable = false;
            this.axCWSlide_Left.Pointers.Item(3).Color = Color.Blue;
            this.axCWSlide_Left.PointerValueChanged += new _DCWSlideEvents_PointerValueChangedEventHandler(this.Slide_PointerValueChanged);
            this.axCWSlide_Left.MouseDownEvent += new _DCWSlideEvents_MouseDownEventHandler(this.Slide_MouseDownEvent);
            this.axCWSlide_Left.MouseUpEvent += new _DCWSlideEvents_MouseUpEventHandler(this.Slide_MouseUpEvent);
            //
            // axCWSlide_Right
            //
            this.axCWSlide_Right.Dock = DockStyle.Fill;
            this.axCWSlide_Right.Name = "axCWSlide_Right";
            this.axCWSlide_Right.Minimum = MinimumVolt;
            this.axCWSlide_Right.Maximum = MaximumVolt;
            this.axCWSlide_Right.Pointers.Add();
            this.axCWSlide_Right.Pointers.Item(1).Color = Color.Orange;
            this.axCWSlide_Right.Pointers.Item(2).Color = Color.Lime;
            this.axCWSlide_Right.Pointers.Item(2).UserMovable = false;
            this.axCWSlide_Right.PointerValueChanged += new _DCWSlideEvents_PointerValueChangedEventHandler(this.Slide_PointerValueChanged);
            this.axCWSlide_Right.MouseDownEvent += new _DCWSlideEvents_MouseDownEventHandler(this.Slide_MouseDownEvent);
            this.axCWSlide_Right.MouseUpEvent += new _DCWSlideEvents_MouseUpEventHandler(this.Slide_MouseUpEvent);
            //
            // ctlSlider
            //
            this.Controls.Add(this.axCWSlide_Right);
            this.Controls.Add(this.axCWSlide_Left);
            this.Name = "ctlSlider";
            this.Size = new Size(100, 300);
            this.Resize += new EventHandler(this.ctlSlider_Resize);
            this.ctlSlider_Resize(this, EventArgs.Empty);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// For example, the default width of 100 gives the left slide 50 pixels and the filled
        /// right slide the other 50; a width of 101 gives 50 and 51.
        /// </summary>
        private void ctlSlider_Resize(object sender, EventArgs e)
        {
            // The two slides share the width equally.
            this.axCWSlide_Left.Width = this.ClientSize.Width / 2;
        }

        private void Slide_PointerValueChanged(object sender, _DCWSlideEvents_PointerValueChangedEvent e)
        {
            // The flag is read when each event arrives, so setting it during a drag also drops
            // that drag's later MouseUp.
            if (!this.PreventFireEvents && PointerValueChanged != null)
            {
                PointerValueChanged(sender, e);
            }
        }

        private void Slide_MouseDownEvent(object sender, _DCWSlideEvents_MouseDownEvent e)
        {
            if (!this.PreventFireEvents && MouseDownEvent != null)
            {
                MouseDownEvent(sender, e);
            }
        }

        private void Slide_MouseUpEvent(object sender, _DCWSlideEvents_MouseUpEvent e)
        {
            if (!this.PreventFireEvents && MouseUpEvent != null)
            {
                MouseUpEvent(sender, e);
            }
        }
    }
}
