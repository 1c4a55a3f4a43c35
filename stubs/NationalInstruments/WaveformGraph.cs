// Stand-in for National Instruments Measurement Studio's WaveformGraph, WaveformPlot and XYCursor (no registry serves Measurement Studio); README.md lists it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    /// <summary>One line of a graph: its samples, drawn at evenly spaced x.</summary>
    public class WaveformPlot : Component
    {
        private readonly List<double> data = new List<double>();
        private bool visible = true;
        private Color lineColor = Color.Red;

        public WaveformPlot()
        {
            HistoryCapacity = 1000;
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Redraw(); }
        }

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Redraw(); }
        }

        /// <summary>How many points PlotYAppend keeps (the last ones).</summary>
        public int HistoryCapacity { get; set; }

        internal Control Owner { get; set; }

        internal List<double> Data
        {
            get { return data; }
        }

        /// <summary>Replaces the plot's data with the waveform's samples.</summary>
        public void PlotWaveform(AnalogWaveform<double> waveform)
        {
            data.Clear();
            // Only the samples are kept and the waveform's Timing is ignored, unlike Measurement
            // Studio, which places the points along the x axis by that timing.
            data.AddRange(waveform.GetRawData());
            Redraw();
        }

        /// <summary>Appends the samples and keeps only the last HistoryCapacity points.</summary>
        public void PlotYAppend(double[] yData)
        {
            data.AddRange(yData);
            if (data.Count > HistoryCapacity)
            {
                data.RemoveRange(0, data.Count - HistoryCapacity);
            }
            Redraw();
        }

        public void PlotYAppend(double yValue)
        {
            PlotYAppend(new[] { yValue });
        }

        public void ClearData()
        {
            data.Clear();
            Redraw();
        }

        private void Redraw()
        {
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }
    }

    /// <summary>A horizontal line across the graph at YPosition, which the user can drag.</summary>
    public class XYCursor : Component, ISupportInitialize
    {
        private double yPosition;
        private Color color = Color.Yellow;

        public double YPosition
        {
            get { return yPosition; }
            set
            {
                if (yPosition != value)
                {
                    yPosition = value;
                    Redraw();
                }
            }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Redraw(); }
        }

        internal Control Owner { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Redraw()
        {
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// Draws its visible plots as lines against YRange (x spread over each plot's point count) and
    /// its cursors as horizontal lines. BeforeDrawCursor comes before each cursor is drawn;
    /// AfterMoveCursor when the user lets go of a cursor dragged with the mouse.
    /// </summary>
    public class WaveformGraph : Control, ISupportInitialize
    {
        private const int Ticks = 5;
        private const int GrabDistance = 4;

        private Range yRange = new Range(0, 5);
        private Rectangle plotArea;
        private XYCursor dragged;

        public WaveformGraph()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Plots = new ItemCollection<WaveformPlot>(this, (plot, owner) => plot.Owner = owner);
            Cursors = new ItemCollection<XYCursor>(this, (cursor, owner) => cursor.Owner = owner);
            Size = new Size(300, 200);
        }

        public event BeforeDrawXYCursorEventHandler BeforeDrawCursor;

        public event EventHandler AfterMoveCursor;

        public ItemCollection<WaveformPlot> Plots { get; private set; }

        public ItemCollection<XYCursor> Cursors { get; private set; }

        public Range YRange
        {
            get { return yRange; }
            set { yRange = value; Invalidate(); }
        }

        public void ClearData()
        {
            foreach (WaveformPlot plot in Plots)
            {
                plot.ClearData();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        private float ValueToY(double v)
        {
            double y = plotArea.Bottom - yRange.Fraction(v) * plotArea.Height;
            return (float)Math.Max(plotArea.Top - 2, Math.Min(plotArea.Bottom + 2, y));
        }

        private double YToValue(int y)
        {
            double f = (double)(plotArea.Bottom - y) / Math.Max(1, plotArea.Height);
            return yRange.Minimum + f * (yRange.Maximum - yRange.Minimum);
        }

        private static string Label(double v)
        {
            return v.ToString("0.##", CultureInfo.InvariantCulture);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float labelWidth = Math.Max(g.MeasureString(Label(yRange.Minimum), Font).Width,
                g.MeasureString(Label(yRange.Maximum), Font).Width);
            int top = FontHeight / 2 + 2;
            plotArea = new Rectangle((int)labelWidth + 8, top, Math.Max(1, Width - (int)labelWidth - 14), Math.Max(1, Height - 2 * top));

            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                for (int i = 0; i <= Ticks; i++)
                {
                    double v = yRange.Minimum + i * (yRange.Maximum - yRange.Minimum) / Ticks;
                    float y = ValueToY(v);
                    string text = Label(v);
                    SizeF size = g.MeasureString(text, Font);
                    g.DrawString(text, Font, textBrush, plotArea.Left - 4 - size.Width, y - size.Height / 2);
                    g.DrawLine(Pens.DimGray, plotArea.Left - 3, y, plotArea.Left, y);
                }
            }
            g.DrawRectangle(Pens.DimGray, plotArea);

            foreach (WaveformPlot plot in Plots)
            {
                List<double> data = plot.Data;
                if (!plot.Visible || data.Count < 2)
                {
                    continue;
                }
                PointF[] points = new PointF[data.Count];
                // There is no x axis here: every plot is stretched over the full width by its own
                // point count. For example, 101 points in a 201-pixel-wide area gives a step of 2
                // pixels. Measurement Studio instead places points against the graph's x axis
                // range.
                float step = (float)(plotArea.Width - 1) / (data.Count - 1);
                for (int i = 0; i < data.Count; i++)
                {
                    points[i] = new PointF(plotArea.Left + i * step, ValueToY(data[i]));
                }
                using (Pen pen = new Pen(plot.LineColor))
                {
                    g.DrawLines(pen, points);
                }
            }

            foreach (XYCursor cursor in Cursors)
            {
                if (BeforeDrawCursor != null)
                {
                    BeforeDrawCursor(this, new BeforeDrawXYCursorEventArgs(cursor));
                }
                float y = ValueToY(cursor.YPosition);
                using (Pen pen = new Pen(cursor.Color))
                {
                    g.DrawLine(pen, plotArea.Left, y, plotArea.Right, y);
                }
            }
        }

        private XYCursor CursorAt(int y)
        {
            foreach (XYCursor cursor in Cursors)
            {
                if (Math.Abs(ValueToY(cursor.YPosition) - y) <= GrabDistance)
                {
                    return cursor;
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                dragged = CursorAt(e.Y);
                Capture = dragged != null;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragged != null)
            {
                dragged.YPosition = Math.Max(yRange.Minimum, Math.Min(yRange.Maximum, YToValue(e.Y)));
            }
            else
            {
                Cursor = CursorAt(e.Y) != null ? System.Windows.Forms.Cursors.HSplit : System.Windows.Forms.Cursors.Default;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragged != null)
            {
                dragged = null;
                Capture = false;
                if (AfterMoveCursor != null)
                {
                    AfterMoveCursor(this, EventArgs.Empty);
                }
            }
        }
    }
}
