// Stand-in for the diagram library: anchors, the points of objects that links attach to.
using System.Collections.ObjectModel;
using System.Drawing;
using ILOG.Diagrammer.Graphic;

namespace ILOG.Diagrammer
{
    public enum AnchorPosition
    {
        TopCenter = ContentAlignment.TopCenter,
        MiddleLeft = ContentAlignment.MiddleLeft,
        MiddleRight = ContentAlignment.MiddleRight,
        BottomCenter = ContentAlignment.BottomCenter
    }

    public enum LinkCrossingsStyle { Vertical = 1, HumpsClockwise }

    public abstract class Anchor
    {
        public string Name { get; set; }
        public GraphicObject Owner { get; internal set; }

        /// <summary>The anchor's point, in root coordinates.</summary>
        internal abstract Point2D Point { get; }

        internal Point2D OwnerPoint(float fx, float fy, Point2D offset)
        {
            if (Owner == null) return Point2D.Empty;
            Point2D p = Owner.LocalBounds.At(fx, fy);
            return Owner.ToRoot().TransformPoint(new Point2D(p.X + offset.X, p.Y + offset.Y));
        }
    }

    public class AnchorCollection : Collection<Anchor>
    {
        private readonly GraphicObject _owner;

        internal AnchorCollection(GraphicObject owner) { _owner = owner; }

        protected override void InsertItem(int index, Anchor item)
        {
            base.InsertItem(index, item);
            item.Owner = _owner;
        }
    }

    /// <summary>A point on the owner's bounds, at Position, moved by Offset.</summary>
    public class BoundsAnchor : Anchor
    {
        public AnchorPosition Position { get; set; }
        public Point2D Offset { get; set; }

        internal override Point2D Point
        {
            get
            {
                ContentAlignment a = (ContentAlignment)Position;
                return OwnerPoint(GraphicObject.AlignX(a), GraphicObject.AlignY(a), Offset);
            }
        }
    }

    /// <summary>The centre of the owner's bounds, moved by CenterOffset.</summary>
    public class ShapeAnchor : Anchor
    {
        public Point2D CenterOffset { get; set; }

        internal override Point2D Point { get { return OwnerPoint(0.5F, 0.5F, CenterOffset); } }
    }

    /// <summary>Stands for the anchor named TargetName inside the owner (its centre if none).</summary>
    public class DelegateAnchor : Anchor
    {
        public string TargetName { get; set; }

        internal override Point2D Point
        {
            get
            {
                Anchor target = Find(Owner as Group);
                return target != null ? target.Point : OwnerPoint(0.5F, 0.5F, Point2D.Empty);
            }
        }

        private Anchor Find(Group group)
        {
            if (group == null) return null;
            foreach (GraphicObject child in group.Objects)
            {
                foreach (Anchor anchor in child.Anchors)
                    if (anchor != this && anchor.Name == TargetName) return anchor;
                Anchor found = Find(child as Group);
                if (found != null) return found;
            }
            return null;
        }
    }
}
