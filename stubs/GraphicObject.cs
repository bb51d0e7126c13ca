// Stand-in for the diagram library: the graphic object tree, its events and its bounds.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ILOG.Diagrammer
{
    public enum Visibility { Visible, Hidden }

    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(GraphicObject graphicObject) { GraphicObject = graphicObject; }

        public GraphicObject GraphicObject { get; private set; }
    }

    public class ObjectMouseEventArgs : ObjectEventArgs
    {
        public ObjectMouseEventArgs(GraphicObject graphicObject, MouseEventArgs mouse) : base(graphicObject) { Mouse = mouse; }

        public MouseEventArgs Mouse { get; private set; }
    }

    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

    public delegate void ObjectMouseEventHandler(object sender, ObjectMouseEventArgs e);

    public interface IManageChildren
    {
        void AddChildren(GraphicObject[] children);
        void RemoveChildren(GraphicObject[] children);
    }

    public class DrawingContext
    {
        internal DrawingContext(Graphics graphics) { Graphics = graphics; }

        public Graphics Graphics { get; private set; }
    }

    /// <summary>
    /// A node of the tree. Its own coordinates map to its parent's through Transform; a parent
    /// maps its children's coordinates to its own through InnerTransform. Root coordinates are
    /// those of the root's children.
    /// </summary>
    public class GraphicObject : ISupportInitialize, IDisposable
    {
        private string _text;
        private Visibility _visibility;
        private Fill _fill;
        private Stroke _stroke;
        private Transform _transform = new Transform();
        internal Control view;

        public GraphicObject()
        {
            Anchors = new AnchorCollection(this);
            Opacity = 1F;
            CanMove = CanReparent = CanRotate = CanSelect = CanResize = true;
        }

        public string Name { get; set; }
        public string ToolTip { get; set; }
        public float Opacity { get; set; }
        public Filter Filter { get; set; }
        public TextAppearance TextAppearance { get; set; }
        public bool CanMove { get; set; }
        public bool CanReparent { get; set; }
        public bool CanRotate { get; set; }
        public bool CanSelect { get; set; }
        public bool CanResize { get; set; }
        public AnchorCollection Anchors { get; private set; }
        public GraphicObject Parent { get; internal set; }

        public string Text
        {
            get { return _text; }
            set
            {
                if (_text == value) return;
                _text = value;
                Changed();
                OnTextChanged(EventArgs.Empty);
            }
        }

        public Visibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; Changed(); }
        }

        public Fill Fill
        {
            get { return _fill; }
            set { _fill = value; Changed(); }
        }

        public Stroke Stroke
        {
            get { return _stroke; }
            set { _stroke = value; Changed(); }
        }

        public Transform Transform
        {
            get { return _transform; }
            set { _transform = value ?? new Transform(); Changed(); }
        }

        public event EventHandler TextChanged;
        public event ObjectMouseEventHandler MouseClick;
        public event ObjectEventHandler MouseEnter;
        public event ObjectEventHandler MouseLeave;

        protected internal virtual void OnTextChanged(EventArgs e)
        {
            if (TextChanged != null) TextChanged(this, e);
        }

        internal void RaiseMouseClick(MouseEventArgs e)
        {
            if (MouseClick != null) MouseClick(this, new ObjectMouseEventArgs(this, e));
        }

        internal void RaiseMouseEnter(bool enter)
        {
            ObjectEventHandler handler = enter ? MouseEnter : MouseLeave;
            if (handler != null) handler(this, new ObjectEventArgs(this));
        }

        public void RemoveFromParent()
        {
            Graphic.Group parent = Parent as Graphic.Group;
            if (parent != null) parent.Objects.Remove(this);
        }

        /// <summary>Moves the object so that the given point of its bounds lies at point.</summary>
        public void Move(Point2D point, ContentAlignment alignment)
        {
            Point2D at = BoundsInParent.At(AlignX(alignment), AlignY(alignment));
            Translate(point.X - at.X, point.Y - at.Y);
        }

        internal static float AlignX(ContentAlignment a)
        {
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) return 0.5F;
            return (a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? 1F : 0F;
        }

        internal static float AlignY(ContentAlignment a)
        {
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) return 0.5F;
            return (a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? 1F : 0F;
        }

        internal virtual void Translate(float dx, float dy)
        {
            Transform = Transform * Transform.Translation(dx, dy);
        }

        public void BeginInit() { }

        public void EndInit() { }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) { }

        /// <summary>Repaints the view that shows the tree this object belongs to.</summary>
        internal void Changed()
        {
            GraphicObject root = this;
            while (root.Parent != null) root = root.Parent;
            if (root.view != null) root.view.Invalidate();
        }

        internal virtual Rectangle2D LocalBounds { get { return Rectangle2D.Empty; } }

        internal virtual Transform InnerTransform { get { return null; } }

        internal Rectangle2D BoundsInParent { get { return Transform.TransformBounds(LocalBounds); } }

        /// <summary>Maps this object's own coordinates to root coordinates.</summary>
        internal Transform ToRoot()
        {
            Transform t = Transform;
            for (GraphicObject p = Parent; p != null; p = p.Parent)
            {
                if (p.InnerTransform != null) t = t * p.InnerTransform;
                if (p.Parent != null) t = t * p.Transform;
            }
            return t;
        }

        /// <summary>Hit test of a point in the parent's coordinates.</summary>
        internal virtual bool HitTest(Point2D p)
        {
            Rectangle2D bounds = BoundsInParent;
            return !bounds.IsEmpty && bounds.Contains(p, 2F);
        }

        /// <summary>Draws the outline and the text; toView maps own coordinates to the view.</summary>
        internal virtual void Paint(Graphics g, Transform toView, Font font)
        {
            // This stub draws only the outline of the local bounds and the text: Fill, Opacity and
            // Filter are stored but never used when painting, unlike the library, which renders an
            // object's fill and opacity.
            Rectangle2D bounds = LocalBounds;
            if (bounds.IsEmpty) return;
            using (Pen pen = new Pen(Stroke != null ? Stroke.Color : Color.DimGray))
                g.DrawPolygon(pen, Array.ConvertAll(toView.Corners(bounds), p => (PointF)p));
            PaintText(g, toView, font);
        }

        internal void PaintText(Graphics g, Transform toView, Font font)
        {
            if (font == null || string.IsNullOrEmpty(Text)) return;
            TextAppearance look = TextAppearance ?? new TextAppearance();
            SolidFill color = look.Foreground as SolidFill;
            using (StringFormat format = new StringFormat())
            using (Brush brush = new SolidBrush(color != null ? color.Color : Color.Black))
            {
                format.Alignment = look.HorizontalAlignment == HorizontalTextAlignment.Near ? StringAlignment.Near : StringAlignment.Center;
                format.LineAlignment = look.VerticalAlignment == VerticalTextAlignment.Top ? StringAlignment.Near : StringAlignment.Center;
                g.DrawString(Text, look.Font ?? font, brush, toView.TransformBounds(LocalBounds).ToRectangleF(), format);
            }
        }
    }

    public class GraphicObjectCollection : Collection<GraphicObject>
    {
        private readonly GraphicObject _owner;

        internal GraphicObjectCollection(GraphicObject owner) { _owner = owner; }

        protected override void InsertItem(int index, GraphicObject item)
        {
            item.RemoveFromParent();
            base.InsertItem(index, item);
            item.Parent = _owner;
            _owner.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            _owner.Changed();
        }
    }
}
