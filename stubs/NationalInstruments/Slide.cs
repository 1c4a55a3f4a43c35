// Stand-in for National Instruments Measurement Studio's Slide (no registry serves Measurement Studio); README.md lists it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// A vertical slide: a track with a pointer the user drags with the mouse, and a scale on the
    /// left or right. AfterChangeValue follows every change of Value.
    /// </summary>
    public class Slide : Control, ISupportInitialize
    {
        private const int TrackWidth = 8;
        private const int Ticks = 5;

        private readonly ToolTip toolTip = new ToolTip();
        private double value;
        private Range range = new Range(0, 10);
        private NumericOutOfRangeMode outOfRangeMode;
        private NumericCoercionMode coercionMode;
        private double coercionInterval = 1;
        private Color pointerColor = Color.RoyalBlue;
        private Color scaleBaseLineColor = Color.Black;
        private NumericScalePosition scalePosition;
        private NumericFormatMode editRangeNumericFormatMode = NumericFormatMode.Generic;
        private bool initializing;
        private bool dragging;

        public Slide()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(70, 200);
        }

        public event AfterChangeNumericValueEventHandler AfterChangeValue;

        public double Value
        {
            get { return value; }
            set { SetValue(value); }
        }

        public Range Range
        {
            get { return range; }
            set { range = value; SetValue(this.value); Invalidate(); }
        }

        public NumericOutOfRangeMode OutOfRangeMode
        {
            get { return outOfRangeMode; }
            set { outOfRangeMode = value; SetValue(this.value); }
        }

        public NumericCoercionMode CoercionMode
        {
            get { return coercionMode; }
            set { coercionMode = value; SetValue(this.value); }
        }

        public double CoercionInterval
        {
            get { return coercionInterval; }
            set { coercionInterval = value; SetValue(this.value); }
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

        /// <summary>Until EndInit values are kept as given, without coercion or events.</summary>
        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            value = NumericCoercion.Coerce(value, range, outOfRangeMode, coercionMode, coercionInterval);
            Invalidate();
        }

        private void SetValue(double newValue)
        {
            if (initializing)
            {
                value = newValue;
                return;
            }
            newValue = NumericCoercion.Coerce(newValue, range, outOfRangeMode, coercionMode, coercionInterval);
            if (newValue == value)
            {
                return;
            }
            value = newValue;
            Invalidate();
            if (AfterChangeValue != null)
            {
                AfterChangeValue(this, new AfterChangeNumericValueEventArgs());
            }
        }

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
            double f = Math.Max(0, Math.Min(1, range.Fraction(v)));
            return (int)Math.Round(Bottom0 - f * (Bottom0 - Top0));
        }

        private double YToValue(int y)
        {
            double f = (double)(Bottom0 - y) / (Bottom0 - Top0);
            return range.Minimum + f * (range.Maximum - range.Minimum);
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
                    double v = range.Minimum + i * (range.Maximum - range.Minimum) / Ticks;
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
            int py = ValueToY(value);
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
            double v = Math.Max(range.Minimum, Math.Min(range.Maximum, YToValue(e.Y)));
            SetValue(v);
            if (ToolTipFormat != null)
            {
                toolTip.Show(ToolTipFormat.Format(value), this, e.X + 12, ValueToY(value) - 8);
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
