// Stand-in for the diagram library: the interactors a DiagramView hands its mouse and key events to.
using System;
using System.Drawing;
using System.Windows.Forms;
using ILOG.Diagrammer.Graphic;

namespace ILOG.Diagrammer.Windows.Forms
{
    public interface IGraphicObjectFactory
    {
        GraphicObject CreateInstance(IServiceProvider serviceProvider);
    }

    public class GraphicObjectCreatedEventArgs : EventArgs
    {
        public GraphicObjectCreatedEventArgs(GraphicObject graphicObject) { GraphicObject = graphicObject; }

        public GraphicObject GraphicObject { get; private set; }
    }

    public delegate void GraphicObjectCreatedEventHandler(object sender, GraphicObjectCreatedEventArgs e);

    public class ViewInteractor
    {
        public ViewInteractor() : this(MouseButtons.Left) { }

        public ViewInteractor(MouseButtons buttons)
        {
            Buttons = buttons;
            SelectOnCreate = true;
        }

        /// <summary>Raised when an interaction ends validated.</summary>
        public event EventHandler ValidateOperation;

        public MouseButtons Buttons { get; set; }
        public bool SelectOnCreate { get; set; }
        public DiagramView View { get; internal set; }
        public bool InOperation { get; private set; }

        protected void StartInteraction()
        {
            InOperation = true;
        }

        protected virtual void StopInteraction(bool validate)
        {
            InOperation = false;
            if (validate && ValidateOperation != null) ValidateOperation(this, EventArgs.Empty);
        }

        protected void InvalidateView()
        {
            if (View != null) View.Invalidate();
        }

        protected void InvalidateView(Rectangle rectangle)
        {
            if (View != null) View.Invalidate(rectangle);
        }

        /// <summary>Adds a new object to the view's content and selects it if SelectOnCreate.</summary>
        internal void AddToContent(GraphicObject graphicObject)
        {
            GraphicObject[] objects = { graphicObject };
            View.Content.AddChildren(objects);
            if (SelectOnCreate) View.Selection.SetSelectedObjects(objects);
        }

        protected internal virtual void DrawGhost(DrawingContext context) { }

        protected internal virtual void OnMouseDown(MouseEventArgs e) { }

        protected internal virtual void OnMouseMove(MouseEventArgs e) { }

        protected internal virtual void OnMouseUp(MouseEventArgs e) { }

        protected internal virtual void OnMouseEnter(EventArgs e) { }

        protected internal virtual void OnMouseLeave(EventArgs e) { }

        protected internal virtual void OnKeyDown(KeyEventArgs e) { }
    }

    /// <summary>A click selects the selectable object under the mouse, or nothing.</summary>
    public class SelectInteractor : ViewInteractor
    {
        public Selection Selection
        {
            get { return View != null ? View.Selection : null; }
        }

        /// <summary>
        /// In this stub a press only replaces the selection with the hit object or with nothing;
        /// there is no dragging of selected objects, unlike the library's select interactor, which
        /// moves objects that allow it through CanMove.
        /// </summary>
        protected internal override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == Buttons)
            {
                GraphicObject hit = View.HitTestSelectable(e.Location);
                View.Selection.SetSelectedObjects(hit != null ? new GraphicObject[] { hit } : new GraphicObject[0]);
            }
            base.OnMouseDown(e);
        }
    }

    /// <summary>A drag moves the view.</summary>
    public class PanInteractor : ViewInteractor
    {
        private Point _last;

        public PanInteractor(MouseButtons buttons) : base(buttons) { }

        protected internal override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == Buttons)
            {
                _last = e.Location;
                StartInteraction();
            }
        }

        protected internal override void OnMouseMove(MouseEventArgs e)
        {
            if (!InOperation) return;
            View.Transform = View.Transform * Transform.Translation(e.X - _last.X, e.Y - _last.Y);
            _last = e.Location;
        }

        protected internal override void OnMouseUp(MouseEventArgs e)
        {
            if (InOperation) StopInteraction(true);
        }
    }

    /// <summary>A click zooms in about the clicked point.</summary>
    public class ZoomInteractor : ViewInteractor
    {
        protected internal override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == Buttons) View.Zoom(e.Location, 1.25F, 1.25F);
        }
    }

    /// <summary>A click creates Factory's object centred there, adds it to the content and validates.</summary>
    public class CreateGraphicObjectInteractor : ViewInteractor
    {
        public IGraphicObjectFactory Factory { get; set; }

        protected internal override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == Buttons && Factory != null) StartInteraction();
        }

        protected internal override void OnMouseUp(MouseEventArgs e)
        {
            if (!InOperation) return;
            GraphicObject created = Factory.CreateInstance(null);
            created.Move(View.ToContent(e.Location), ContentAlignment.MiddleCenter);
            AddToContent(created);
            StopInteraction(true);
        }
    }

    /// <summary>
    /// A press on one object and a release on another create a Link between new bounds anchors
    /// on their facing sides; ObjectCreated is raised, then the operation is validated.
    /// </summary>
    public class CreateLinkInteractor : ViewInteractor
    {
        private GraphicObject _from;
        private Point _start, _current;

        public event GraphicObjectCreatedEventHandler ObjectCreated;

        protected internal override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button != Buttons) return;
            _from = View.HitTestSelectable(e.Location);
            if (_from == null || _from is Link) return;
            _start = _current = e.Location;
            StartInteraction();
        }

        protected internal override void OnMouseMove(MouseEventArgs e)
        {
            if (!InOperation) return;
            _current = e.Location;
            InvalidateView();
        }

        protected internal override void OnMouseUp(MouseEventArgs e)
        {
            if (!InOperation) return;
            GraphicObject to = View.HitTestSelectable(e.Location);
            InvalidateView();
            if (to == null || to == _from || to is Link)
            {
                StopInteraction(false);
                return;
            }
            Link link = new Link();
            link.StartAnchor = NewAnchor(_from, to);
            link.EndAnchor = NewAnchor(to, _from);
            AddToContent(link);
            if (ObjectCreated != null) ObjectCreated(this, new GraphicObjectCreatedEventArgs(link));
            StopInteraction(true);
        }

        private static Anchor NewAnchor(GraphicObject owner, GraphicObject other)
        {
            Point2D a = owner.BoundsInParent.At(0.5F, 0.5F), b = other.BoundsInParent.At(0.5F, 0.5F);
            BoundsAnchor anchor = new BoundsAnchor();
            if (Math.Abs(b.X - a.X) >= Math.Abs(b.Y - a.Y))
                anchor.Position = b.X > a.X ? AnchorPosition.MiddleRight : AnchorPosition.MiddleLeft;
            else
                anchor.Position = b.Y > a.Y ? AnchorPosition.BottomCenter : AnchorPosition.TopCenter;
            owner.Anchors.Add(anchor);
            return anchor;
        }

        protected internal override void DrawGhost(DrawingContext context)
        {
            if (InOperation) context.Graphics.DrawLine(Pens.Black, _start, _current);
        }
    }
}
