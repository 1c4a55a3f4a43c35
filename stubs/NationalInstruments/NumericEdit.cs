// Stand-in for National Instruments Measurement Studio's NumericEdit (no registry serves Measurement Studio); README.md lists it.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// A text box for a number with small up/down buttons. Typing a value and pressing Enter or
    /// leaving the box, the Up/Down keys and the buttons all set Value; AfterChangeValue follows
    /// every change of Value. With a Source slide or tank it shows its value and sets it.
    /// </summary>
    public class NumericEdit : NumericControl
    {
        private const int ButtonWidth = 14;

        private readonly TextBox textBox = new TextBox();
        private NumericFormatMode formatMode = NumericFormatMode.Generic;
        private LeftRightAlignment upDownAlign = LeftRightAlignment.Right;
        private NumericControl source;
        private string shownText;

        public NumericEdit()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            textBox.BorderStyle = BorderStyle.Fixed3D;
            textBox.KeyDown += TextBox_KeyDown;
            textBox.Leave += TextBox_Leave;
            Controls.Add(textBox);
            Size = new Size(80, 20);
            ShowValue();
        }

        public NumericFormatMode FormatMode
        {
            get { return formatMode; }
            set { formatMode = value; ShowValue(); }
        }

        /// <summary>The slide or tank whose value this edit shows and sets.</summary>
        public NumericControl Source
        {
            get { return source; }
            set
            {
                if (source != null)
                {
                    source.AfterChangeValue -= Source_AfterChangeValue;
                }
                source = value;
                if (source != null)
                {
                    source.AfterChangeValue += Source_AfterChangeValue;
                    SetValue(source.Value);
                }
            }
        }

        public BorderStyle BorderStyle
        {
            get { return textBox.BorderStyle; }
            set { textBox.BorderStyle = value; PerformLayout(); }
        }

        public HorizontalAlignment TextAlign
        {
            get { return textBox.TextAlign; }
            set { textBox.TextAlign = value; }
        }

        public LeftRightAlignment UpDownAlign
        {
            get { return upDownAlign; }
            set { upDownAlign = value; PerformLayout(); Invalidate(); }
        }

        protected override double StartValue
        {
            get { return source != null ? source.Value : Value; }
        }

        protected override void OnValueChanged()
        {
            if (source != null)
            {
                source.Value = Value;
            }
        }

        protected override void ShowValue()
        {
            shownText = formatMode.FormatDouble(Value);
            textBox.Text = shownText;
        }

        /// <summary>Takes a typed value; text the user has not changed is left alone.</summary>
        private void Commit()
        {
            if (textBox.Text == shownText)
            {
                return;
            }
            double typed;
            if (double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out typed) ||
                double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out typed))
            {
                SetValue(typed);
            }
            ShowValue();
        }

        private void Step(int direction)
        {
            Commit();
            SetValue(Value + direction * CoercionInterval);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Commit();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Step(e.KeyCode == Keys.Up ? 1 : -1);
                e.SuppressKeyPress = true;
            }
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            Commit();
        }

        private void Source_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            SetValue(source.Value);
        }

        private Rectangle ButtonArea
        {
            get
            {
                int x = upDownAlign == LeftRightAlignment.Left ? 0 : Width - ButtonWidth;
                return new Rectangle(x, 0, ButtonWidth, Height);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int x = upDownAlign == LeftRightAlignment.Left ? ButtonWidth : 0;
            textBox.SetBounds(x, Math.Max(0, (Height - textBox.Height) / 2), Math.Max(0, Width - ButtonWidth), textBox.Height);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            textBox.ForeColor = ForeColor;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            textBox.BackColor = BackColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = ButtonArea;
            int half = area.Height / 2;
            if (half < 2)
            {
                return;
            }
            ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(area.X, 0, area.Width, half), ScrollButton.Up, ButtonState.Normal);
            ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(area.X, half, area.Width, area.Height - half), ScrollButton.Down, ButtonState.Normal);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && ButtonArea.Contains(e.Location))
            {
                Step(e.Y < Height / 2 ? 1 : -1);
            }
        }
    }
}
