/*
 * Tests the process and workflow canvases end to end by hosting each in a real form, finding the
 * DiagramView inside it, and replaying mouse and key events on that view by invoking Control's
 * protected handlers through reflection. Each test builds a fresh canvas through ShowProcessCanvas
 * or ShowWorkflowCanvas. Both also subscribe to InteractorResetEvent, so _reset holds the
 * interactor the canvas last switched back to. Helpers turn a shape's model centre into view
 * pixels so that clicks land on it, and they read private interactor fields such as the context
 * menu and its items. Assertions then check the view's content list, its selection and the events
 * the canvas raised.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ILOG.Diagrammer;
using ILOG.Diagrammer.BPMN;
using ILOG.Diagrammer.Graphic;
using ILOG.Diagrammer.Windows.Forms;
using ProcessView;
using Xunit;
using Mode = ProcessView.ProcessCanvas.CanvasInteractionMode;

// Windows Forms and GDI+ under Mono are not safe to use from several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JIGSAW.Tests
{
    /// <summary>
    /// Drives ProcessCanvas and WorkflowCanvas as the program does: through their methods and
    /// through mouse and key events on their DiagramView.
    /// </summary>
    public class ProcessViewTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own form, which
        /// Dispose releases; 800×600 leaves room for every point the tests click, up to (600, 450).
        /// </summary>
        private readonly Form _form = new Form { Size = new Size(800, 600) };
        /// <summary>
        /// Set by Show; every raised event and every coordinate conversion goes through it, so it
        /// is only usable after a canvas has been shown.
        /// </summary>
        private DiagramView _view;
        /// <summary>
        /// Tests set this to null before an action, so an assertion on it afterwards proves that
        /// this action itself raised the reset.
        /// </summary>
        private ViewInteractor _reset;

        public void Dispose()
        {
            _form.Dispose();
        }

        private ProcessCanvas ShowProcessCanvas()
        {
            ProcessCanvas canvas = new ProcessCanvas();
            // Subscribing before Show means a reset raised while the canvas is first shown is
            // recorded too.
            canvas.InteractorResetEvent += (sender, interactor) => _reset = interactor;
            Show(canvas);
            return canvas;
        }

        private WorkflowCanvas ShowWorkflowCanvas()
        {
            WorkflowCanvas canvas = new WorkflowCanvas();
            canvas.InteractorResetEvent += (sender, interactor) => _reset = interactor;
            Show(canvas);
            // Called after Show; the workflow tests then look up named symbols such as
            // serviceWorkflowSymbol2 and ErrorService in the view's content.
            canvas.ShowAll();
            return canvas;
        }

        private void Show(Control canvas)
        {
            // Filling the form gives the view a real, non-zero size, which At and the centring
            // assertions depend on.
            canvas.Dock = DockStyle.Fill;
            _form.Controls.Add(canvas);
            _form.Show();
            // If no DiagramView is found, _view is null and every later helper that uses it fails.
            _view = FindView(canvas);
        }

        /// <summary>
        /// Depth-first search: each child is tested itself, then its own children, before the next
        /// sibling; the first DiagramView in that order wins, and null means there is none.
        /// </summary>
        private static DiagramView FindView(Control control)
        {
            foreach (Control child in control.Controls)
            {
                DiagramView view = child as DiagramView ?? FindView(child);
                if (view != null) return view;
            }
            return null;
        }

        private void Raise(string handler, EventArgs e)
        {
            // Handlers such as OnMouseDown are protected on Control, so they are fetched
            // non-publicly from Control and invoked on the view; the view's overrides still run
            // through virtual dispatch, as they would for real input.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_view, new object[] { e });
        }

        private static MouseEventArgs Mouse(Point at, MouseButtons button = MouseButtons.Left)
        {
            // Click count 1 and wheel delta 0; the point is in the view's client pixels.
            return new MouseEventArgs(button, 1, at.X, at.Y, 0);
        }

        private void Press(Point at, MouseButtons button = MouseButtons.Left) { Raise("OnMouseDown", Mouse(at, button)); }

        private void Release(Point at, MouseButtons button = MouseButtons.Left) { Raise("OnMouseUp", Mouse(at, button)); }

        /// <summary>
        /// Press and release at the same point with no move in between, which makes a plain click.
        /// </summary>
        private void Click(Point at) { Press(at); Release(at); }

        /// <summary>The pixel of the view where the centre of a shape or symbol is shown.</summary>
        private Point At(GraphicObject go)
        {
            // Only UserSymbol and Shape are handled; for any other GraphicObject the cast throws.
            Rectangle2D r = go is UserSymbol ? ((UserSymbol)go).Rectangle : ((Shape)go).Rectangle;
            // The model point passes through the object's own transform, then the content's, then
            // the view's. Example: a rectangle at (40, 20) of size 100×60 has its centre at (90,
            // 50); with identity transforms and a view that scales by 2, it lands on (180, 100).
            Point2D p = (go.Transform * _view.Content.Transform * _view.Transform).TransformPoint(new Point2D(r.X + r.Width / 2, r.Y + r.Height / 2));
            // Rounding to the nearest pixel rather than truncating turns 179.6 into 180, so the
            // result equals the pixel a test pressed.
            return new Point((int)Math.Round(p.X), (int)Math.Round(p.Y));
        }

        private GraphicObject Last()
        {
            // The newest object is the last one in the content list; if the content is empty, the
            // index is -1 and the lookup fails.
            return _view.Content.Objects[_view.Content.Objects.Count - 1];
        }

        private static GraphicObject Find(Group group, string name)
        {
            foreach (GraphicObject go in group.Objects)
            {
                // Depth-first search by name through nested groups; an object that matches is
                // returned before its children are searched, the first match wins, and null means
                // none.
                GraphicObject found = go.Name == name ? go : go is Group ? Find((Group)go, name) : null;
                if (found != null) return found;
            }
            return null;
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private field declared on the object's runtime type; private fields declared
            // only on a base class are not found, and a missing name makes GetField return null,
            // so the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Right-clicks at a point and, while the menu is open, picks one of its items.</summary>
        private void PickFromMenu(string item, Point at)
        {
            // The menu comes from whichever interactor is active, so the canvas must already be in
            // selection mode.
            ContextMenu menu = Field<ContextMenu>(_view.Interactor, "_contextMenu");
            // Mono shows a context menu modally; an emptied one returns at once.
            menu.Popup += (sender, e) => { Field<MenuItem>(_view.Interactor, item).PerformClick(); menu.MenuItems.Clear(); };
            // The Popup handler runs during this press, so the item has already been clicked when
            // Press returns.
            Press(at, MouseButtons.Right);
        }

        private GraphicObject AddShape(ProcessCanvas canvas, Mode mode, Point at)
        {
            // false is the toggled-state flag; SecondCallWithToggledStateReturnsToSelection covers
            // true.
            canvas.InteractorSelectionMode(mode, false);
            Click(at);
            // Assumes the click appended exactly the new shape at the end of the content.
            return Last();
        }

        #region ProcessCanvas

        /// <summary>
        /// Each row pairs an add mode with the symbol or event type that one click in that mode
        /// must create.
        /// </summary>
        [Theory]
        [InlineData(Mode.AddTask, typeof(ManualTaskUserSymbol))]
        [InlineData(Mode.AddSystemTask, typeof(SystemTaskUserSymbol))]
        [InlineData(Mode.AddDecision, typeof(DecisionUserSymbol))]
        [InlineData(Mode.AddStartPoint, typeof(StartEvent))]
        [InlineData(Mode.AddEndPoint, typeof(EndEvent))]
        public void AddModeAddsItsShapeByAClickThenReturnsToSelection(Mode mode, Type shape)
        {
            ProcessCanvas canvas = ShowProcessCanvas();

            AddShape(canvas, mode, new Point(200, 150));

            // Assert.Single also proves that the click created no other object.
            Assert.IsType(shape, Assert.Single(_view.Content.Objects));
            Assert.IsType<ProcessSelectionInteractor>(_reset);
            // The announced interactor must also be the one now installed on the view.
            Assert.Same(_reset, _view.Interactor);
        }

        [Fact]
        public void ConnectionBetweenTwoShapesIsStraight()
        {
            ProcessCanvas canvas = ShowProcessCanvas();
            GraphicObject task = AddShape(canvas, Mode.AddTask, new Point(100, 100));
            GraphicObject decision = AddShape(canvas, Mode.AddDecision, new Point(350, 100));
            // Cleared so that the assertion below can only be satisfied by the connection, not by
            // the earlier shape additions.
            _reset = null;

            canvas.InteractorSelectionMode(Mode.AddConnection, false);
            Press(At(task));
            Release(At(decision));

            Link link = Assert.IsType<Link>(Last());
            Assert.Equal(LinkShapeType.Straight, link.ShapeType);
            Assert.Equal(LinkCrossingsStyle.Vertical, link.CrossingStyle);
            Assert.IsType<ProcessSelectionInteractor>(_reset);
        }

        [Fact]
        public void SecondCallWithToggledStateReturnsToSelection()
        {
            ProcessCanvas canvas = ShowProcessCanvas();

            // Iterates every enum value, so a newly added mode is tested with no change here.
            foreach (Mode mode in Enum.GetValues(typeof(Mode)))
            {
                canvas.InteractorSelectionMode(mode, false);
                // Cleared between the two calls so that only the toggled call can satisfy the
                // assertion.
                _reset = null;
                canvas.InteractorSelectionMode(mode, true);

                Assert.IsType<ProcessSelectionInteractor>(_reset);
                Assert.Same(_reset, _view.Interactor);
            }
        }

        [Fact]
        public void ReadOnlyKeepsDeleteKeyAndMenuFromDeleting()
        {
            ProcessCanvas canvas = ShowProcessCanvas();
            GraphicObject task = AddShape(canvas, Mode.AddTask, new Point(200, 150));
            canvas.ReadOnly = true;
            // The cast relies on adding the shape having returned the view to selection, as the
            // first test checks.
            ProcessSelectionInteractor selector = (ProcessSelectionInteractor)_view.Interactor;
            ContextMenu menu = Field<ContextMenu>(selector, "_contextMenu");
            // Mono shows a context menu modally; an emptied one returns at once.
            menu.Popup += (sender, e) => menu.MenuItems.Clear();

            // Selects the task so that the Delete key has a target.
            Click(At(task));
            Raise("OnKeyDown", new KeyEventArgs(Keys.Delete));
            Press(At(task), MouseButtons.Right);
            // PerformClick runs the item's handler directly, even with the menu closed, so the
            // handler itself must respect ReadOnly.
            Field<MenuItem>(selector, "_delItem").PerformClick();

            Assert.Contains(task, _view.Content.Objects);
        }

        [Fact]
        public void DeleteFromTheMenuRemovesTheShapeRightClicked()
        {
            ProcessCanvas canvas = ShowProcessCanvas();
            GraphicObject task = AddShape(canvas, Mode.AddTask, new Point(200, 150));

            // _delItem is the name of the private menu-item field, looked up on the active
            // interactor.
            PickFromMenu("_delItem", At(task));

            Assert.DoesNotContain(task, _view.Content.Objects);
        }

        [Fact]
        public void DrillDownSelectedTaskDrillsOnlyWhenExactlyOneDiagramItemIsSelected()
        {
            ProcessCanvas canvas = ShowProcessCanvas();
            GraphicObject task = AddShape(canvas, Mode.AddTask, new Point(100, 100));
            GraphicObject start = AddShape(canvas, Mode.AddStartPoint, new Point(300, 100));
            // A plain Link is put straight into the content, not drawn in a connection mode.
            Link link = new Link();
            _view.Content.Objects.Add(link);
            GraphicObject drilled = null;
            int drills = 0;
            // Counting calls and recording the object passed lets the test tell which of the three
            // selections drilled.
            canvas.DrillDownEvent += (sender, args) => { drilled = args.GObject; drills++; };

            // Two shapes, so not exactly one item: no drill expected.
            _view.Selection.SetSelectedObjects(new GraphicObject[] { task, start });
            canvas.DrillDownSelectedTask();
            // One object, but a link, which is not expected to drill.
            _view.Selection.SetSelectedObjects(new GraphicObject[] { link });
            canvas.DrillDownSelectedTask();
            // A link plus one shape; the single expected drill, on the start event, shows that
            // links are not counted.
            _view.Selection.SetSelectedObjects(new GraphicObject[] { link, start });
            canvas.DrillDownSelectedTask();

            Assert.Equal(1, drills);
            Assert.Same(start, drilled);
        }

        [Fact]
        public void SelectingOneTaskByAClickAllowsDrillDown()
        {
            ProcessCanvas canvas = ShowProcessCanvas();
            GraphicObject task = AddShape(canvas, Mode.AddTask, new Point(200, 150));
            bool? allowed = null;
            // allowed stays null until the event arrives, so Assert.True also proves the event was
            // raised.
            canvas.SelectionChangedEvent += (sender, drillDownAllowed) => allowed = drillDownAllowed;

            Click(At(task));
            Assert.True(allowed);
            // (600, 450) is empty canvas far from the task at (200, 150); clicking there clears
            // the selection.
            Click(new Point(600, 450));
            Assert.False(allowed);
        }

        #endregion

        #region WorkflowCanvas

        [Fact]
        public void AddServiceAndAddUIScreenAddLabelledSymbolsInView()
        {
            WorkflowCanvas canvas = ShowWorkflowCanvas();

            canvas.AddService("Check Stock");
            ServiceWorkflowSymbol service = Assert.IsType<ServiceWorkflowSymbol>(Last());
            canvas.AddUIScreen("Order Form");
            UserInterfaceWorkflowSymbol screen = Assert.IsType<UserInterfaceWorkflowSymbol>(Last());

            Assert.Equal("Check Stock", service.Text);
            // The screen keeps its title in a nested part named UIRectHeader, not in its own Text.
            Assert.Equal("Order Form", Find(screen, "UIRectHeader").Text);
            screen.Text = "Invoice Form";
            // Setting Text on the screen is expected to move the value into the header and leave
            // the symbol's own Text empty.
            Assert.Equal(new[] { "Invoice Form", "" }, new[] { Find(screen, "UIRectHeader").Text, screen.Text });
            // Integer halves of the view size: a view 785 pixels wide gives x 392, while At rounds
            // to the nearest pixel.
            Assert.Equal(new Point(_view.Width / 2, _view.Height / 2), At(service));
            Assert.Equal(new Point(_view.Width / 2, _view.Height / 2), At(screen));
        }

        [Fact]
        public void IndicateErrorsShowsAndHidesTheErroneousServiceItsLinkAndTheNote()
        {
            WorkflowCanvas canvas = ShowWorkflowCanvas();
            // All three names must already exist after ShowAll; a missing one is null and the
            // assertions throw.
            GraphicObject[] error = { Find(_view.Content, "ErrorService"), Find(_view.Content, "ErrorLink"), Find(_view.Content, "ErrorMessage") };

            // Shown and then hidden again, to prove the call works in both directions.
            canvas.IndicateErrors(true);
            Assert.All(error, go => Assert.Equal(ILOG.Diagrammer.Visibility.Visible, go.Visibility));
            canvas.IndicateErrors(false);
            Assert.All(error, go => Assert.Equal(ILOG.Diagrammer.Visibility.Hidden, go.Visibility));
        }

        [Fact]
        public void DeleteFromTheMenuRemovesTheSymbolRightClicked()
        {
            ShowWorkflowCanvas();
            GraphicObject service = Find(_view.Content, "serviceWorkflowSymbol2");

            PickFromMenu("_delItem", At(service));

            // Looked up again by name rather than by reference, so a match anywhere inside a
            // nested group would also fail the test.
            Assert.Null(Find(_view.Content, "serviceWorkflowSymbol2"));
        }

        [Fact]
        public void NavigationAndDataLinksTakeTheirLooksThenReturnToSelection()
        {
            WorkflowCanvas canvas = ShowWorkflowCanvas();
            GraphicObject service = Find(_view.Content, "serviceWorkflowSymbol2");
            GraphicObject screen = Find(_view.Content, "userInterfaceWorkflowSymbol2");

            canvas.AddNavFlowConnection();
            // The navigation link is drawn from the screen to the service; the data link below
            // goes the other way.
            Press(At(screen));
            Release(At(service));
            Link nav = Assert.IsType<Link>(Last());
            Assert.IsType<WorkflowSelectionInteractor>(_reset);
            // Cleared so that the data-flow link must raise its own reset.
            _reset = null;
            canvas.AddDataFlowConnection();
            Press(At(service));
            Release(At(screen));
            Link data = Assert.IsType<Link>(Last());
            Assert.IsType<WorkflowSelectionInteractor>(_reset);

            // Arrays compare element by element, so shape, colour and width are checked in one
            // assertion, and a mismatch shows all three.
            Assert.Equal(new object[] { LinkShapeType.Orthogonal, Color.FromArgb(0, 192, 0), 7F },
                new object[] { nav.ShapeType, ((SolidFill)nav.Stroke.Fill).Color, nav.Stroke.Width });
            Assert.Equal(new object[] { LinkShapeType.Orthogonal, Color.Red, 2F },
                new object[] { data.ShapeType, ((SolidFill)data.Stroke.Fill).Color, data.Stroke.Width });
        }

        [Fact]
        public void LibraryDropPlacesTheSymbolWherePressedOrReleased()
        {
            WorkflowCanvas canvas = ShowWorkflowCanvas();

            canvas.AddServiceLibraryInteractor();
            // The enter and the move come before the button, as when a real pointer arrives over
            // the view.
            Raise("OnMouseEnter", EventArgs.Empty);
            Raise("OnMouseMove", Mouse(new Point(150, 120), MouseButtons.None));
            // The service is expected to be placed by the press alone.
            Press(new Point(150, 120));
            GraphicObject service = Assert.IsType<ServiceWorkflowSymbol>(Last());
            Assert.IsType<WorkflowSelectionInteractor>(_reset);
            _reset = null;
            canvas.AddScreenLibraryInteractor();
            Raise("OnMouseEnter", EventArgs.Empty);
            Raise("OnMouseMove", Mouse(new Point(300, 200), MouseButtons.None));
            // The screen is expected to be placed by the release alone, with no press.
            Release(new Point(300, 200));
            GraphicObject screen = Assert.IsType<UserInterfaceWorkflowSymbol>(Last());
            Assert.IsType<WorkflowSelectionInteractor>(_reset);

            // Each symbol's centre must land on the pixel where the pointer was.
            Assert.Equal(new Point(150, 120), At(service));
            Assert.Equal(new Point(300, 200), At(screen));
        }

        #endregion
    }
}
