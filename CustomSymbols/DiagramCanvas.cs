/*
 * Hosts a read-only diagram view, with a vertical toolbar and a small overview pane, showing one
 * Diagram1 built in the constructor. A simulation controller arrives later through
 * SetSimuController, which hands it to the diagram's Init; ShowAll fits the whole diagram into the
 * view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;
using ILOG.Diagrammer.Graphic;
using SimulationEngine;

namespace CustomSymbols
{
	/// <summary>
	/// Summary description for DiagramCanvas.
	/// </summary>
	public class DiagramCanvas : System.Windows.Forms.UserControl
	{
		private Diagram1 _jigsawDiagram = null;
		SimulationController _simuController = null;

		private System.ComponentModel.IContainer components = null;

		public DiagramCanvas()
		{	
			InitializeComponent();
			_jigsawDiagram = new Diagram1();
			diagramView1.Content = _jigsawDiagram;
		}
		public void SetSimuController(SimulationController simuController)
		{
			// A null controller is rejected before anything is stored, so Init is never reached
			// with null from here.
			if (simuController == null)
				throw new ArgumentNullException("DiagramCanvas(SimulationController simuController)");

			_simuController = simuController;
			_jigsawDiagram.Init(_simuController);
		}
		public Diagram1 JIGSAWDiagram
		{
			get { return _jigsawDiagram; } 
		}
		public void ShowAll()
		{
			diagramView1.ShowAll();
			// After fitting, zooms to 92.5% around the view's centre, e.g. (320, 240) at the
			// 640x480 default size, leaving a margin.
			diagramView1.Zoom(new Point(diagramView1.Width/2, diagramView1.Height/2), 0.925f, 0.925f);  		
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.diagramViewToolStrip1 = new ILOG.Diagrammer.Windows.Forms.DiagramViewToolStrip();
            this.diagramView1 = new ILOG.Diagrammer.Windows.Forms.DiagramView();
            this.overview1 = new ILOG.Diagrammer.Windows.Forms.Overview();
            this.panel1 = new System.Windows.Forms.Panel();
            this.diagramView1.BeginInit();
            this.overview1.BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            // diagramView1
            // 
            this.diagramView1.BackColor = System.Drawing.Color.LightGray;
            this.diagramView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.diagramView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagramView1.HScrollBar = ILOG.Diagrammer.Windows.Forms.ScrollBarVisibility.Never;
            this.diagramView1.Location = new System.Drawing.Point(0, 0);
            this.diagramView1.Name = "diagramView1";
            this.diagramView1.SelectionStyle.CanCopy = false;
            this.diagramView1.SelectionStyle.CanEditShape = false;
            this.diagramView1.SelectionStyle.CanEditText = false;
            this.diagramView1.SelectionStyle.CanMove = false;
            this.diagramView1.SelectionStyle.CanReparent = false;
            this.diagramView1.SelectionStyle.CanRotate = false;
            this.diagramView1.SelectionStyle.InstantEditing = false;
            this.diagramView1.SelectionStyle.MultipleSelection = false;
            this.diagramView1.SelectionStyle.RectangleSelection = false;
            this.diagramView1.Size = new System.Drawing.Size(640, 480);
            this.diagramView1.TabIndex = 0;
            this.diagramView1.VScrollBar = ILOG.Diagrammer.Windows.Forms.ScrollBarVisibility.Never;
            // 
            // overview1
            // 
            this.overview1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.overview1.BackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.overview1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.overview1.ControlView = this.diagramView1;
            this.overview1.Location = new System.Drawing.Point(0, 380);
            this.overview1.Name = "overview1";
            this.overview1.Size = new System.Drawing.Size(150, 100);
            this.overview1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.diagramViewToolStrip1);
            this.panel1.Controls.Add(this.overview1);
            this.panel1.Controls.Add(this.diagramView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 480);
            this.panel1.TabIndex = 2;
            // 
            // DiagramCanvas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "DiagramCanvas";
            this.Size = new System.Drawing.Size(640, 480);
            this.diagramView1.EndInit();
            this.overview1.EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ILOG.Diagrammer.Windows.Forms.DiagramViewToolStrip diagramViewToolStrip1;
        private ILOG.Diagrammer.Windows.Forms.Overview overview1;
        private ILOG.Diagrammer.Windows.Forms.DiagramView diagramView1;
        private System.Windows.Forms.Panel panel1;
	}
}
