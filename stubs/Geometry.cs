// Stand-in for the diagram library: value-type geometry and the affine Transform.
using System;
using System.Drawing;

namespace ILOG.Diagrammer
{
    public struct Point2D
    {
        public static readonly Point2D Empty = new Point2D();
        public float X;
        public float Y;

        public Point2D(float x, float y) { X = x; Y = y; }

        public static implicit operator PointF(Point2D p) { return new PointF(p.X, p.Y); }
    }

    public struct Size2D
    {
        public float Width;
        public float Height;

        public Size2D(float width, float height) { Width = width; Height = height; }
    }

    public struct Rectangle2D
    {
        public static readonly Rectangle2D Empty = new Rectangle2D();
        public float X;
        public float Y;
        public float Width;
        public float Height;

        public Rectangle2D(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }

        public float Left { get { return X; } }
        public float Top { get { return Y; } }
        public float Right { get { return X + Width; } }
        public float Bottom { get { return Y + Height; } }
        internal bool IsEmpty { get { return Width <= 0 && Height <= 0; } }

        public void Offset(float dx, float dy) { X += dx; Y += dy; }

        public static implicit operator Rectangle2D(Rectangle r) { return new Rectangle2D(r.X, r.Y, r.Width, r.Height); }

        internal RectangleF ToRectangleF() { return new RectangleF(X, Y, Width, Height); }

        internal Point2D At(float fx, float fy) { return new Point2D(X + Width * fx, Y + Height * fy); }

        internal bool Contains(Point2D p, float margin)
        {
            return p.X >= X - margin && p.X <= Right + margin && p.Y >= Y - margin && p.Y <= Bottom + margin;
        }

        internal static Rectangle2D Union(Rectangle2D a, Rectangle2D b)
        {
            if (a.IsEmpty) return b;
            if (b.IsEmpty) return a;
            return FromPoints(new Point2D[] { new Point2D(a.X, a.Y), new Point2D(a.Right, a.Bottom), new Point2D(b.X, b.Y), new Point2D(b.Right, b.Bottom) });
        }

        internal static Rectangle2D FromPoints(Point2D[] points)
        {
            if (points.Length == 0) return Empty;
            float x0 = float.MaxValue, y0 = float.MaxValue, x1 = float.MinValue, y1 = float.MinValue;
            foreach (Point2D p in points)
            {
                x0 = Math.Min(x0, p.X); y0 = Math.Min(y0, p.Y);
                x1 = Math.Max(x1, p.X); y1 = Math.Max(y1, p.Y);
            }
            return new Rectangle2D(x0, y0, x1 - x0, y1 - y0);
        }
    }

    /// <summary>
    /// Affine map x' = M11 x + M12 y + Dx, y' = M21 x + M22 y + Dy. a * b applies a, then b.
    /// </summary>
    public class Transform
    {
        internal readonly float M11, M12, M21, M22, Dx, Dy;

        public Transform() : this(1F, 0F, 0F, 1F, 0F, 0F) { }

        public Transform(float m11, float m12, float m21, float m22, float dx, float dy)
        {
            M11 = m11; M12 = m12; M21 = m21; M22 = m22; Dx = dx; Dy = dy;
        }

        internal bool IsIdentity { get { return M11 == 1F && M12 == 0F && M21 == 0F && M22 == 1F && Dx == 0F && Dy == 0F; } }

        internal float Scale { get { return (float)Math.Sqrt(Math.Abs(M11 * M22 - M12 * M21)); } }

        public static Transform operator *(Transform a, Transform b)
        {
            return new Transform(
                b.M11 * a.M11 + b.M12 * a.M21, b.M11 * a.M12 + b.M12 * a.M22,
                b.M21 * a.M11 + b.M22 * a.M21, b.M21 * a.M12 + b.M22 * a.M22,
                b.M11 * a.Dx + b.M12 * a.Dy + b.Dx, b.M21 * a.Dx + b.M22 * a.Dy + b.Dy);
        }

        public Transform Inverse()
        {
            float det = M11 * M22 - M12 * M21;
            float i11 = M22 / det, i12 = -M12 / det, i21 = -M21 / det, i22 = M11 / det;
            return new Transform(i11, i12, i21, i22, -(i11 * Dx + i12 * Dy), -(i21 * Dx + i22 * Dy));
        }

        public Point2D TransformPoint(Point2D p)
        {
            return new Point2D(M11 * p.X + M12 * p.Y + Dx, M21 * p.X + M22 * p.Y + Dy);
        }

        public void TransformPoints(Point2D[] points)
        {
            for (int i = 0; i < points.Length; i++)
                points[i] = TransformPoint(points[i]);
        }

        internal Point2D[] Corners(Rectangle2D r)
        {
            Point2D[] p = { r.At(0F, 0F), r.At(1F, 0F), r.At(1F, 1F), r.At(0F, 1F) };
            TransformPoints(p);
            return p;
        }

        internal Rectangle2D TransformBounds(Rectangle2D r)
        {
            return r.IsEmpty ? r : Rectangle2D.FromPoints(Corners(r));
        }

        internal static Transform Translation(float dx, float dy) { return new Transform(1F, 0F, 0F, 1F, dx, dy); }

        /// <summary>Maps the centre of source onto the centre of target, scaled to fit it.</summary>
        internal static Transform Fit(Rectangle2D source, Rectangle2D target, bool uniform)
        {
            float sx = source.Width > 0 ? target.Width / source.Width : 1F;
            float sy = source.Height > 0 ? target.Height / source.Height : 1F;
            if (uniform) sx = sy = Math.Min(sx, sy);
            return new Transform(sx, 0F, 0F, sy,
                target.X + target.Width / 2 - (source.X + source.Width / 2) * sx,
                target.Y + target.Height / 2 - (source.Y + source.Height / 2) * sy);
        }
    }
}
