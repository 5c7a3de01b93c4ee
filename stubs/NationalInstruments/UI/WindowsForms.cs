// Stands in for NationalInstruments.UI.WindowsForms (Measurement Studio graph controls): Graph, XYGraph,
// WaveformGraph and InstrumentControlStrip. The graphs are drawn with ZedGraph.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>Base of the graph controls.</summary>
    public abstract class Graph : Control, ISupportInitialize
    {
        protected Graph()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public string Caption { get { return Text; } set { Text = value; Invalidate(); } }
        public Border Border { get; set; } = Border.Solid;
        public Border PlotAreaBorder { get; set; } = Border.Solid;
        public Color PlotAreaColor { get; set; } = Color.White;
        public Color SelectionColor { get; set; } = Color.LightBlue;
        /// <summary>
        /// The value is only stored and never read, so zooms here jump straight to the new axis
        /// ranges, whereas Measurement Studio animates the zoom when this is set.
        /// </summary>
        public bool ZoomAnimation { get; set; }
        /// <summary>
        /// Nothing in this stub reads these flags: a left drag always zooms as
        /// InteractionModeDefault says, and cursors and annotation captions cannot be dragged,
        /// whereas in Measurement Studio the flags decide which mouse interactions are allowed.
        /// </summary>
        public GraphInteractionModes InteractionMode { get; set; } = GraphInteractionModes.ZoomX | GraphInteractionModes.ZoomY;

        /// <summary>Removes the data of every plot.</summary>
        public abstract void ClearData();

        public void BeginInit() { }
        public void EndInit() => Invalidate();
    }

    /// <summary>A graph of plots against X and Y axes; a mouse drag zooms, a right click undoes a zoom.</summary>
    public abstract class XYGraph : Graph
    {
        private readonly Stack<List<KeyValuePair<Axis, Range>>> _zoomHistory = new Stack<List<KeyValuePair<Axis, Range>>>();
        private Point? _dragStart;
        private Point _dragEnd;

        protected XYGraph()
        {
            XAxes = new XAxisCollection(this);
            YAxes = new YAxisCollection(this);
            Annotations = new AnnotationCollection(this);
        }

        public XAxisCollection XAxes { get; }
        public YAxisCollection YAxes { get; }
        public AnnotationCollection Annotations { get; }
        public GraphDefaultInteractionMode InteractionModeDefault { get; set; }

        public event ActionEventHandler Zoom;
        public event ActionEventHandler ZoomPanUndone;

        protected abstract IEnumerable<XYPlot> AllPlots { get; }

        public override void ClearData()
        {
            foreach (XYPlot plot in AllPlots)
                plot.ClearData();
        }

        /// <summary>The plot area within the control, in pixels.</summary>
        public Rectangle PlotAreaBounds
        {
            get
            {
                using (var bitmap = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bitmap))
                    return Rectangle.Round(BuildPane(g, ClientRectangle).Chart.Rect);
            }
        }

        /// <summary>Saves the graph as drawn at its size (640 x 480 before it has one).</summary>
        public void ToFile(string fileName, ImageType imageType)
        {
            var size = Width > 0 && Height > 0 ? Size : new Size(640, 480);
            using (var bitmap = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(BackColor);
                    BuildPane(g, new Rectangle(Point.Empty, size)).Draw(g);
                }
                bitmap.Save(fileName, imageType == ImageType.Png ? ImageFormat.Png : ImageFormat.Bmp);
            }
        }

        /// <summary>Restores the axis ranges from before the last zoom.</summary>
        public void UndoZoomPan()
        {
            if (_zoomHistory.Count == 0)
                return;
            foreach (var saved in _zoomHistory.Pop())
            {
                saved.Key.Mode = AxisMode.Fixed;
                saved.Key.Range = saved.Value;
            }
            ZoomPanUndone?.Invoke(this, new ActionEventArgs());
        }

        /// <summary>The extent of the finite data drawn against the axis, or null without data.</summary>
        internal Range DataRange(Axis axis)
        {
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            foreach (XYPlot plot in AllPlots)
            {
                double[] values = plot.XAxis == axis ? plot.XData : plot.YAxis == axis ? plot.YData : null;
                if (values == null)
                    continue;
                foreach (double v in values)
                {
                    if (double.IsNaN(v) || double.IsInfinity(v))
                        continue;
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            return min <= max ? new Range(min, max) : null;
        }

        private GraphPane BuildPane(Graphics g, Rectangle bounds)
        {
            var pane = new GraphPane(new RectangleF(bounds.X, bounds.Y, Math.Max(bounds.Width, 1), Math.Max(bounds.Height, 1)), Caption ?? "", "", "");
            pane.IsFontsScaled = false;
            pane.Title.FontSpec.Size = 12;
            pane.Legend.IsVisible = false;
            pane.Border.IsVisible = Border != Border.None;
            pane.Fill = new Fill(BackColor);
            pane.Chart.Fill = new Fill(PlotAreaColor);
            pane.Chart.Border.IsVisible = PlotAreaBorder != Border.None;
            pane.Y2Axis.IsVisible = false;

            // Only the first X axis is drawn and every plot is drawn against it whatever its
            // XAxis, unlike Measurement Studio, where each plot uses its own axis from XAxes;
            // ZoomTo still rescales every X axis in the collection.
            if (XAxes.Count > 0)
                ApplyAxis(pane.XAxis, XAxes[0]);
            for (int i = 0; i < YAxes.Count; i++)
                ApplyAxis(i == 0 ? pane.YAxis : pane.YAxisList[pane.AddYAxis("")], YAxes[i]);

            foreach (XYPlot plot in AllPlots)
            {
                if (!plot.Visible || plot.YData.Length == 0)
                    continue;
                LineItem curve = pane.AddCurve(null, plot.XData, plot.YData, plot.LineColor, SymbolType.None);
                curve.Line.Width = plot.LineWidth;
                curve.Line.IsAntiAlias = plot.AntiAliased;
                curve.YAxisIndex = Math.Max(0, YAxes.IndexOf(plot.YAxis));
            }

            foreach (XYPointAnnotation annotation in Annotations)
            {
                if (annotation.ShapeVisible)
                {
                    LineItem mark = pane.AddCurve(null, new[] { annotation.XPosition }, new[] { annotation.YPosition }, annotation.ShapeLineColor, SymbolType.Circle);
                    mark.Line.IsVisible = false;
                    mark.Symbol.Size = annotation.ShapeSize.Width;
                    mark.Symbol.Fill = new Fill(annotation.ShapeFillColor);
                    mark.YAxisIndex = Math.Max(0, YAxes.IndexOf(annotation.YAxis));
                }
                if (annotation.CaptionVisible)
                {
                    var text = new TextObj(annotation.Caption, annotation.XPosition, annotation.YPosition, CoordType.AxisXYScale, AlignH.Left, AlignV.Bottom);
                    text.FontSpec.FontColor = annotation.CaptionForeColor;
                    text.FontSpec.Fill = new Fill(annotation.CaptionBackColor);
                    text.FontSpec.Border.IsVisible = false;
                    text.FontSpec.Size = 9;
                    text.IsClippedToChartRect = annotation.AutoHide;
                    text.ZOrder = annotation.CaptionZOrder == AnnotationZOrder.AbovePlots ? ZOrder.A_InFront : ZOrder.E_BehindCurves;
                    pane.GraphObjList.Add(text);
                }
            }

            pane.AxisChange(g);
            pane.Chart.Rect = pane.CalcChartRect(g);
            return pane;
        }

        private static void ApplyAxis(ZedGraph.Axis target, Axis source)
        {
            target.IsVisible = source.Visible;
            target.Title.Text = source.Caption ?? "";
            target.Title.FontSpec.Size = 10;
            target.Scale.FontSpec.Size = 9;
            Range range = source.Range;
            target.Scale.Min = range.Minimum;
            target.Scale.Max = range.Maximum;
            target.MajorGrid.IsZeroLine = false;
            ApplyGrid(target.MajorGrid, source.MajorDivisions);
            ApplyGrid(target.MinorGrid, source.MinorDivisions);
        }

        private static void ApplyGrid(MinorGrid grid, AxisDivisions divisions)
        {
            grid.IsVisible = divisions.GridVisible;
            grid.Color = divisions.GridColor;
            grid.DashOn = divisions.GridLineStyle == LineStyle.Dot ? 1f : 0f;
            grid.DashOff = divisions.GridLineStyle == LineStyle.Dot ? 2f : 0f;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BuildPane(e.Graphics, ClientRectangle).Draw(e.Graphics);
            if (_dragStart.HasValue)
                using (var pen = new Pen(SelectionColor) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, DragRectangle());
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                _dragStart = _dragEnd = e.Location;
            else if (e.Button == MouseButtons.Right)
                UndoZoomPan();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragStart.HasValue)
            {
                _dragEnd = e.Location;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_dragStart.HasValue)
                return;
            _dragEnd = e.Location;
            Rectangle drag = DragRectangle();
            _dragStart = null;
            Invalidate();
            if (drag.Width > 4 || drag.Height > 4)
                ZoomTo(drag);
        }

        private Rectangle DragRectangle()
        {
            Point a = _dragStart.Value, b = _dragEnd;
            return Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

        /// <summary>Sets the axes to the data values under the given pixel rectangle.</summary>
        private void ZoomTo(Rectangle drag)
        {
            Rectangle area = PlotAreaBounds;
            if (area.Width <= 0 || area.Height <= 0)
                return;
            bool zoomX = InteractionModeDefault != GraphDefaultInteractionMode.ZoomY;
            bool zoomY = InteractionModeDefault != GraphDefaultInteractionMode.ZoomX;
            var saved = new List<KeyValuePair<Axis, Range>>();
            var changes = new List<KeyValuePair<Axis, Range>>();
            if (zoomX)
                foreach (XAxis axis in XAxes)
                {
                    Range r = axis.Range;
                    double scale = (r.Maximum - r.Minimum) / area.Width;
                    saved.Add(new KeyValuePair<Axis, Range>(axis, r));
                    changes.Add(new KeyValuePair<Axis, Range>(axis, new Range(r.Minimum + (drag.Left - area.Left) * scale, r.Minimum + (drag.Right - area.Left) * scale)));
                }
            if (zoomY)
                foreach (YAxis axis in YAxes)
                {
                    Range r = axis.Range;
                    double scale = (r.Maximum - r.Minimum) / area.Height;
                    saved.Add(new KeyValuePair<Axis, Range>(axis, r));
                    changes.Add(new KeyValuePair<Axis, Range>(axis, new Range(r.Maximum - (drag.Bottom - area.Top) * scale, r.Maximum - (drag.Top - area.Top) * scale)));
                }
            _zoomHistory.Push(saved);
            foreach (var change in changes)
            {
                change.Key.Mode = AxisMode.Fixed;
                change.Key.Range = change.Value;
            }
            Zoom?.Invoke(this, new ActionEventArgs());
        }
    }

    /// <summary>A graph of equally spaced samples.</summary>
    public class WaveformGraph : XYGraph
    {
        public WaveformGraph()
        {
            Plots = new WaveformPlotCollection(this);
        }

        public WaveformPlotCollection Plots { get; }
        public DataOrientation DefaultDataOrientation { get; set; }

        protected override IEnumerable<XYPlot> AllPlots => Plots;

        /// <summary>Plots the samples on the first plot.</summary>
        public void PlotY(double[] yData) => PlotY(yData, 0, 1);

        public void PlotY(double[] yData, double start, double increment)
        {
            EnsurePlots(1);
            Plots[0].PlotY(yData, start, increment);
        }

        /// <summary>Plots each row (or column) on its own plot, adding plots as needed and clearing the rest.</summary>
        public void PlotYMultiple(double[,] yData, DataOrientation orientation, double start, double increment)
        {
            bool rows = orientation == DataOrientation.DataInRows;
            int count = yData.GetLength(rows ? 0 : 1);
            int length = yData.GetLength(rows ? 1 : 0);
            EnsurePlots(count);
            for (int p = 0; p < Plots.Count; p++)
            {
                if (p >= count)
                {
                    Plots[p].ClearData();
                    continue;
                }
                var trace = new double[length];
                for (int i = 0; i < length; i++)
                    trace[i] = rows ? yData[p, i] : yData[i, p];
                Plots[p].PlotY(trace, start, increment);
            }
        }

        private void EnsurePlots(int count)
        {
            while (Plots.Count < count)
                Plots.Add(new WaveformPlot());
        }
    }

    /// <summary>The tool strip that sits under the graphs.</summary>
    public class InstrumentControlStrip : ToolStrip { }
}
