// Stands in for the NationalInstruments.UI annotation classes (XYPointAnnotation and its caption alignment).
using System.Drawing;

namespace NationalInstruments.UI
{
    public class AnnotationCaptionAlignment
    {
        public AnnotationCaptionAlignment(BoundsAlignment alignment, float xOffset, float yOffset)
        {
            Alignment = alignment;
            XOffset = xOffset;
            YOffset = yOffset;
        }

        public BoundsAlignment Alignment { get; }
        public float XOffset { get; }
        public float YOffset { get; }
    }

    /// <summary>A marked point with a caption, placed in data values on the given axes.</summary>
    public class XYPointAnnotation
    {
        public XYPointAnnotation(XAxis xAxis, YAxis yAxis, double xPosition, double yPosition)
        {
            XAxis = xAxis;
            YAxis = yAxis;
            XPosition = xPosition;
            YPosition = yPosition;
        }

        public XAxis XAxis { get; }
        public YAxis YAxis { get; }
        public double XPosition { get; set; }
        public double YPosition { get; set; }
        public string Caption { get; set; } = "";
        public Color CaptionForeColor { get; set; } = Color.Black;
        public Color CaptionBackColor { get; set; } = Color.Transparent;
        public AnnotationZOrder CaptionZOrder { get; set; }
        public bool CaptionVisible { get; set; } = true;
        public AnnotationCaptionAlignment CaptionAlignment { get; set; } = new AnnotationCaptionAlignment(BoundsAlignment.None, 0, 0);
        public bool ShapeVisible { get; set; } = true;
        public Size ShapeSize { get; set; } = new Size(7, 7);
        public ShapeStyle ShapeStyle { get; set; }
        public Color ShapeFillColor { get; set; } = Color.Transparent;
        public Color ShapeLineColor { get; set; } = Color.Black;
        /// <summary>Hides the annotation while its point lies outside the plot area.</summary>
        public bool AutoHide { get; set; }
        public bool ArrowVisible { get; set; }
    }
}
