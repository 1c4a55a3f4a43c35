// Stand-in for National Instruments Measurement Studio's Legend and LegendItem (no registry serves Measurement Studio); README.md lists it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    /// <summary>One legend entry: Text, shown in the line colour of its Source plot.</summary>
    public class LegendItem : Component
    {
        public string Text { get; set; }

        public WaveformPlot Source { get; set; }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// Lists its items top to bottom, each as a short line and its Text in the colour of the item's
    /// Source plot, the text in CaptionFont on CaptionBackColor.
    /// </summary>
    public class Legend : Control, ISupportInitialize
    {
        private const int SampleWidth = 20;

        private Color captionBackColor = Color.Transparent;
        private Font captionFont;

        public Legend()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Items = new ItemCollection<LegendItem>(this, null);
            Size = new Size(120, 100);
        }

        public ItemCollection<LegendItem> Items { get; private set; }

        public LegendItemLayoutMode ItemLayoutMode { get; set; }

        public Color CaptionBackColor
        {
            get { return captionBackColor; }
            set { captionBackColor = value; Invalidate(); }
        }

        /// <summary>The font of the item texts; the control's Font when not set.</summary>
        public Font CaptionFont
        {
            get { return captionFont ?? Font; }
            set { captionFont = value; Invalidate(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Font font = CaptionFont;
            int rowHeight = font.Height + 4;
            int y = 2;
            foreach (LegendItem item in Items)
            {
                Color color = item.Source != null ? item.Source.LineColor : ForeColor;
                string text = item.Text ?? "";
                SizeF size = g.MeasureString(text, font);
                int middle = y + rowHeight / 2;
                using (Pen pen = new Pen(color, 2))
                using (Brush textBrush = new SolidBrush(color))
                using (Brush backBrush = new SolidBrush(captionBackColor))
                {
                    g.DrawLine(pen, 4, middle, 4 + SampleWidth, middle);
                    g.FillRectangle(backBrush, 8 + SampleWidth, y + 2, size.Width, size.Height);
                    g.DrawString(text, font, textBrush, 8 + SampleWidth, y + 2);
                }
                y += rowHeight;
            }
        }
    }
}
