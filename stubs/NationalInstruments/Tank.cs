// Stand-in for National Instruments Measurement Studio's Tank (no registry serves Measurement Studio); README.md lists it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>A vertical tank filled from the bottom to Value's place within Range.</summary>
    public class Tank : NumericControl
    {
        public Tank()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(40, 120);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle frame = new Rectangle(2, 2, Width - 5, Height - 5);
            if (frame.Width < 2 || frame.Height < 2)
            {
                return;
            }
            double f = Math.Max(0, Math.Min(1, Range.Fraction(Value)));
            int level = (int)Math.Round(f * frame.Height);
            e.Graphics.FillRectangle(Brushes.DeepSkyBlue, frame.X, frame.Bottom - level, frame.Width, level);
            e.Graphics.DrawRectangle(Pens.DimGray, frame);
        }
    }
}
