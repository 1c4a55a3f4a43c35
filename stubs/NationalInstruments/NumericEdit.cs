// Stand-in for National Instruments Measurement Studio's NumericEdit (no registry serves Measurement Studio); README.md lists it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// A text box for a number with small up/down buttons. Typing a value and pressing Enter or
    /// leaving the box, the Up/Down keys and the buttons all set Value; AfterChangeValue follows
    /// every change of Value. With a Source slide it shows that slide's value and sets it.
    /// </summary>
    public class NumericEdit : Control, ISupportInitialize
    {
        private const int ButtonWidth = 14;

        private readonly TextBox textBox = new TextBox();
        private double value;
        private Range range = new Range(0, 10);
        private NumericOutOfRangeMode outOfRangeMode;
        private NumericCoercionMode coercionMode;
        private double coercionInterval = 1;
        private NumericFormatMode formatMode = NumericFormatMode.Generic;
        private LeftRightAlignment upDownAlign = LeftRightAlignment.Right;
        private Slide source;
        private string shownText;
        private bool initializing;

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

        public event AfterChangeNumericValueEventHandler AfterChangeValue;

        public double Value
        {
            get { return value; }
            set { SetValue(value); }
        }

        public Range Range
        {
            get { return range; }
            set { range = value; SetValue(this.value); }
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

        public NumericFormatMode FormatMode
        {
            get { return formatMode; }
            set { formatMode = value; ShowValue(); }
        }

        /// <summary>The slide whose value this edit shows and sets.</summary>
        public Slide Source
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

        /// <summary>Until EndInit values are kept as given, without coercion or events.</summary>
        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            double start = source != null ? source.Value : value;
            value = NumericCoercion.Coerce(start, range, outOfRangeMode, coercionMode, coercionInterval);
            ShowValue();
        }

        private void SetValue(double newValue)
        {
            if (initializing)
            {
                value = newValue;
                ShowValue();
                return;
            }
            newValue = NumericCoercion.Coerce(newValue, range, outOfRangeMode, coercionMode, coercionInterval);
            if (newValue == value)
            {
                return;
            }
            value = newValue;
            ShowValue();
            if (source != null)
            {
                source.Value = newValue;
            }
            if (AfterChangeValue != null)
            {
                AfterChangeValue(this, new AfterChangeNumericValueEventArgs());
            }
        }

        private void ShowValue()
        {
            shownText = formatMode.FormatDouble(value);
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
            SetValue(value + direction * coercionInterval);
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
