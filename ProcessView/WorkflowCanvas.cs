using System;
using System.Drawing;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;
using ILOG.Diagrammer.Graphic;

namespace ProcessView
{
	/// <summary>
	/// A user control that wraps a DiagramView over a WorkflowDiagram. Each add tool is one-shot:
	/// it ends by returning to the selector, and InteractorResetEvent tells the host.
	/// </summary>
	public class WorkflowCanvas : System.Windows.Forms.UserControl
	{
		private WorkflowSelectionInteractor selectInteractor;
		private ILOG.Diagrammer.Windows.Forms.CreateLinkInteractor navFlowInteractor;
		private ILOG.Diagrammer.Windows.Forms.CreateLinkInteractor dataFlowInteractor;
		private InteractorChangedHandler interactorResetHandler;
		private WorkflowDiagram workflowDiagram1;
		private ILOG.Diagrammer.Windows.Forms.DiagramView diagramView1;

		public event InteractorChangedHandler InteractorResetEvent
		{
			add {interactorResetHandler += value;}
			remove {interactorResetHandler -= value;}
		} // end-event

		void OnInteractorReset(ViewInteractor newInteractor)
		{
			if (interactorResetHandler != null)
				interactorResetHandler(this, newInteractor);
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public WorkflowCanvas()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// This needs workflowDiagram1, so it must come after InitializeComponent.
			this.selectInteractor = new WorkflowSelectionInteractor(this.workflowDiagram1);

			this.navFlowInteractor = new CreateLinkInteractor();
			this.navFlowInteractor.ObjectCreated += new GraphicObjectCreatedEventHandler(navFlowInteractor_ObjectCreated);
			// Both link tools share this handler. Finishing one link drops the view back to the
			// selector, so each tool draws only one link.
			this.navFlowInteractor.ValidateOperation += new EventHandler(interactor_ValidateOperation);

			this.dataFlowInteractor = new CreateLinkInteractor();
			this.dataFlowInteractor.ObjectCreated += new GraphicObjectCreatedEventHandler(dataFlowInteractor_ObjectCreated);
			this.dataFlowInteractor.ValidateOperation += new EventHandler(interactor_ValidateOperation);

			// The view gets its content and selector only here, after the designer code has run.
			this.diagramView1.Content = this.workflowDiagram1;
			this.diagramView1.Interactor = this.selectInteractor;
		}

		void interactor_ValidateOperation(object sender, EventArgs e)
		{
			DefaultToSelect();
		}

		private void DefaultToSelect()
		{
			// The view is switched before the host is told, so InteractorResetEvent handlers
			// already see the selector installed.
			this.diagramView1.Interactor = selectInteractor;
			OnInteractorReset(selectInteractor);
		}

		/// <summary>
		/// Navigation links are drawn as link1 of the WorkflowDiagram.
		/// </summary>
		private void navFlowInteractor_ObjectCreated(object sender, GraphicObjectCreatedEventArgs e)
		{
			Link link = e.GraphicObject as Link;
			link.BevelBorder = true;
			link.EndArrow = null;
			link.ShapeType = LinkShapeType.Orthogonal;
			link.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(0, 192, 0), 7F);
		}

		/// <summary>
		/// Data links are drawn as link8 of the WorkflowDiagram.
		/// </summary>
		private void dataFlowInteractor_ObjectCreated(object sender, GraphicObjectCreatedEventArgs e)
		{
			Link link = e.GraphicObject as Link;
			link.CanMove = false;
			link.CanReparent = false;
			link.EndArrow = null;
			link.ShapeType = LinkShapeType.Orthogonal;
			link.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
		}

		public void ShowAll()
		{ 
			diagramView1.ShowAll();
		} // end-method

		public void IndicateErrors(bool showErrors)
		{
			if (showErrors)
				workflowDiagram1.ShowErrors();
			else
				workflowDiagram1.HideErrors();
		}

		public void DeleteSelection()
		{
			// An empty selection is passed through, and Delete ignores it.
			workflowDiagram1.Delete(diagramView1.Selection.GetSelectedObjects());
		}

		public void AddNavFlowConnection()
		{
			// No reset event is raised when a tool starts. The host hears only when the tool ends
			// through ValidateOperation.
			diagramView1.Interactor = navFlowInteractor;
		}

		public void AddDataFlowConnection()
		{
			diagramView1.Interactor = dataFlowInteractor;
		}

		public void AddService(string label)
		{
			AddSymbol(new ServiceWorkflowSymbol(), label);
		}

		public void AddUIScreen(string label)
		{
			AddSymbol(new UserInterfaceWorkflowSymbol(), label);
		}

		/// <summary>
		/// Centres the symbol on the middle of the view, mapped to content coordinates as
		/// LibraryInteractor maps its drop point.
		/// </summary>
		private void AddSymbol(UserSymbol symbol, string label)
		{
			// Composing the content and view transforms and inverting the result maps view pixels
			// back to content coordinates. For a 489x299 view at zoom 2 with no offset, the centre
			// (244, 149) maps to (122, 74.5). Integer division drops the half pixel of the odd
			// width.
			Transform viewI = this.diagramView1.Content.Transform;
			viewI *= this.diagramView1.Transform;
			viewI = viewI.Inverse();
			symbol.Move(
				viewI.TransformPoint(new Point2D(diagramView1.Width / 2, diagramView1.Height / 2)),
				ContentAlignment.MiddleCenter);
			// Text is set before the symbol joins the diagram. For a screen symbol, its
			// TextChanged handler moves the label into the header.
			symbol.Text = label;
			workflowDiagram1.Objects.Add(symbol);
		}

		public void AddServiceLibraryInteractor()
		{
			StartLibraryInteractor(new ServiceWorkflowSymbol());
		}

		public void AddScreenLibraryInteractor()
		{
			StartLibraryInteractor(new UserInterfaceWorkflowSymbol());
		}

		/// <summary>
		/// The ghost is a blank bitmap of the symbol's size.
		/// </summary>
		private void StartLibraryInteractor(UserSymbol symbol)
		{
			// The float size truncates. A screen symbol's default 231.4269 x 100 gives a 231 x 100
			// bitmap.
			LibraryInteractor libraryInteractor = new LibraryInteractor(new Bitmap((int)symbol.Width, (int)symbol.Height));
			libraryInteractor.ValidateOperation += new EventHandler(interactor_ValidateOperation);
			diagramView1.Interactor = libraryInteractor;
			// Start runs only after the view holds the interactor.
			libraryInteractor.Start(symbol);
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
		private void InitializeComponent()
		{
			this.diagramView1 = new ILOG.Diagrammer.Windows.Forms.DiagramView();
			this.workflowDiagram1 = new ProcessView.WorkflowDiagram();
			this.SuspendLayout();
			// 
			// diagramView1
			// 
			this.diagramView1.BackColor = System.Drawing.Color.LightGray;
			this.diagramView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.diagramView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.diagramView1.Location = new System.Drawing.Point(0, 0);
			this.diagramView1.Name = "diagramView1";
			this.diagramView1.SelectionStyle.InstantEditing = false;
			this.diagramView1.Size = new System.Drawing.Size(489, 299);
			this.diagramView1.TabIndex = 0;
			// 
			// workflowDiagram1
			// 
			this.workflowDiagram1.Name = "workflowDiagram1";
			// 
			// WorkflowCanvas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.diagramView1);
			this.Name = "WorkflowCanvas";
			this.Size = new System.Drawing.Size(489, 299);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
