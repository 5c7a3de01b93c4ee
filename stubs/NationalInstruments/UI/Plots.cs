// Stands in for the NationalInstruments.UI plot classes (XYPlot, WaveformPlot).
using System.Drawing;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    /// <summary>A line of (x, y) points drawn against one X and one Y axis of its graph.</summary>
    public class XYPlot
    {
        private XAxis _xAxis;
        private YAxis _yAxis;
        private Color _lineColor = Color.Black;
        private bool _visible = true;

        internal XYGraph Owner { get; set; }
        internal double[] XData { get; private set; } = new double[0];
        internal double[] YData { get; private set; } = new double[0];

        public Color LineColor { get { return _lineColor; } set { _lineColor = value; Owner?.Invalidate(); } }
        public ColorPrecedence LineColorPrecedence { get; set; }
        public float LineWidth { get; set; } = 1;
        public bool AntiAliased { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; Owner?.Invalidate(); } }

        /// <summary>The axis given, else the graph's first.</summary>
        public XAxis XAxis
        {
            get { return _xAxis ?? (Owner != null && Owner.XAxes.Count > 0 ? Owner.XAxes[0] : null); }
            set { _xAxis = value; Owner?.Invalidate(); }
        }

        public YAxis YAxis
        {
            get { return _yAxis ?? (Owner != null && Owner.YAxes.Count > 0 ? Owner.YAxes[0] : null); }
            set { _yAxis = value; Owner?.Invalidate(); }
        }

        /// <summary>Maps a point in pixels within the given plot area to data values on this plot's axes.</summary>
        public void InverseMapDataPoint(Rectangle plotArea, PointF point, out double x, out double y)
        {
            Range xr = XAxis.Range, yr = YAxis.Range;
            x = xr.Minimum + (point.X - plotArea.Left) / (double)plotArea.Width * (xr.Maximum - xr.Minimum);
            y = yr.Maximum - (point.Y - plotArea.Top) / (double)plotArea.Height * (yr.Maximum - yr.Minimum);
        }

        public void ClearData() => SetData(new double[0], new double[0]);

        internal void SetData(double[] x, double[] y)
        {
            XData = x;
            YData = y;
            Owner?.Invalidate();
        }
    }

    /// <summary>A plot of equally spaced samples: x = start + i * increment.</summary>
    public class WaveformPlot : XYPlot
    {
        public void PlotY(double[] yData) => PlotY(yData, 0, 1);

        public void PlotY(double[] yData, double start, double increment)
        {
            var x = new double[yData.Length];
            for (int i = 0; i < x.Length; i++)
                x[i] = start + i * increment;
            SetData(x, (double[])yData.Clone());
        }
    }
}
