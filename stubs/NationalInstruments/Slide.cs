// Stand-in for National Instruments Measurement Studio's Slide (no registry serves Measurement Studio); README.md lists it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// A vertical slide: a track with a pointer the user drags with the mouse, and a scale on the
    /// left or right. AfterChangeValue follows every change of Value.
    /// </summary>
    public class Slide : NumericControl
    {
        private const int TrackWidth = 8;
        private const int Ticks = 5;

        private readonly ToolTip toolTip = new ToolTip();
        private Color pointerColor = Color.RoyalBlue;
        private Color scaleBaseLineColor = Color.Black;
        private NumericScalePosition scalePosition;
        private NumericFormatMode editRangeNumericFormatMode = NumericFormatMode.Generic;
        private bool dragging;

        public Slide()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(70, 200);
        }

        public Color PointerColor
        {
            get { return pointerColor; }
            set { pointerColor = value; Invalidate(); }
        }

        public NumericScalePosition ScalePosition
        {
            get { return scalePosition; }
            set { scalePosition = value; Invalidate(); }
        }

        /// <summary>
        /// The style is only stored, and painting always draws the same look, unlike Measurement
        /// Studio, where the style picks how the slide is drawn.
        /// </summary>
        public SlideStyle SlideStyle { get; set; }

        public Color ScaleBaseLineColor
        {
            get { return scaleBaseLineColor; }
            set { scaleBaseLineColor = value; Invalidate(); }
        }

        /// <summary>Formats the scale labels.</summary>
        public NumericFormatMode EditRangeNumericFormatMode
        {
            get { return editRangeNumericFormatMode; }
            set { editRangeNumericFormatMode = value; Invalidate(); }
        }

        /// <summary>Formats the value shown in a tool tip while the pointer is dragged.</summary>
        public FormatString ToolTipFormat { get; set; }

        private int Top0
        {
            get { return FontHeight / 2 + 6; }
        }

        private int Bottom0
        {
            get { return Math.Max(Top0 + 1, Height - FontHeight / 2 - 6); }
        }

        private int TrackX
        {
            get { return scalePosition == NumericScalePosition.Left ? Width - TrackWidth - 10 : 10; }
        }

        private int ValueToY(double v)
        {
            double f = Math.Max(0, Math.Min(1, Range.Fraction(v)));
            return (int)Math.Round(Bottom0 - f * (Bottom0 - Top0));
        }

        private double YToValue(int y)
        {
            double f = (double)(Bottom0 - y) / (Bottom0 - Top0);
            return Range.Minimum + f * (Range.Maximum - Range.Minimum);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int trackX = TrackX;
            bool left = scalePosition == NumericScalePosition.Left;

            // Scale: base line, ticks and labels on the chosen side of the track.
            int baseX = left ? trackX - 6 : trackX + TrackWidth + 6;
            using (Pen basePen = new Pen(scaleBaseLineColor))
            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                g.DrawLine(basePen, baseX, Top0, baseX, Bottom0);
                for (int i = 0; i <= Ticks; i++)
                {
                    double v = Range.Minimum + i * (Range.Maximum - Range.Minimum) / Ticks;
                    int y = ValueToY(v);
                    int tickEnd = left ? baseX - 5 : baseX + 5;
                    g.DrawLine(basePen, baseX, y, tickEnd, y);
                    string text = editRangeNumericFormatMode.FormatDouble(v);
                    SizeF size = g.MeasureString(text, Font);
                    float x = left ? tickEnd - 2 - size.Width : tickEnd + 2;
                    g.DrawString(text, Font, textBrush, x, y - size.Height / 2);
                }
            }

            // Track and the pointer on it.
            Rectangle track = new Rectangle(trackX, Top0 - 2, TrackWidth, Bottom0 - Top0 + 4);
            ControlPaint.DrawBorder3D(g, track, Border3DStyle.Sunken);
            int py = ValueToY(Value);
            Rectangle pointer = new Rectangle(trackX - 5, py - 5, TrackWidth + 10, 10);
            using (Brush pointerBrush = new SolidBrush(pointerColor))
            {
                g.FillRectangle(pointerBrush, pointer);
            }
            g.DrawRectangle(Pens.Black, pointer);
            g.DrawLine(Pens.Black, pointer.Left + 2, py, pointer.Right - 2, py);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                Capture = true;
                Drag(e);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Drag(e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                Capture = false;
                toolTip.Hide(this);
            }
        }

        private void Drag(MouseEventArgs e)
        {
            double v = Math.Max(Range.Minimum, Math.Min(Range.Maximum, YToValue(e.Y)));
            SetValue(v);
            if (ToolTipFormat != null)
            {
                toolTip.Show(ToolTipFormat.Format(Value), this, e.X + 12, ValueToY(Value) - 8);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
