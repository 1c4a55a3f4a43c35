// Stand-in for National Instruments Measurement Studio's common types (no registry serves Measurement Studio); README.md lists it.
using System;
using System.Globalization;

namespace NationalInstruments
{
    /// <summary>A block of samples; the graph reads them with GetRawData.</summary>
    public class AnalogWaveform<T>
    {
        private readonly T[] data;

        private AnalogWaveform(T[] data)
        {
            this.data = data;
        }

        public WaveformTiming Timing { get; set; }

        public string UnitDescription { get; set; }

        /// <summary>Copies the array, so the caller may reuse it.</summary>
        public static AnalogWaveform<T> FromArray1D(T[] data)
        {
            return new AnalogWaveform<T>((T[])data.Clone());
        }

        public T[] GetRawData()
        {
            return (T[])data.Clone();
        }
    }

    public class WaveformTiming
    {
        public static WaveformTiming CreateWithRegularInterval(TimeSpan interval)
        {
            // The interval is ignored, so the timing holds nothing, unlike Measurement Studio,
            // whose WaveformTiming keeps it as the sample interval.
            return new WaveformTiming();
        }
    }
}

namespace NationalInstruments.UI
{
    using System.Collections.ObjectModel;
    using System.Windows.Forms;

    /// <summary>The plots, cursors or legend items of a control: an added item is linked to the control, which repaints.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        private readonly Control owner;
        private readonly Action<T, Control> link;

        internal ItemCollection(Control owner, Action<T, Control> link)
        {
            this.owner = owner;
            this.link = link;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            if (link != null)
            {
                link(item, owner);
            }
            base.InsertItem(index, item);
            owner.Invalidate();
        }
    }

    public sealed class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }

        /// <summary>Where value lies between Minimum (0) and Maximum (1); 0 when the range is empty.</summary>
        internal double Fraction(double value)
        {
            return Maximum == Minimum ? 0 : (value - Minimum) / (Maximum - Minimum);
        }
    }

    public enum NumericOutOfRangeMode
    {
        Ignore,
        CoerceToRange
    }

    public enum NumericCoercionMode
    {
        None,
        ToInterval
    }

    public enum SlideStyle
    {
        SunkenWithGrip
    }

    public enum NumericScalePosition
    {
        Left,
        Right
    }

    public enum FormatStringMode
    {
        Numeric
    }

    public enum LegendItemLayoutMode
    {
        TopToBottom
    }

    public sealed class NumericFormatMode
    {
        /// <summary>The format used when none is set ("G": as many digits as needed).</summary>
        internal static readonly NumericFormatMode Generic = new NumericFormatMode("G");

        private readonly string format;

        private NumericFormatMode(string format)
        {
            this.format = format;
        }

        public static NumericFormatMode CreateSimpleDoubleMode(int digits)
        {
            return new NumericFormatMode("F" + digits);
        }

        public string FormatDouble(double value)
        {
            return value.ToString(format, CultureInfo.InvariantCulture);
        }
    }

    public sealed class FormatString
    {
        private readonly string format;

        public FormatString(FormatStringMode mode, string format)
        {
            this.format = format;
        }

        internal string Format(double value)
        {
            return value.ToString(format, CultureInfo.InvariantCulture);
        }
    }

    public delegate void AfterChangeNumericValueEventHandler(object sender, AfterChangeNumericValueEventArgs e);

    public class AfterChangeNumericValueEventArgs : EventArgs
    {
    }

    public delegate void BeforeDrawXYCursorEventHandler(object sender, BeforeDrawXYCursorEventArgs e);

    public class BeforeDrawXYCursorEventArgs : EventArgs
    {
        public BeforeDrawXYCursorEventArgs(XYCursor cursor)
        {
            Cursor = cursor;
        }

        public XYCursor Cursor { get; private set; }
    }

    /// <summary>The value rule shared by NumericEdit and Slide.</summary>
    internal static class NumericCoercion
    {
        public static double Coerce(double value, Range range, NumericOutOfRangeMode outOfRangeMode,
            NumericCoercionMode coercionMode, double interval)
        {
            if (coercionMode == NumericCoercionMode.ToInterval && interval > 0)
            {
                value = Math.Round(Math.Round(value / interval, MidpointRounding.AwayFromZero) * interval, 10);
            }
            if (outOfRangeMode == NumericOutOfRangeMode.CoerceToRange)
            {
                value = Math.Max(range.Minimum, Math.Min(range.Maximum, value));
            }
            return value;
        }
    }
}
