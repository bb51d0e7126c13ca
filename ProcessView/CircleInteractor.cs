namespace ProcessView
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    using ILOG.Diagrammer;
    using ILOG.Diagrammer.Graphic;
    using ILOG.Diagrammer.Windows.Forms;

    /// <summary>
    /// This interactor allows you to create ellipses.  It could easily be altered for any
    /// other graphical object.
    /// </summary>
    public class CircleInteractor : ViewInteractor
    {
        #region Private Fields

        // Needed for calculating radius each mouse movement...
        private Point2D           _startPt  = Point2D.Empty;
        private float             _radius;
    
        // Stroke to use
        private Stroke            _stroke   = new Stroke(Color.Black, 1.0f, System.Drawing.Drawing2D.DashStyle.Dot);
        #endregion
    

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CircleInteractor() : this(MouseButtons.Left)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="button"></param>
        public CircleInteractor(MouseButtons button) : base(button)
        {
        }
        #endregion


        #region Public Properties
        /// <summary>
        /// Ghost line stroke.
        /// </summary>
        public Stroke GhostStroke
        {
            get
            {
                return _stroke;
            }
            set 
            {
                _stroke = value;
            }
        }
        #endregion


        #region Protected Methods
        /// <summary>
        /// Triggered when the mouse is pressed.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"></see> object.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == Buttons)
            {
                // Start the interaction
                _startPt = new Point2D(e.X, e.Y);
                // Only the configured button starts a drag; other buttons still reach the base
                // handler.
                StartInteraction();
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Triggered when the mouse moves.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"></see> object.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Moves outside a drag are passed through untouched.
            if (InOperation)
            {
                // Resize the ghost lines
                Rectangle oldRect = GetGhostBounds();

                Point2D endPt = new Point2D(e.X, e.Y);
                // The radius is the distance from the press point, so dragging in any direction
                // gives the same circle.
                _radius = GetDistance(_startPt, endPt);

                // The invalidated area must cover both the old and new ghost, otherwise a
                // shrinking circle leaves its previous outline on screen.
                if (oldRect.IsEmpty)
                    oldRect = GetGhostBounds();
                else
                    oldRect = Rectangle.Union(oldRect, GetGhostBounds());

                InvalidateView(oldRect);
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Triggered when the mouse button is released.
        /// </summary>
        /// <param name="e">A MouseEventArgs object.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (InOperation)
            {
                // Drags of three pixels or less are treated as a click and create nothing, though
                // the interaction still ends as validated.
                if (_radius > 3.0f)
                   DoIt();

                // Bounds are taken before StopInteraction, which resets the radius and centre to
                // zero and would make the repaint area empty.
                Rectangle rect = GetGhostBounds();
                StopInteraction(true);
                InvalidateView(rect);
            }

            base.OnMouseUp(e);
        }

        /// <summary>
        /// Triggered when a key is pressed.
        /// </summary>
        /// <param name="e">A KeyEventArgs object.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Bounds are read before stopping for the same reason; the interaction ends
                // without validation, so no ellipse is added.
                Rectangle rect = GetGhostBounds();
                this.View.Invalidate(rect);
                StopInteraction(false);
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Computes the bounding rectangle of the source rectangle (plus a cushion).
        /// The Rectangle is sometimes slightly different than the bounding rectangle for the ghost line, to prevent problems with inflation.
        /// </summary>
        /// <returns>A <see cref="T:System.Drawing.Rectangle"></see> object without Stroke.</returns>
        protected Rectangle GetGhostGeometry()
        {
            // The circle is centred on the press point: the square starts the radius, rounded up,
            // left of and above it, e.g. centre (100,50) and radius 10.6 gives (89,39) with size
            // 22x22.
            Rectangle rect = new Rectangle((int)_startPt.X - (int)Math.Ceiling(_radius), (int)_startPt.Y - (int)Math.Ceiling(_radius), (int)(2.0F * _radius + 1.0F), (int)(2.0F * _radius + 1.0F));
            return rect;
        }

        /// <summary>
        /// Computes the bounding rectangle of the ellipse.
        /// </summary>
        /// <returns></returns>
        protected Rectangle GetGhostBounds()
        {
            Rectangle rect = GetGhostGeometry();

            // Inflate
            using (Pen pen = _stroke.GetPenForBounds(this.View.Transform))
            {
                float width = pen.Width;
                // The stroke straddles the outline, so the rectangle grows by the pen width and is
                // shifted back by half of it to cover both sides when repainting.
                rect.Inflate((int)width, (int)width);
                rect.Offset((int)(-width / 2.0F), (int)(-width / 2.0F));
            }

            // Done
            return rect;
        }

        /// <summary>
        /// Draw an outline of the object to be created.
        /// </summary>
        /// <param name="context">A <see cref="T:ILOG.Diagrammer.DrawingContext"></see> object.</param>
        protected override void DrawGhost(DrawingContext context)
        {
            // Is there an operation ?
            if (InOperation)
            {
                // Draw outline
                Graphics graphics = context.Graphics;

                // Get rectangle
                Rectangle rect = GetGhostGeometry();

                // Get Pen
                Pen pen = _stroke.GetPen(new Rectangle2D(rect.X, rect.Y, rect.Width, rect.Height), View.Transform);
                // The pen is disposed even if drawing throws, since a new pen is built on every
                // paint.
                try
                {
                    graphics.DrawEllipse(pen, rect);
                }
                finally
                {
                    if (pen != null)
                        pen.Dispose();
                }
            }
            else
            {
                // Outside a drag the base class draws its own ghost, if any.
                base.DrawGhost(context);
            }
        }

        /// <summary>
        /// Stops the interaction.
        /// </summary>
        /// <param name="validate">If True, a command was fired, otherwise nothing happened.</param>
        protected override void StopInteraction(bool validate)
        {
            // Reset values
            _startPt = Point2D.Empty;
            // Resetting here means a later drag never starts from a stale radius.
            _radius = 0F;
            base.StopInteraction(validate);
        }
        #endregion


        #region Protected Methods
        /// <summary>
        /// Creates the ellipse and adds it to the diagram.
        /// </summary>
        protected virtual void DoIt()
        {
            // Create the ellipse
            Rectangle geom          = GetGhostGeometry();
            Ellipse   ellipse       = new Ellipse();
            Transform intoItem      = View.Content.Transform;
            intoItem               *= View.Transform;
            // The ghost is in view pixels, so the combined content and view transform is inverted
            // to map it into item coordinates; the order view-after-content must match how the
            // content is rendered.
            intoItem                = intoItem.Inverse();

            // Set size
            Point2D[] ghostPoints = GetPointsFromRectangle(geom);
            // Sizes come from transformed corner distances rather than the pixel width, so zoom
            // and rotation of the view are honoured.
            intoItem.TransformPoints(ghostPoints);
            
            // A zero-size geometry keeps the ellipse's default size instead of setting it to zero.
            if (!(geom.Width == 0f && geom.Height == 0f))
            {
                float width  = GetDistance(ghostPoints[0],ghostPoints[1]);
                float height = GetDistance(ghostPoints[1],ghostPoints[2]);
                ellipse.Size = new Size2D(width, height);
            }

            // Set position
            Point2D position = intoItem.TransformPoint(_startPt);
            // The mapped press point becomes the ellipse centre.
            ellipse.Move(position, System.Drawing.ContentAlignment.MiddleCenter);
            
            // Add object to Diagram using the IManageChildren interface.
            GraphicObject[] objects = { ellipse };
            // When the content does not manage children the ellipse is silently dropped, yet may
            // still be selected below.
            IManageChildren hierarchy = View.Content as IManageChildren;
            if (hierarchy != null)
                hierarchy.AddChildren(objects);

            // Select the circle
            if (SelectOnCreate)
            {
                View.Selection.SetSelectedObjects(objects);
            }
        }
        #endregion



        #region Utility Methods
        /// <summary>
        /// Computed in double before narrowing to float.
        /// </summary>
        private static float GetDistance(Point2D p1, Point2D p2)
        {
            double deltaX = p2.X - p1.X;
            double deltaY = p2.Y - p1.Y;

            return (float)Math.Sqrt(deltaX * deltaX + deltaY * deltaY);
        }

        /// <summary>
        /// Corners run clockwise from top-left, so [0]-[1] is the width edge and [1]-[2] the height
        /// edge.
        /// </summary>
        public static Point2D[] GetPointsFromRectangle(Rectangle2D rect)
        {
            Point2D[] points = new Point2D[4];
            points[0] = new Point2D(rect.Left,  rect.Top);
            points[1] = new Point2D(rect.Right, rect.Top);
            points[2] = new Point2D(rect.Right, rect.Bottom);
            points[3] = new Point2D(rect.Left,  rect.Bottom);

            return points;
        }
        #endregion    
    }
}
