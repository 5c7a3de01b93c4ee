// Stands in for NationalInstruments.UI (Measurement Studio UI): range, enums and event types the project uses.
using System;

namespace NationalInstruments.UI
{
    /// <summary>An interval of data values.</summary>
    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; }
        public double Maximum { get; }
        public double Interval => Maximum - Minimum;
        public override string ToString() => Minimum + ", " + Maximum;
    }

    public enum AxisMode { Fixed, AutoScaleExact, AutoScaleLoose }

    /// <summary>How a two-dimensional array holds its plots.</summary>
    public enum DataOrientation { DataInRows, DataInColumns }

    [Flags]
    public enum GraphInteractionModes
    {
        ZoomX = 1,
        ZoomY = 2,
        ZoomAroundPoint = 4,
        DragCursor = 8,
        DragAnnotationCaption = 16,
        EditRange = 32,
    }

    /// <summary>What a mouse drag over the plot area does.</summary>
    public enum GraphDefaultInteractionMode { ZoomXY, ZoomX, ZoomY }

    public enum Border { None, Solid }

    public enum ColorPrecedence { UserDefinedColor }

    public enum LineStyle { Solid, Dot }

    public enum ImageType { Bmp, Png }

    public enum AnnotationZOrder { AbovePlots, BelowPlots }

    public enum ShapeStyle { Oval }

    public enum BoundsAlignment { None }

    public class ActionEventArgs : EventArgs { }

    public delegate void ActionEventHandler(object sender, ActionEventArgs e);
}
