// Stand-in for the ComponentWorks ActiveX slide wrapper AxCWUIControlsLib.AxCWSlide; README.md lists it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AxCWUIControlsLib
{
    public delegate void _DCWSlideEvents_PointerValueChangedEventHandler(object sender, _DCWSlideEvents_PointerValueChangedEvent e);

    public delegate void _DCWSlideEvents_MouseDownEventHandler(object sender, _DCWSlideEvents_MouseDownEvent e);

    public delegate void _DCWSlideEvents_MouseUpEventHandler(object sender, _DCWSlideEvents_MouseUpEvent e);

    public class _DCWSlideEvents_PointerValueChangedEvent
    {
        /// <summary>1-based number of the pointer that moved.</summary>
        public int pointer;
        /// <summary>The pointer's new value, a boxed double.</summary>
        public object value;

        public _DCWSlideEvents_PointerValueChangedEvent(int pointer, object value)
        {
            this.pointer = pointer;
            this.value = value;
        }
    }

    public class _DCWSlideEvents_MouseDownEvent
    {
    }

    public class _DCWSlideEvents_MouseUpEvent
    {
    }

    /// <summary>
    /// A vertical slide with one or more pointers ("Pointer-1", "Pointer-2", ...). The user drags a
    /// movable pointer with the left mouse button; that raises MouseDownEvent, PointerValueChanged
    /// for every change and MouseUpEvent. Values set from code raise nothing. When value pairs
    /// are added, a dragged pointer snaps to the nearest pair; pairs are numbered from 1 in the
    /// order they were added.
    /// </summary>
    public class AxCWSlide : Control
    {
        private const int TrackInset = 8;
        private const int GrabDistance = 6;

        private readonly List<double> valuePairs = new List<double>();
        private double minimum = 0;
        private double maximum = 10;
        private int dragPointer;

        public event _DCWSlideEvents_PointerValueChangedEventHandler PointerValueChanged;
        public event _DCWSlideEvents_MouseDownEventHandler MouseDownEvent;
        public event _DCWSlideEvents_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        /// This stub is a plain Control that draws the slide and handles dragging itself; the real
        /// AxCWSlide is an AxHost wrapper, and its drawing and mouse handling belong to the hosted
        /// ActiveX control.
        /// </summary>
        public AxCWSlide()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.Pointers = new CWPointers(this);
            this.Pointers.Add();
        }

        protected override Size DefaultSize
        {
            get { return new Size(50, 200); }
        }

        public CWPointers Pointers { get; private set; }

        /// <summary>The value of pointer 1, as a boxed double.</summary>
        public object Value
        {
            get { return this.Pointers.Item(1).Value; }
            set { this.Pointers.Item(1).Value = Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        }

        public double Minimum
        {
            get { return this.minimum; }
            set
            {
                this.minimum = value;
                Invalidate();
            }
        }

        public double Maximum
        {
            get { return this.maximum; }
            set
            {
                this.maximum = value;
                Invalidate();
            }
        }

        /// <summary>Adds a value pair; the first one added has ValuePairIndex 1.</summary>
        public void AddValuePair(double value)
        {
            this.valuePairs.Add(value);
            Invalidate();
        }

        /// <summary>1-based number of the pair nearest to value, 0 when the slide has no pairs.</summary>
        internal int ValuePairIndexOf(double value)
        {
            int index = 0;
            for (int i = 0; i < this.valuePairs.Count; i++)
            {
                if (index == 0 || Math.Abs(this.valuePairs[i] - value) < Math.Abs(this.valuePairs[index - 1] - value))
                {
                    index = i + 1;
                }
            }
            return index;
        }

        private int TrackX
        {
            get { return this.Width - 16; }
        }

        private int YFromValue(double value)
        {
            double span = this.maximum - this.minimum;
            double fraction = span > 0 ? (value - this.minimum) / span : 0;
            fraction = Math.Max(0, Math.Min(1, fraction));
            return this.Height - TrackInset - (int)Math.Round(fraction * Math.Max(1, this.Height - 2 * TrackInset));
        }

        private double ValueFromY(int y)
        {
            double fraction = (double)(this.Height - TrackInset - y) / Math.Max(1, this.Height - 2 * TrackInset);
            fraction = Math.Max(0, Math.Min(1, fraction));
            return this.minimum + fraction * (this.maximum - this.minimum);
        }

        /// <summary>1-based number of the movable pointer whose marker is nearest to y, 0 if none is close.</summary>
        private int MovablePointerAt(int y)
        {
            int found = 0;
            int bestDistance = GrabDistance + 1;
            for (int i = 1; i <= this.Pointers.Count; i++)
            {
                CWPointer pointer = this.Pointers.Item(i);
                int distance = Math.Abs(YFromValue(pointer.Value) - y);
                if (pointer.UserMovable && distance < bestDistance)
                {
                    found = i;
                    bestDistance = distance;
                }
            }
            return found;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            this.dragPointer = MovablePointerAt(e.Y);
            if (this.dragPointer != 0 && MouseDownEvent != null)
            {
                MouseDownEvent(this, new _DCWSlideEvents_MouseDownEvent());
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.dragPointer == 0)
            {
                return;
            }
            CWPointer pointer = this.Pointers.Item(this.dragPointer);
            double value = ValueFromY(e.Y);
            if (this.valuePairs.Count > 0)
            {
                value = this.valuePairs[ValuePairIndexOf(value) - 1];
            }
            if (value != pointer.Value)
            {
                pointer.Value = value;
                if (PointerValueChanged != null)
                {
                    PointerValueChanged(this, new _DCWSlideEvents_PointerValueChangedEvent(this.dragPointer, value));
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.dragPointer == 0)
            {
                return;
            }
            this.dragPointer = 0;
            if (MouseUpEvent != null)
            {
                MouseUpEvent(this, new _DCWSlideEvents_MouseUpEvent());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int trackX = this.TrackX;
            int top = YFromValue(this.maximum);
            int bottom = YFromValue(this.minimum);

            // Track
            g.FillRectangle(SystemBrushes.ControlDark, trackX - 2, top, 4, bottom - top);
            g.DrawLine(SystemPens.ControlLightLight, trackX + 2, top, trackX + 2, bottom);

            // Scale: the value pairs when there are any, otherwise five divisions of the range
            List<double> marks = new List<double>(this.valuePairs);
            if (marks.Count == 0)
            {
                for (int i = 0; i <= 5; i++)
                {
                    marks.Add(this.minimum + i * (this.maximum - this.minimum) / 5);
                }
            }
            using (Brush textBrush = new SolidBrush(this.ForeColor))
            using (Pen tickPen = new Pen(this.ForeColor))
            {
                foreach (double mark in marks)
                {
                    int y = YFromValue(mark);
                    g.DrawLine(tickPen, trackX - 7, y, trackX - 3, y);
                    string text = mark.ToString("0.##", CultureInfo.InvariantCulture);
                    SizeF size = g.MeasureString(text, this.Font);
                    g.DrawString(text, this.Font, textBrush, trackX - 8 - size.Width, y - size.Height / 2);
                }
            }

            // One marker per pointer, pointing left at the track
            for (int i = 1; i <= this.Pointers.Count; i++)
            {
                CWPointer pointer = this.Pointers.Item(i);
                int y = YFromValue(pointer.Value);
                Point[] marker =
                {
                    new Point(trackX - 3, y),
                    new Point(trackX + 3, y - 5),
                    new Point(this.Width - 2, y - 5),
                    new Point(this.Width - 2, y + 5),
                    new Point(trackX + 3, y + 5)
                };
                using (Brush brush = new SolidBrush(pointer.Color))
                {
                    g.FillPolygon(brush, marker);
                }
                g.DrawPolygon(SystemPens.ControlDarkDark, marker);
            }
        }
    }
}
