// Stand-in for National Instruments Measurement Studio's Led (no registry serves Measurement Studio); README.md lists it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>A round lamp: filled with OnColor when Value is true, a dark shade of it when false.</summary>
    public class Led : Control, ISupportInitialize
    {
        private bool value;
        private Color onColor = Color.Lime;

        public Led()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(32, 32);
        }

        public bool Value
        {
            get { return value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    Invalidate();
                }
            }
        }

        public Color OnColor
        {
            get { return onColor; }
            set { onColor = value; Invalidate(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Width, Height) - 3;
            if (d < 2)
            {
                return;
            }
            Rectangle circle = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            // The off state is drawn as this quarter-brightness shade of OnColor, unlike the
            // Measurement Studio Led, which has its own OffColor property for it.
            Color fill = value ? onColor : Color.FromArgb(onColor.R / 4, onColor.G / 4, onColor.B / 4);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush brush = new SolidBrush(fill))
            {
                e.Graphics.FillEllipse(brush, circle);
            }
            e.Graphics.DrawEllipse(Pens.DimGray, circle);
        }
    }
}
