/*
 * Builds a 100-by-100 white rhombus symbol whose shadow filter blurs the shape's alpha, shifts it
 * 5 units right and down, and merges the original graphic back on top.
 */
using System.ComponentModel;
using System.Drawing;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Graphic;

namespace ProcessView
{
	public class DecisionUserSymbol : UserSymbol
	{
		private Basic2DShape basic2DShape1;
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				this.components.Dispose();
			} // end-if
			base.Dispose(disposing);
		} // end-dispose

		private void InitializeComponent()
		{
			Filter filter1 = new Filter();
			ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur1 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
			ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha1 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
			ILOG.Diagrammer.Filters.FeOffset feOffset1 = new ILOG.Diagrammer.Filters.FeOffset();
			ILOG.Diagrammer.Filters.FeMerge feMerge1 = new ILOG.Diagrammer.Filters.FeMerge();
			ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic1 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
			this.basic2DShape1 = new ILOG.Diagrammer.Graphic.Basic2DShape();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			this.basic2DShape1.ControlValue = 0.25F;
			this.basic2DShape1.Fill = new ILOG.Diagrammer.SolidFill(Color.White);
			feGaussianBlur1.DeviationX = 4F;
			feGaussianBlur1.DeviationY = 4F;
			feGaussianBlur1.In = feSourceAlpha1;
			feOffset1.Dx = 5F;
			feOffset1.Dy = 5F;
			feOffset1.In = feGaussianBlur1;
			feMerge1.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] { feOffset1, feSourceGraphic1});
			filter1.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] { feGaussianBlur1, feOffset1, feMerge1});
			filter1.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
			this.basic2DShape1.Filter = filter1;
			this.basic2DShape1.Name = "basic2DShape1";
			this.basic2DShape1.Rectangle = new ILOG.Diagrammer.Rectangle2D(390F, 290F, 100F, 100F);
			this.basic2DShape1.ShapeType = ILOG.Diagrammer.Graphic.Basic2DShapeType.Rhombus;
			this.DefaultSize = new ILOG.Diagrammer.Size2D(100F, 100F);
			this.Objects.Add(this.basic2DShape1);
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}

		private IContainer components = null;
		public DecisionUserSymbol()
		{
			this.InitializeComponent();
		} // end-constructor
	} // end-symbol
}
