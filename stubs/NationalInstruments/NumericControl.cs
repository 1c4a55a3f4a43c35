// Stand-in for National Instruments Measurement Studio (no registry serves Measurement Studio); README.md lists it.
using System.ComponentModel;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// What NumericEdit, Slide and Tank share: a Value kept by the coercion settings, AfterChangeValue
    /// after every change of Value, and an init block in which values are kept as given.
    /// </summary>
    public abstract class NumericControl : Control, ISupportInitialize
    {
        private double value;
        private Range range = new Range(0, 10);
        private NumericOutOfRangeMode outOfRangeMode;
        private NumericCoercionMode coercionMode;
        private double coercionInterval = 1;
        private bool initializing;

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

        /// <summary>Until EndInit values are kept as given, without coercion or events.</summary>
        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            value = NumericCoercion.Coerce(StartValue, range, outOfRangeMode, coercionMode, coercionInterval);
            ShowValue();
        }

        /// <summary>The value EndInit starts from.</summary>
        protected virtual double StartValue
        {
            get { return value; }
        }

        /// <summary>Shows the current value.</summary>
        protected virtual void ShowValue()
        {
            Invalidate();
        }

        /// <summary>Called after a change of Value, before AfterChangeValue.</summary>
        protected virtual void OnValueChanged()
        {
        }

        protected void SetValue(double newValue)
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
            OnValueChanged();
            if (AfterChangeValue != null)
            {
                AfterChangeValue(this, new AfterChangeNumericValueEventArgs());
            }
        }
    }
}
