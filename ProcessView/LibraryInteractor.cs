/*
 * Lets the user drop a UserSymbol onto the diagram view. Start arms the interactor with a symbol,
 * mouse moves track the cursor while it is over the view, and DrawGhost paints the given bitmap
 * centred on the cursor. A mouse up or a left-button press runs DoIt, which maps the cursor into
 * content coordinates, centres the symbol there, adds it to the content and may select it. Escape
 * ends the interaction without calling DoIt.
 */
namespace ProcessView
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using ILOG.Diagrammer;
    using ILOG.Diagrammer.Graphic;
    using ILOG.Diagrammer.Windows.Forms;

    public class LibraryInteractor : ViewInteractor
    {
        /// <summary>
        /// Dotted one-pixel stroke whose pen width GetGhostBounds uses to pad the ghost rectangle.
        /// </summary>
        private Stroke _stroke = new Stroke(Color.Black, 1.0F, DashStyle.Dot);
        private UserSymbol _userSymbol = null;
        /// <summary>
        /// Cursor position in mouse (view) coordinates, reset to Point2D.Empty whenever the
        /// interaction stops.
        /// </summary>
        private Point2D _currentPt = Point2D.Empty;
        /// <summary>
        /// Set on mouse enter and cleared on leave or after a drop; cursor tracking and ghost
        /// drawing run only while it is true.
        /// </summary>
        private bool _isMouseOver = false;
        private Bitmap _ghostImage = null;

        public LibraryInteractor(Bitmap ghostImage) :
            this(MouseButtons.Left, ghostImage)
        {
        }

        public LibraryInteractor(MouseButtons button, Bitmap ghostImage)
            : base(button)
        {
            this._ghostImage = ghostImage;
        }

        public bool IsMouseOver
        {
            get { return _isMouseOver; }
        }

        /// <summary>
        /// With null the symbol field is still overwritten, but no interaction is started.
        /// </summary>
        public void Start(UserSymbol userSymbol)
        {
            _userSymbol = userSymbol;

            if (userSymbol != null)
            {
                StartInteraction();
            }
        }

        public void Stop()
        {
            StopInteraction(true);
        }

        public Stroke GhostStroke
        {
            get { return _stroke; }
            set { _stroke = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isMouseOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isMouseOver = false;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Any button ends an active interaction, but only the left one places the symbol first;
        /// clearing the flag stops ghost drawing until the cursor enters again.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (InOperation)
            {
                if (e.Button == MouseButtons.Left)
                {
                    DoIt();
                }

                StopInteraction(true);
                _isMouseOver = false;
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (InOperation && IsMouseOver)
            {
                _currentPt = new Point2D(e.X, e.Y);
                InvalidateView();
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Releasing any button during an active interaction places the symbol and ends the
        /// interaction.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (InOperation)
            {
                DoIt();
                StopInteraction(true);
                _isMouseOver = false;
            }

            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                StopInteraction(true);
                InvalidateView();
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Centres a symbol-sized rectangle on the cursor: cursor (100, 50) with a 40 by 20 symbol
        /// gives (80, 40, 40, 20), truncated to int.
        /// </summary>
        protected Rectangle GetGhostGeometry()
        {
            Rectangle rect = new Rectangle(
                (int)(_currentPt.X - _userSymbol.Width / 2),
                (int)(_currentPt.Y - _userSymbol.Height / 2),
                (int)_userSymbol.Width,
                (int)_userSymbol.Height);


            return rect;
        }

        /// <summary>
        /// Pads the ghost rectangle by the pen width under the view transform. With width 2, (80,
        /// 40, 40, 20) inflates to (78, 38, 44, 24) and shifts by -1 to (77, 37); the int cast
        /// applies before the division, so width 1 shifts by 0.
        /// </summary>
        protected Rectangle GetGhostBounds()
        {
            Rectangle rect = GetGhostGeometry();

            using (Pen pen = _stroke.GetPenForBounds(this.View.Transform))
            {
                float width = pen.Width;
                rect.Inflate((int)width, (int)width);
                rect.Offset((int)-width / 2, (int)-width / 2);
            }

            return rect;
        }

        protected override void DrawGhost(DrawingContext context)
        {
            if (InOperation && IsMouseOver)
            {

                Graphics g = context.Graphics;
                // Places the bitmap's top-left so that its centre sits on the cursor point.
                Point2D graphicsLocation = new Point2D(_currentPt.X - (_ghostImage.Width / 2), _currentPt.Y - (_ghostImage.Height / 2));
                g.DrawImage(_ghostImage, graphicsLocation);
            }
            else
            {
                base.DrawGhost(context);
            }
            InvalidateView();
        }

        protected override void StopInteraction(bool validate)
        {
            // Clearing the point here means a later interaction starts from Point2D.Empty instead
            // of the last cursor position.
            _currentPt = Point2D.Empty;
            base.StopInteraction(validate);
        }

        protected virtual void DoIt()
        {
            // Composes the content transform with the view transform and inverts the result, so
            // the cursor's view point becomes a content point before the symbol is centred on it.
            Transform viewI = this.View.Content.Transform;
            viewI *= this.View.Transform;
            viewI = viewI.Inverse();
            Point2D templocation = viewI.TransformPoint(_currentPt);

            _userSymbol.Move(
                templocation,
                ContentAlignment.MiddleCenter);

            GraphicObject[] objects = new GraphicObject[] { _userSymbol };

            IManageChildren parent = this.View.Content;

            // The symbol is added only when the view has content, but selection below still
            // follows SelectOnCreate.
            if (parent != null)
                parent.AddChildren(objects);

            if (base.SelectOnCreate)
            {
                this.View.Selection.SetSelectedObjects(objects);
            }
        }

        /// <summary>
        /// Returns the corners in the order top-left, top-right, bottom-right, bottom-left.
        /// </summary>
        public static Point2D[] GetPointsFromRectangle(Rectangle2D rect)
        {
            Point2D[] points = new Point2D[4];
            points[0] = new Point2D(rect.Left, rect.Top);
            points[1] = new Point2D(rect.Right, rect.Top);
            points[2] = new Point2D(rect.Right, rect.Bottom);
            points[3] = new Point2D(rect.Left, rect.Bottom);

            return points;

        }

    }
}
