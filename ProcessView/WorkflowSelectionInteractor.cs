using System;

using ILOG.Diagrammer;
using ILOG.Diagrammer.Graphic;

using System.Windows.Forms;
using ILOG.Diagrammer.Windows.Forms;

namespace ProcessView {
    /// <summary>
    /// SelectInteractor with right_click menus on selected objects
    /// </summary>
    public class WorkflowSelectionInteractor : SelectInteractor {

        private WorkflowDiagram _diagram = null;
        private GraphicObject _currentDrillTarget = null;
        private ContextMenu _contextMenu = null;
        private MenuItem _drillItem = null;
        private MenuItem _delItem = null;

        /// <summary>
        /// This event is fired when a node is double clicked for edit.
        /// </summary>
        public event DrillDownHandler DrillDownEvent;

        /// <summary>
        /// Notify the subscribers that a drill down
        /// should occur with the given object
        /// </summary>
        /// <param name="go"></param>
        private void OnDrillDown(GraphicObject go) {
            if (DrillDownEvent != null) {
                DrillDownEvent(this, new DrillDownEventArgs(go));
            }
        }

        /// <summary>
        /// The diagram can be replaced later through the Diagram property; both delete paths use
        /// whichever diagram is current at that moment.
        /// </summary>
        public WorkflowSelectionInteractor(WorkflowDiagram diagram)
            : base() {
            _diagram = diagram;

            _drillItem = new MenuItem("Edit");
            _delItem = new MenuItem("Delete");

            _drillItem.Click += new EventHandler(drillItem_Click);
            _delItem.Click += new EventHandler(delItem_Click);

            _contextMenu = new ContextMenu(new MenuItem[] { _drillItem, _delItem });
            _contextMenu.Collapse += new EventHandler(_contextMenu_Collapse);
        }

        /// <summary>
        /// WorkflowDiagram of the controller
        /// </summary>
        public WorkflowDiagram Diagram {
            get {
                return _diagram;
            }
            set {
                _diagram = value;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                // Null when the right-click hits nothing selectable; the menu still opens, and
                // Delete then does nothing.
                GraphicObject obj = View.HitTestSelectable(e.Location);
                _drillItem.Enabled = false;
                // The target is set before Show, since the menu's items act on it while it is open.
                _currentDrillTarget = obj;
                _contextMenu.Show(View, e.Location);
            }
            // Base handling still runs for every button, so a right-click also passes through
            // normal selection behaviour.
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                // Removes every selected object, not just the one under the cursor; base key
                // handling runs afterwards.
                Diagram.Delete(Selection.GetSelectedObjects());
            }
            base.OnKeyDown(e);
        }

        private void drillItem_Click(object sender, System.EventArgs e) {
        }

        private void delItem_Click(object sender, System.EventArgs e) {
            if (_currentDrillTarget != null) {
                Diagram.Delete(new GraphicObject[] { _currentDrillTarget });
            }
        }

        /// <summary>
        /// Clearing the target when the menu closes keeps a later Delete click from acting on a
        /// shape picked by an earlier right-click.
        /// </summary>
        private void _contextMenu_Collapse(object sender, System.EventArgs e) {
            _currentDrillTarget = null;
        }
    }
}
