// Stands in for the NationalInstruments.UI axis classes (XAxis, YAxis and their grid divisions).
using System.Drawing;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    public class AxisDivisions
    {
        public Color GridColor { get; set; } = Color.Silver;
        public bool GridVisible { get; set; }
        public LineStyle GridLineStyle { get; set; } = LineStyle.Solid;
    }

    /// <summary>
    /// An axis of an XY graph. In a fixed mode it keeps the range it is given; in an auto-scale mode its
    /// range follows the data of the plots drawn against it.
    /// </summary>
    public abstract class Axis
    {
        private AxisMode _mode;
        private Range _range = new Range(0, 10);

        protected Axis(AxisMode mode)
        {
            _mode = mode;
        }

        internal XYGraph Owner { get; set; }

        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int AutoMinorDivisionFrequency { get; set; } = 5;
        public AxisDivisions MajorDivisions { get; } = new AxisDivisions();
        public AxisDivisions MinorDivisions { get; } = new AxisDivisions();

        public AxisMode Mode
        {
            get { return _mode; }
            set
            {
                // Leaving an auto-scale mode keeps the range it had fitted.
                if (value == AxisMode.Fixed && _mode != AxisMode.Fixed)
                    _range = Range;
                _mode = value;
                Owner?.Invalidate();
            }
        }

        public Range Range
        {
            get
            {
                if (_mode == AxisMode.Fixed || Owner == null)
                    return _range;
                Range data = Owner.DataRange(this);
                if (data == null)
                    return _range;
                return _mode == AxisMode.AutoScaleExact ? data : Loose(data);
            }
            set
            {
                _range = value;
                Owner?.Invalidate();
            }
        }

        /// <summary>Widens the range outwards to whole steps of 1, 2 or 5 times a power of ten.</summary>
        private static Range Loose(Range data)
        {
            double span = data.Maximum - data.Minimum;
            if (span <= 0)
                return new Range(data.Minimum - 1, data.Maximum + 1);
            double rough = span / 5;
            double power = System.Math.Pow(10, System.Math.Floor(System.Math.Log10(rough)));
            double step = power * (rough / power <= 1 ? 1 : rough / power <= 2 ? 2 : rough / power <= 5 ? 5 : 10);
            return new Range(System.Math.Floor(data.Minimum / step) * step, System.Math.Ceiling(data.Maximum / step) * step);
        }
    }

    public class XAxis : Axis
    {
        public XAxis() : base(AxisMode.AutoScaleExact) { }
    }

    public class YAxis : Axis
    {
        public YAxis() : base(AxisMode.AutoScaleLoose) { }
    }
}
