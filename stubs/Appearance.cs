// Stand-in for the diagram library: fills, strokes, text appearance and filters, kept as plain data.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ILOG.Diagrammer
{
    public abstract class Fill
    {
    }

    public class SolidFill : Fill
    {
        public SolidFill() : this(Color.Black) { }

        public SolidFill(Color color) { Color = color; }

        public Color Color { get; set; }

        public void Freeze() { }
    }

    public class TextureFill : Fill
    {
        public Image Image { get; set; }
    }

    public class Stroke
    {
        public Stroke() : this(Color.Black) { }

        public Stroke(Color color) : this(color, 1F) { }

        public Stroke(Color color, float width) : this(color, width, DashStyle.Solid) { }

        public Stroke(Color color, float width, DashStyle dashStyle)
        {
            Fill = new SolidFill(color);
            Width = width;
            DashStyle = dashStyle;
            MiterLimit = 10F;
        }

        public Fill Fill { get; set; }
        public float Width { get; set; }
        public DashStyle DashStyle { get; set; }
        public LineJoin LineJoin { get; set; }
        public float MiterLimit { get; set; }

        internal Color Color
        {
            get { SolidFill solid = Fill as SolidFill; return solid != null ? solid.Color : Color.Black; }
        }

        /// <summary>A pen of the stroke's colour, dash and width, the width scaled by the transform.</summary>
        public Pen GetPen(Rectangle2D bounds, Transform transform)
        {
            return GetPenForBounds(transform);
        }

        public Pen GetPenForBounds(Transform transform)
        {
            Pen pen = new Pen(Color, Width * (transform != null ? transform.Scale : 1F));
            pen.DashStyle = DashStyle;
            pen.LineJoin = LineJoin;
            pen.MiterLimit = MiterLimit;
            return pen;
        }
    }

    public enum HorizontalTextAlignment { Near = 1, Center }

    public enum VerticalTextAlignment { Top = 1 }

    public class TextAppearance
    {
        public Font Font { get; set; }
        public Fill Foreground { get; set; }
        public HorizontalTextAlignment HorizontalAlignment { get; set; }
        public VerticalTextAlignment VerticalAlignment { get; set; }
    }

    public class Filter
    {
        public Filter() { Effects = new List<FilterEffect>(); }

        public List<FilterEffect> Effects { get; private set; }
        public Rectangle2D FilterRegion { get; set; }
    }

    public abstract class FilterEffect
    {
        public FilterEffect In { get; set; }
    }
}
