/*
 * Hosts a diagram view over a process diagram, plus an overview pane, a legend strip and a view
 * toolbar, and decides which interactor the view uses. InteractorSelectionMode maps a mode and a
 * toggle flag either to a pan, create-shape or create-link interactor or back to the selection
 * interactor. After a shape or link creation is validated, the canvas reverts to selection through
 * DefaultToSelect, which raises the changed and reset events. Drill-down requests from the
 * right-click menu or from the diagram itself are forwarded as one DrillDownEvent. Selection
 * changes are reported with a flag that is true only when exactly one diagram item is selected.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;
using ILOG.Diagrammer.Graphic;

namespace ProcessView
{
	public class DrillDownEventArgs : EventArgs
	{
		/// <summary>
		/// The object the drill-down refers to, stored exactly as passed; TaskName dereferences it,
		/// so it must be non-null by the time TaskName is read.
		/// </summary>
		GraphicObject _go = null;

		public DrillDownEventArgs (GraphicObject go)
		{
			_go = go;
		}

		public GraphicObject GObject
		{
			get {return _go;} // end-get
		}

		/// <summary>
		/// Returns the Name of the graphic object.
		/// </summary>
		public string TaskName
		{
			get { return _go.Name; }
		}
	} 

	public class ProcessCanvas : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Modes for InteractorSelectionMode; None always returns to selection, and each other mode
		/// is turned on or off depending on the toggle flag.
		/// </summary>
		public enum CanvasInteractionMode
                  {
			None,
			Pan,
			ZoomIn,
			ZoomOut,
			AddTask,
                        AddSystemTask,
                        AddDecision,
			AddConnection,
			AddStartPoint,
			AddEndPoint
		}
       

		private ILOG.Diagrammer.Windows.Forms.PanInteractor panInteractor;
		private ILOG.Diagrammer.Windows.Forms.ZoomInteractor zoomInteractor;
		private ProcessSelectionInteractor selectInteractor;
		/// <summary>
		/// One creation interactor shared by every shape-adding mode; its Factory is replaced each
		/// time a mode is chosen, so the most recent mode decides what the next placement creates.
		/// </summary>
		private ILOG.Diagrammer.Windows.Forms.CreateGraphicObjectInteractor inter;
		private ILOG.Diagrammer.Windows.Forms.CreateLinkInteractor linkInteractor;
		private DrillDownHandler drillDownHandler;
		/// <summary>
		/// Both this field and the next one are raised by DefaultToSelect, in the order changed
		/// then reset, always with the selection interactor as the argument.
		/// </summary>
		private InteractorChangedHandler interactorChangedHandler;
		private InteractorChangedHandler interactorResetHandler;
		private SelectionChangedHandler selectionChangedHandler;
		private System.Windows.Forms.Panel panel2;
		private ProcessDiagram processDiagram1;
		private ILOG.Diagrammer.Windows.Forms.DiagramViewToolStrip diagramViewToolStrip1;
		private ILOG.Diagrammer.Windows.Forms.Overview overview1;
		private ILOG.Diagrammer.Windows.Forms.DiagramView diagramView1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// Each public event stores its subscribers in the matching private delegate field through
		/// explicit add and remove accessors.
		/// </summary>
		public event DrillDownHandler DrillDownEvent
		{
			add {drillDownHandler += value;}
			remove {drillDownHandler -= value;}
		} // end-event 

		public event InteractorChangedHandler InteractorChangedEvent
		{
			add {interactorChangedHandler += value;}
			remove {interactorChangedHandler -= value;}
		} // end-event 

		public event InteractorChangedHandler InteractorResetEvent
		{
			add {interactorResetHandler += value;}
			remove {interactorResetHandler -= value;}
		} // end-event
		
		public event SelectionChangedHandler SelectionChangedEvent
		{
			add { selectionChangedHandler += value;}
			remove {selectionChangedHandler -= value;}
		} // end-event 

		/// <summary>
		/// Raised only when there is at least one subscriber; a null delegate means nobody is
		/// listening.
		/// </summary>
		void OnSelectionChanged(bool isDrillDownAllowed)
		{
			if (selectionChangedHandler != null)
				selectionChangedHandler(this, isDrillDownAllowed);
		}

		void OnDrillDown(DrillDownEventArgs args)
		{
			if (drillDownHandler != null)
				drillDownHandler(this, args);
		}

		void OnInteractorChanged(ViewInteractor newInteractor)
		{
			if (interactorChangedHandler != null)
				interactorChangedHandler(this, newInteractor);
		}

		void OnInteractorReset(ViewInteractor newInteractor)
		{
			if (interactorResetHandler != null)
				interactorResetHandler(this, newInteractor);
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// InitializeComponent must run first because the selection interactor is built around
		/// processDiagram1 and diagramView1 is configured below, and both are created there.
		/// </summary>
		public ProcessCanvas()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Constructing the interactor that will be used to PAN.
			this.panInteractor = new PanInteractor(System.Windows.Forms.MouseButtons.Left);
		
			// Constructing the interactor that will be used to ZOOM.
			this.zoomInteractor = new ZoomInteractor();
		
			// Constuct interactor for selection
			this.selectInteractor = new ProcessSelectionInteractor(this.processDiagram1);

			// The context menu's Edit item leads here, and the event is forwarded unchanged to the
			// canvas's own subscribers.
			this.selectInteractor.DrillDownEvent += new DrillDownHandler(selectInteractor_DrillDownEvent);
		
			// Constructing the interactor that will be used to create shapes.
			this.inter = new CreateGraphicObjectInteractor();
		
			// Once a shape creation is validated, the view drops back to selection, so each
			// toolbar pick places only one shape.
			this.inter.ValidateOperation += new EventHandler(inter_ValidateOperation);
		
			// Constructing the interactor that will create links.
			this.linkInteractor = new CreateLinkInteractor();

			// Registering for the creation event
			this.linkInteractor.ObjectCreated += new GraphicObjectCreatedEventHandler(OnObjectCreated);
		
			// Links follow the same rule as shapes: after one validated link the view returns to
			// selection.
			this.linkInteractor.ValidateOperation += new EventHandler(linkInteractor_ValidateOperation);

			// Setting diagram view contents
			this.diagramView1.Content = this.processDiagram1;

			// Setting default interactor
			this.diagramView1.Interactor = this.selectInteractor;

			// Attach to "drill down" event
			this.processDiagram1.DrillDownEvent += new DrillDownHandler(processDiagram1_DrillDownEvent);
			
			// Reacts to any replacement of the view's interactor so that a plain SelectInteractor
			// never stays installed in place of the process-aware one.
			this.diagramView1.InteractorChanged += new EventHandler(diagramView1_InteractorChanged);

			// Every selection change is re-evaluated for drill-down eligibility and reported
			// through SelectionChangedEvent.
			this.diagramView1.SelectionChanged += new EventHandler(diagramView1_SelectionChanged);
		}

		/// <summary>
		/// Drill-down is allowed when exactly one diagram item is selected, as DrillDownSelectedTask
		/// requires.
		/// </summary>
		private void diagramView1_SelectionChanged(object sender, EventArgs e)
		{
			OnSelectionChanged(SingleSelectedDiagramItem() != null);
		}

		void selectInteractor_DrillDownEvent(object sender, DrillDownEventArgs args)
		{
			OnDrillDown(args);
		}

		private void diagramView1_InteractorChanged(object sender, EventArgs e)
		{
			// ProcessSelectionInteractor is excluded because DefaultToSelect installs exactly that
			// type; without the exclusion, an InteractorChanged raised by that assignment would
			// match here again.
			if (this.diagramView1.Interactor != null && 
				(this.diagramView1.Interactor is SelectInteractor) && !(this.diagramView1.Interactor is ProcessSelectionInteractor))
			{
				DefaultToSelect();
			}
		}

		/// <summary>
		/// Drill-downs started by the diagram itself reach subscribers through the same path as
		/// drill-downs started from the menu.
		/// </summary>
		void processDiagram1_DrillDownEvent(object sender, DrillDownEventArgs args)
		{
			OnDrillDown(args);
		}

		public void ShowAll()
		{ 
			diagramView1.ShowAll();
		} // end-method

		public void ZoomOut()
		{ 
			diagramView1.ZoomOut();
		} // end-method

		public void ClearSelection()
		{
			processDiagram1.RemoveSelection();
		}

		/// <summary>
		/// The getter reads only the diagram's flag, so the view's editing permissions and the
		/// diagram stay in step only when they are changed through this setter.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return processDiagram1.ReadOnly;
			}
			set
			{
				// Read-only turns off all eight editing permissions on the shared SelectionStyle
				// at once.
				if (value)
				{
					SelectionStyle objStyle = this.diagramView1.SelectionStyle;
					objStyle.CanConnect = false;
					objStyle.CanCopy = false;
					objStyle.CanEditShape = false;
					objStyle.CanEditText = false;
					objStyle.CanMove = false;
					objStyle.CanReparent = false;
					objStyle.CanResize = false;
					objStyle.CanRotate = false;
				}
				else
				{
					// Clearing read-only turns all eight permissions back on, which includes
					// CanRotate even though InitializeComponent starts it as false.
					SelectionStyle objStyle = this.diagramView1.SelectionStyle;
					objStyle.CanConnect = true;
					objStyle.CanCopy = true;
					objStyle.CanEditShape = true;
					objStyle.CanEditText = true;
					objStyle.CanMove = true;
					objStyle.CanReparent = true;
					objStyle.CanResize = true;
					objStyle.CanRotate = true;
				}

				// The diagram's flag is set last; ProcessSelectionInteractor checks it before
				// showing the menu or handling the Delete key.
				this.processDiagram1.ReadOnly = value;
			}
		}

		#region Interactor change events

		private void inter_ObjectCreated(object sender, GraphicObjectCreatedEventArgs e)
		{}


		void linkInteractor_ValidateOperation(object sender, EventArgs e)
		{
			DefaultToSelect();
		}

		void inter_ValidateOperation(object sender, EventArgs e)
		{
			DefaultToSelect();
		}

		/// <summary>
		/// The interactor is set before the events are raised, so handlers already find the view in
		/// selection mode.
		/// </summary>
		private void DefaultToSelect()
		{
			this.diagramView1.Interactor = selectInteractor;
			OnInteractorChanged(selectInteractor);
			OnInteractorReset(selectInteractor);
		}
		#endregion

		#region Event Handlers for the interactors
		/// <summary>
		/// Registered only on linkInteractor, so the created object is expected to be a Link; each
		/// new link gets a straight shape, a vertical crossing style and is movable.
		/// </summary>
		private void OnObjectCreated(object sender, GraphicObjectCreatedEventArgs e)
		{
			Link link = e.GraphicObject as Link;
			link.ShapeType = LinkShapeType.Straight;
			link.CrossingStyle = LinkCrossingsStyle.Vertical;
			link.CanMove = true;
		}
		#endregion

		/// <summary>
		/// A true toggle state means the mode's button was already on, so the call returns to
		/// selection. For example, (Pan, false) installs the pan interactor and (Pan, true)
		/// restores selection. Only the path back to selection raises the interactor events.
		/// </summary>
		public void InteractorSelectionMode(CanvasInteractionMode modeOfInteraction, bool selectToggleState)
		{		
			switch (modeOfInteraction) {
				case CanvasInteractionMode.None:   DoNoneSelection(selectToggleState);
					break;
				case CanvasInteractionMode.Pan:   DoPanSelection(selectToggleState);
					break;
				case CanvasInteractionMode.ZoomIn:   DoZoomInSelection(selectToggleState);
					break;
				case CanvasInteractionMode.ZoomOut: DoZoomOutSelection(selectToggleState);
					break;
				case CanvasInteractionMode.AddTask:  DoAddTaskSelection(selectToggleState);
					break;
				case CanvasInteractionMode.AddConnection:  DoAddConnectionSelection(selectToggleState);
					break;
                case CanvasInteractionMode.AddSystemTask: DoAddSystemTaskSelection(selectToggleState);
                    break;
                case CanvasInteractionMode.AddDecision: DoAddDecisionSelection(selectToggleState);
					break;
				case CanvasInteractionMode.AddStartPoint:  DoAddStartPointSelection(selectToggleState);
					break;
				case CanvasInteractionMode.AddEndPoint:  DoAddEndPointSelection(selectToggleState);
					break;
			} // end-switch
		} // end-method

		/// <summary>
		/// Ignores the flag and always returns to selection.
		/// </summary>
		private void DoNoneSelection(Boolean isSelected)
		{
			DefaultToSelect();
		}

		private void DoPanSelection(Boolean isSelected)
		{
			if (isSelected)
				DefaultToSelect();
			else
				this.diagramView1.Interactor = panInteractor;
		}

		/// <summary>
		/// A false flag zooms in one step right away and leaves the current interactor in place.
		/// </summary>
		private void DoZoomInSelection(Boolean isSelected)
		{
			if (isSelected)
				DefaultToSelect();
			else
				diagramView1.ZoomIn();
		}

		private void DoZoomOutSelection(Boolean isSelected)
		{
			if (isSelected)
				DefaultToSelect();
			else
				diagramView1.ZoomOut();
		}

		private void DoAddTaskSelection(Boolean isSelected)
		{
			if (isSelected)
				DefaultToSelect();
			else
			{
				// A new factory is assigned on every activation, replacing whatever factory a
				// previous mode left on the shared interactor.
				inter.Factory = new ManualTaskUserSymbolFactory();		
				diagramView1.Interactor = inter;
			}
		}

        private void DoAddSystemTaskSelection(Boolean isSelected)
        {
            if (isSelected)
                DefaultToSelect();
            else
            {
                inter.Factory = new SystemTaskUserSymbolFactory();
                diagramView1.Interactor = inter;
            }
        }

		private void DoAddConnectionSelection(Boolean isSelected)
		{
			if (isSelected)
				DefaultToSelect();
			else
				diagramView1.Interactor = linkInteractor;
		}
		
		private void DoAddDecisionSelection(Boolean isSelected)
		{
			if (isSelected)
				DefaultToSelect();
			else
			{
				inter.Factory = new DecisionUserSymbolFactory();		
				diagramView1.Interactor = inter;
			}
		}

		private void DoAddEndPointSelection(Boolean isSelected)
		{
			if (isSelected)
				DefaultToSelect();
			else
			{
				inter.Factory = new EndPointSymbolFactory();
				diagramView1.Interactor = inter;
			}
		}

		private void DoAddStartPointSelection(Boolean isSelected)
		{
			if (isSelected)
				DefaultToSelect();
			else
			{
				inter.Factory = new StartPointSymbolFactory();
				diagramView1.Interactor = inter;
			}
		}

		/// <summary>
		/// Write-only; the colored legend panel with its picture and the overview pane are shown or
		/// hidden together.
		/// </summary>
		public bool ShowLegend
		{
			set
			{
				// Show/Hide Overview panel
				panel4.Visible = value;
				overview1.Visible = value;
			}
		}
			
		/// <summary>
		/// The selection is copied into an array first, and each object is then detached with
		/// RemoveFromParent rather than through ProcessDiagram.Delete, which the interactor's
		/// Delete key uses.
		/// </summary>
		public void DeleteSelection()
		{
			GraphicObject[] selList = diagramView1.Selection.GetSelectedObjects();
			foreach(GraphicObject go in selList)
			{
				go.RemoveFromParent();
			}
		}

		public void DrillDownSelectedTask()
		{
			// Does nothing when zero or several diagram items are selected.
			GraphicObject selectedItem = SingleSelectedDiagramItem();
			
			if (selectedItem != null)
			{
				this.processDiagram1.Select(selectedItem);
			}
			
		}

		/// <summary>
		/// The one selected diagram item, or null when none or several are selected.
		/// </summary>
		private GraphicObject SingleSelectedDiagramItem()
		{
			// Only objects that ProcessDiagram.IsDiagramItem accepts are counted. For example, two
			// accepted items give a count of 2 and the method returns null; with no accepted
			// object it also returns null.
			GraphicObject[] selList = diagramView1.Selection.GetSelectedObjects();
			int count = 0;

			GraphicObject selectedItem = null;

			foreach (GraphicObject go in selList)
			{
				if (processDiagram1.IsDiagramItem(go))
				{
					count++;
					selectedItem = go;
				}
			}

			return count == 1 ? selectedItem : null;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary>
		/// panel2 fills the control. Inside it, the view fills the panel, the overview sits in a
		/// 150-by-100 pane at the bottom left, the legend panel covers the rest of the bottom 50
		/// pixels, and the vertical toolbar sits at the top left.
		/// </summary>
		private void InitializeComponent()
		{ 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessCanvas));
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.overview1 = new ILOG.Diagrammer.Windows.Forms.Overview();
			this.diagramView1 = new ILOG.Diagrammer.Windows.Forms.DiagramView();
			this.diagramViewToolStrip1 = new ILOG.Diagrammer.Windows.Forms.DiagramViewToolStrip();
			this.processDiagram1 = new ProcessView.ProcessDiagram();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.overview1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diagramView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.processDiagram1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.overview1);
			this.panel2.Controls.Add(this.diagramViewToolStrip1);
			this.panel2.Controls.Add(this.diagramView1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(489, 299);
			this.panel2.TabIndex = 2;
			// 
			// panel4
			// 
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(12)), ((System.Byte)(121)), ((System.Byte)(148)));
			this.panel4.Controls.Add(this.pictureBox1);
			this.panel4.Location = new System.Drawing.Point(150, 249);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(339, 50);
			this.panel4.TabIndex = 5;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(1100, 50);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// overview1
			// 
			this.overview1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.overview1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(178)), ((System.Byte)(178)), ((System.Byte)(178)));
			this.overview1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.overview1.ControlView = this.diagramView1;
			this.overview1.Location = new System.Drawing.Point(0, 199);
			this.overview1.Name = "overview1";
			this.overview1.Size = new System.Drawing.Size(150, 100);
			this.overview1.TabIndex = 3;
			// 
			// diagramView1
			// 
			this.diagramView1.BackColor = System.Drawing.Color.LightGray;
			this.diagramView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.diagramView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.diagramView1.HScrollBar = ILOG.Diagrammer.Windows.Forms.ScrollBarVisibility.Visible;
			this.diagramView1.Location = new System.Drawing.Point(0, 0);
			this.diagramView1.Margin = new System.Windows.Forms.Padding(0);
			this.diagramView1.Name = "diagramView1";
			this.diagramView1.SelectionStyle.CanRotate = false;
			this.diagramView1.SelectionStyle.InstantEditing = false;
			this.diagramView1.Size = new System.Drawing.Size(489, 299);
			this.diagramView1.TabIndex = 0;
			this.diagramView1.VScrollBar = ILOG.Diagrammer.Windows.Forms.ScrollBarVisibility.Visible;
			// 
			// diagramViewToolStrip1
			// 
			this.diagramViewToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.diagramViewToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.diagramViewToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.diagramViewToolStrip1.Name = "diagramViewToolStrip1";
			this.diagramViewToolStrip1.Size = new System.Drawing.Size(24, 176);
			this.diagramViewToolStrip1.TabIndex = 2;
			this.diagramViewToolStrip1.Text = "diagramViewToolStrip1";
			this.diagramViewToolStrip1.View = this.diagramView1;
			// 
			// processDiagram1
			// 
			this.processDiagram1.CanRotate = false;
			this.processDiagram1.CanSelect = false;
			this.processDiagram1.Name = "processDiagram1";
			// 
			// ProcessCanvas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel2);
			this.Name = "ProcessCanvas";
			this.Size = new System.Drawing.Size(489, 299);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.overview1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diagramView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.processDiagram1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}

	//
	// class SystemTaskUserSymbolFactory: IGraphicObjectFactory
	// ------------------------------
	//
	// A user symbol factory implementation.
	//
	
	class SystemTaskUserSymbolFactory: IGraphicObjectFactory
	{
		#region	IGraphicFactory implementation.
		// Returns a new instance of symbol corresponding to its current configuration.
		public GraphicObject CreateInstance(IServiceProvider serviceProvider)
		{
			// Creating a SystemTaskUserSymbol instance.
			return new SystemTaskUserSymbol();
		} // end-method
		#endregion
	} // end-class

		/// <summary>
		/// A selection interactor for the process diagram: right-clicking opens an Edit/Delete menu
		/// for the object under the cursor, and the Delete key removes the selection; both are
		/// skipped while the diagram is read-only.
		/// </summary>
		public class ProcessSelectionInteractor : SelectInteractor
	{
		private ProcessDiagram	_diagram = null;

		/// <summary>
		/// The object under the cursor at the last right-click; the menu items act on it, and it is
		/// cleared when the menu collapses.
		/// </summary>
		private GraphicObject	_currentDrillTarget = null;
		private ContextMenu		_contextMenu = null;
		private MenuItem	_drillItem = null;
		private MenuItem	_delItem = null;

		public event DrillDownHandler DrillDownEvent;

		void OnDrillDown(GraphicObject go)
		{
			if (DrillDownEvent != null)
			{
				DrillDownEvent(this, new DrillDownEventArgs(go));
			}
		}
		public ProcessSelectionInteractor(ProcessDiagram diagram)
		{
			this._diagram = diagram;

			this._drillItem = new MenuItem("Edit");
			this._delItem = new MenuItem("Delete");

			this._drillItem.Click += new EventHandler(drillItem_Click);
			this._delItem.Click += new EventHandler(delItem_Click);

			this._contextMenu = new ContextMenu(new MenuItem[] { this._drillItem, this._delItem });
			this._contextMenu.Collapse += new EventHandler(_contextMenu_Collapse);
		}

		public ProcessDiagram Diagram
		{
			get { return this._diagram;	}
			set { this._diagram = value; }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Only the right button on an editable diagram opens the menu; every other press goes
			// straight to the base handling below.
			if (e.Button == MouseButtons.Right && !this.Diagram.ReadOnly)
			{
				GraphicObject obj = this.View.HitTestSelectable(e.Location);
				// Edit is disabled first and re-enabled only for a hit the diagram accepts as an
				// item.
				this._drillItem.Enabled = false;

				if (obj != null && this._diagram.IsDiagramItem(obj))
				{
					this._drillItem.Enabled = true;
				}
				// The target is recorded before Show is called, since the menu's items act on it
				// while it is open. Any hit, or null for empty space, is stored. That means
				// "Delete" also works on non-item objects such as links, while "Edit" stays
				// disabled for them.
				this._currentDrillTarget = obj;
				this._contextMenu.Show(this.View, e.Location);
			}
			// The base handler runs for every button, including the right-click that opened the
			// menu.
			base.OnMouseDown(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// The whole current selection is deleted through the diagram in one call, not just the
			// object under the cursor.
			if (e.KeyCode == Keys.Delete && !this.Diagram.ReadOnly)
			{
				this.Diagram.Delete(this.Selection.GetSelectedObjects());
			}
			base.OnKeyDown(e);
		}

		private void drillItem_Click(object sender, EventArgs e)
		{
			
			if (this._currentDrillTarget != null)
			{
				// The target is added to the diagram's selection before the event is raised, so it
				// is already selected when ProcessCanvas forwards the event.
				this.Diagram.AddSelection(this._currentDrillTarget);
				OnDrillDown(this._currentDrillTarget);
			}
		}

		private void delItem_Click(object sender, EventArgs e)
		{
			if (this._currentDrillTarget != null)
			{
				// The single stored target is wrapped in an array so that it goes through the same
				// Diagram.Delete call as key deletion.
				this.Diagram.Delete(new GraphicObject[] { this._currentDrillTarget });
			}
		}

		private void _contextMenu_Collapse(object sender, EventArgs e)
		{
			// Limits the stored target to a single showing of the menu.
			this._currentDrillTarget = null;
		}
	}
	//
	// class EndPointSymbolFactory: IGraphicObjectFactory
	// ------------------------------
	//
	// A symbol factory implementation.
	//
	
	internal class EndPointSymbolFactory: IGraphicObjectFactory
	{
		public EndPointSymbolFactory()
		{
		}
		
		#region	IGraphicObjectFactory implementation.
		// Returns a new instance of symbol corresponding to its current configuration.
		public GraphicObject CreateInstance(IServiceProvider serviceProvider)
		{
			// Each call returns a new BPMN end event with a shadow; the service provider is not
			// used.
			ILOG.Diagrammer.BPMN.EndEvent obj =  new ILOG.Diagrammer.BPMN.EndEvent();

			obj.DrawShadow = true;
			return obj;
		}
		#endregion
	}
} // end-namespace ProcessView
