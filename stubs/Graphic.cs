// Stand-in for the diagram library: shapes, groups, symbols and links.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ILOG.Diagrammer.Graphic
{
    /// <summary>A shape whose geometry is the rectangle Rectangle, in its own coordinates.</summary>
    public class Shape : GraphicObject
    {
        private Rectangle2D _rectangle;

        public Rectangle2D Rectangle
        {
            get { return _rectangle; }
            set { _rectangle = value; Changed(); }
        }

        internal override Rectangle2D LocalBounds { get { return _rectangle; } }

        internal override void Translate(float dx, float dy)
        {
            if (!Transform.IsIdentity) { base.Translate(dx, dy); return; }
            Rectangle2D r = _rectangle;
            r.Offset(dx, dy);
            Rectangle = r;
        }
    }

    public enum Basic2DShapeType { Rhombus = 1, Triangle }

    public class Basic2DShape : Shape
    {
        public float ControlValue { get; set; }
        /// <summary>
        /// ShapeType and ControlValue are only stored in this stub: a Basic2DShape is painted and
        /// hit-tested as its bounding rectangle, through GraphicObject.Paint and HitTest, unlike
        /// the library, where these properties give the drawn rhombus or triangle its form.
        /// </summary>
        public Basic2DShapeType ShapeType { get; set; }
    }

    public class Rect : Shape
    {
        public Rect() { }

        public Rect(Rectangle2D rectangle) { Rectangle = rectangle; }
    }

    public class Ellipse : Shape
    {
        public Size2D Size
        {
            get { return new Size2D(Rectangle.Width, Rectangle.Height); }
            set { Rectangle = new Rectangle2D(Rectangle.X, Rectangle.Y, value.Width, value.Height); }
        }
    }

    public class Circle : Ellipse
    {
        public Point2D Center
        {
            get { return Rectangle.At(0.5F, 0.5F); }
            set { float r = Radius; Rectangle = new Rectangle2D(value.X - r, value.Y - r, 2 * r, 2 * r); }
        }

        public float Radius
        {
            get { return Rectangle.Width / 2; }
            set { Point2D c = Center; Rectangle = new Rectangle2D(c.X - value, c.Y - value, 2 * value, 2 * value); }
        }
    }

    /// <summary>Path geometry; only its bounds are kept (the path data's points, taken in pairs).</summary>
    public class PathData
    {
        private Transform _transform = new Transform();
        internal Rectangle2D Bounds;

        public Transform Transform
        {
            get { return _transform; }
            set { _transform = value ?? new Transform(); }
        }

        public void SetGeometry(string data)
        {
            MatchCollection numbers = Regex.Matches(data, @"-?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?");
            Point2D[] points = new Point2D[numbers.Count / 2];
            for (int i = 0; i < points.Length; i++)
                points[i] = new Point2D(float.Parse(numbers[2 * i].Value, CultureInfo.InvariantCulture),
                    float.Parse(numbers[2 * i + 1].Value, CultureInfo.InvariantCulture));
            Bounds = Rectangle2D.FromPoints(points);
        }
    }

    public class Path : Shape
    {
        public Path() { Data = new PathData(); }

        public PathData Data { get; private set; }
        public FillMode FillMode { get; set; }
        public bool CanEditPath { get; set; }

        internal override Rectangle2D LocalBounds { get { return Data.Transform.TransformBounds(Data.Bounds); } }

        internal override void Translate(float dx, float dy)
        {
            Transform = Transform * Transform.Translation(dx, dy);
        }
    }

    /// <summary>Holds Objects in z-order, first at the back.</summary>
    public class Group : GraphicObject, IManageChildren
    {
        public Group() { Objects = new GraphicObjectCollection(this); }

        public GraphicObjectCollection Objects { get; private set; }

        public void AddChildren(GraphicObject[] children)
        {
            foreach (GraphicObject child in children) Objects.Add(child);
        }

        public void RemoveChildren(GraphicObject[] children)
        {
            foreach (GraphicObject child in children) Objects.Remove(child);
        }

        public int GetChildZOrder(GraphicObject child)
        {
            return Objects.IndexOf(child);
        }

        public void SetChildZOrder(GraphicObject child, int zOrder)
        {
            if (!Objects.Remove(child)) return;
            Objects.Insert(Math.Max(0, Math.Min(zOrder, Objects.Count)), child);
        }

        /// <summary>Bounds of the visible children, in the children's coordinates.</summary>
        internal Rectangle2D ChildrenBounds
        {
            get
            {
                Rectangle2D bounds = Rectangle2D.Empty;
                foreach (GraphicObject child in Objects)
                    if (child.Visibility == Visibility.Visible) bounds = Rectangle2D.Union(bounds, child.BoundsInParent);
                return bounds;
            }
        }

        internal override Rectangle2D LocalBounds { get { return ChildrenBounds; } }

        /// <summary>A group is hit where one of its visible children is hit.</summary>
        internal override bool HitTest(Point2D p)
        {
            Point2D q = (InnerTransform != null ? InnerTransform * Transform : Transform).Inverse().TransformPoint(p);
            foreach (GraphicObject child in Objects)
                if (child.Visibility == Visibility.Visible && child.HitTest(q)) return true;
            return false;
        }

        internal override void Paint(Graphics g, Transform toView, Font font)
        {
            Transform inner = InnerTransform != null ? InnerTransform * toView : toView;
            foreach (GraphicObject child in Objects)
                if (child.Visibility == Visibility.Visible) child.Paint(g, child.Transform * inner, font);
            PaintText(g, toView, font);
        }
    }

    public class GraphicSymbol : Group
    {
    }

    /// <summary>
    /// A symbol whose content is fitted into Rectangle (by default DefaultSize at the origin).
    /// </summary>
    public class UserSymbol : GraphicSymbol
    {
        private Rectangle2D? _rectangle;

        public Size2D DefaultSize { get; set; }

        public Rectangle2D Rectangle
        {
            get { return _rectangle ?? new Rectangle2D(0F, 0F, DefaultSize.Width, DefaultSize.Height); }
            set { _rectangle = value; Changed(); }
        }

        public float Width { get { return Rectangle.Width; } }

        public float Height { get { return Rectangle.Height; } }

        internal override Rectangle2D LocalBounds { get { return Rectangle; } }

        /// <summary>A symbol is hit anywhere in its rectangle.</summary>
        internal override bool HitTest(Point2D p)
        {
            Rectangle2D bounds = BoundsInParent;
            return !bounds.IsEmpty && bounds.Contains(p, 2F);
        }

        internal override Transform InnerTransform { get { return Transform.Fit(ChildrenBounds, Rectangle, false); } }

        internal override void Translate(float dx, float dy)
        {
            if (!Transform.IsIdentity) { base.Translate(dx, dy); return; }
            Rectangle2D r = Rectangle;
            r.Offset(dx, dy);
            Rectangle = r;
        }
    }

    public enum LinkShapeType { Straight, Orthogonal }

    /// <summary>A line between two points; an anchor, when set, gives its point.</summary>
    public class Link : GraphicObject
    {
        private Point2D _start, _end;
        private Anchor _startAnchor, _endAnchor;

        public Point2D StartPoint
        {
            get { return AnchorPoint(_startAnchor, _start); }
            set { _start = value; Changed(); }
        }

        public Point2D EndPoint
        {
            get { return AnchorPoint(_endAnchor, _end); }
            set { _end = value; Changed(); }
        }

        public Anchor StartAnchor
        {
            get { return _startAnchor; }
            set { _startAnchor = value; Changed(); }
        }

        public Anchor EndAnchor
        {
            get { return _endAnchor; }
            set { _endAnchor = value; Changed(); }
        }

        /// <summary>
        /// EndArrow, CrossingStyle and BevelBorder are only stored in this stub, and Paint draws a
        /// plain black or stroked polyline with no arrowhead, crossing marks or bevel, unlike the
        /// library, where these properties change how the link is drawn.
        /// </summary>
        public object EndArrow { get; set; }
        public LinkShapeType ShapeType { get; set; }
        public LinkCrossingsStyle CrossingStyle { get; set; }
        public bool BevelBorder { get; set; }

        private Point2D AnchorPoint(Anchor anchor, Point2D point)
        {
            return anchor != null ? ToRoot().Inverse().TransformPoint(anchor.Point) : point;
        }

        /// <summary>The drawn polyline, in own coordinates.</summary>
        internal Point2D[] Points
        {
            get
            {
                Point2D s = StartPoint, e = EndPoint;
                if (ShapeType != LinkShapeType.Orthogonal) return new Point2D[] { s, e };
                float mx = (s.X + e.X) / 2;
                return new Point2D[] { s, new Point2D(mx, s.Y), new Point2D(mx, e.Y), e };
            }
        }

        internal override Rectangle2D LocalBounds { get { return Rectangle2D.FromPoints(Points); } }

        internal override bool HitTest(Point2D p)
        {
            Point2D[] points = Points;
            Transform.TransformPoints(points);
            for (int i = 1; i < points.Length; i++)
            {
                Point2D a = points[i - 1], b = points[i];
                float dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                float t = len > 0 ? Math.Max(0F, Math.Min(1F, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len)) : 0F;
                float ex = a.X + t * dx - p.X, ey = a.Y + t * dy - p.Y;
                if (ex * ex + ey * ey <= 16F) return true;
            }
            return false;
        }

        internal override void Paint(Graphics g, Transform toView, Font font)
        {
            Point2D[] points = Points;
            toView.TransformPoints(points);
            using (Pen pen = Stroke != null ? Stroke.GetPenForBounds(toView) : new Pen(Color.Black))
                g.DrawLines(pen, Array.ConvertAll(points, p => (PointF)p));
            PaintText(g, toView, font);
        }
    }
}
