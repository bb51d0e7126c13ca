using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Filters;
using ILOG.Diagrammer.Graphic;

namespace ProcessView {
    /// <summary>
    /// User-defined graphic symbol (composite graphic object).
    /// </summary>
    public class SystemTaskUserSymbol : UserSymbol {
        private Basic2DShape basic2DShape1;
        private Path path1;
        private Path path2;
        private Path path3;
        private Path path4;
        private Path path5;
        private GraphicSymbol graphicSymbol4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemTaskUserSymbol() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Override the dispose method
        /// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Component Designer generated code
        /// <summary>
        /// Required method for designer support; do not edit this method.
        /// </summary>
        private void InitializeComponent() {
            ILOG.Diagrammer.Filter filter1 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur11 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha9 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset7 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge7 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic7 = new ILOG.Diagrammer.Filters.FeSourceGraphic();

            this.basic2DShape1 = new ILOG.Diagrammer.Graphic.Basic2DShape();
            this.path1 = new ILOG.Diagrammer.Graphic.Path();
            this.path2 = new ILOG.Diagrammer.Graphic.Path();
            this.path3 = new ILOG.Diagrammer.Graphic.Path();
            this.path4 = new ILOG.Diagrammer.Graphic.Path();
            this.path5 = new ILOG.Diagrammer.Graphic.Path();
            this.graphicSymbol4 = new ILOG.Diagrammer.Graphic.GraphicSymbol();

            ((ISupportInitialize)(this.graphicSymbol4)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();

            //
            // basic2DShape1
            //
            this.basic2DShape1.ControlValue = 0.3F;
            this.basic2DShape1.Fill = new ILOG.Diagrammer.SolidFill(Color.White);
            feGaussianBlur11.DeviationX = 4F;
            feGaussianBlur11.DeviationY = 4F;
            feGaussianBlur11.In = feSourceAlpha9;
            feOffset7.Dx = 5F;
            feOffset7.Dy = 5F;
            feOffset7.In = feGaussianBlur11;
            feMerge7.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {feOffset7, feSourceGraphic7});
            filter1.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {feGaussianBlur11, feOffset7, feMerge7});
            filter1.FilterRegion = new ILOG.Diagrammer.Rectangle2D(- 0.1F, - 0.1F, 1.25F, 1.25F);
            this.basic2DShape1.Filter = filter1;
            this.basic2DShape1.Name = "basic2DShape1";
            this.basic2DShape1.Rectangle = new ILOG.Diagrammer.Rectangle2D(360F, 290F, 170F, 100F);

            //
            // path1
            
            this.path1.Data.SetGeometry(
                "M43.156 0C46.024 0 48.35 2.261 48.35 5.051L48.35 43.389C48.35 46.176 46.024 48.438 43.156 " +
                "48.438L5.192 48.438C2.325 48.438 0 46.176 0 43.389L0 5.051C0 2.261 2.325 0 5.192 0L43.156 0z");
            this.path1.Data.Transform = new ILOG.Diagrammer.Transform(0.7235142F, 0F, 0F, 0.7225807F, 0.003447958F, 0F);
            this.path1.Fill = new ILOG.Diagrammer.SolidFill(Color.Black);
            this.path1.FillMode = FillMode.Winding;
            this.path1.Name = "path1";
            this.path1.Stroke = null;
            this.path1.Transform = new ILOG.Diagrammer.Transform(0.9999993F, 0F, 0F, 1F, 233.925F, 90F);

            //
            // path2
            this.path2.Data.SetGeometry(
                "M41.258 2.422C43.84 2.422 45.933 4.457 45.933 6.967L45.933 41.471C45.933 43.981 43.84 46.016 " +
                "41.258 46.016L7.092 46.016C4.511 46.016 2.417 43.981 2.417 41.471L2.417 6.967C2.417 4.457 " +
                "4.511 2.422 7.092 2.422L41.258 2.422z");
            this.path2.Data.Transform = new ILOG.Diagrammer.Transform(0.7235139F, 0F, 0F, 0.7225807F, 0.003447958F, 0F);
            this.path2.Fill = new ILOG.Diagrammer.SolidFill(Color.FromArgb(95, 113, 170));
            this.path2.FillMode = FillMode.Winding;
            this.path2.Name = "path2";
            this.path2.Stroke = null;
            this.path2.Transform = new ILOG.Diagrammer.Transform(0.9999993F, 0F, 0F, 1F, 233.925F, 90F);

            //
            // path3
            //
            this.path3.Data.SetGeometry(
                "M252.456 101.413L252.456 107.037L257.068 107.037L257.068 109.41L248.149 109.41L248.149 " +
                "109.454L248.148 109.454L248.148 113.847L244.985 113.847L244.985 119.47L250.872 119.47L250.872" +
                " 122.152L249.203 122.152L249.203 127.775L256.541 127.775L256.541 122.152L252.85 122.152L252.85" +
                " 119.47L254.958 119.47L254.958 113.847L250.169 113.847L250.169 111.431L265.899 111.431L265.899" +
                " 114.199L262.033 114.199L262.033 119.824L263.308 119.824L263.308 121.976L260.408 121.976L260.408" +
                " 127.599L267.789 127.599L267.789 121.976L265.285 121.976L265.285 119.824L272.008 119.824L272.008" +
                " 114.199L267.877 114.199L267.877 109.454L267.746 109.454L267.746 109.41L259.045 109.41L259.045" +
                " 107.037L264.451 107.037L264.451 101.413z");
            this.path3.Data.Transform = new ILOG.Diagrammer.Transform(0.7235145F, 0F, 0F, 0.7225806F, 64.68032F, 24.96776F);
            this.path3.Fill = new ILOG.Diagrammer.SolidFill(Color.Black);
            this.path3.FillMode = FillMode.Winding;
            this.path3.Name = "path3";
            this.path3.Stroke = null;

            //
            // path4
            //
            this.path4.Data.SetGeometry(
                "M251.664 100.663L251.664 106.287L256.276 106.287L256.276 108.66L247.357 108.66L247.357 108.704L" +
                "247.356 108.704L247.356 113.097L244.192 113.097L244.192 118.721L250.08 118.721L250.08 121.401L2" +
                "48.411 121.401L248.411 127.024L255.749 127.024L255.749 121.401L252.058 121.401L252.058 118.721" +
                "L254.166 118.721L254.166 113.097L249.377 113.097L249.377 110.681L265.107 110.681L265.107 113.44" +
                "8L261.241 113.448L261.241 119.073L262.516 119.073L262.516 121.225L259.616 121.225L259.616 126.8" +
                "48L266.997 126.848L266.997 121.225L264.493 121.225L264.493 119.073L271.216 119.073L271.216 113.4" +
                "48L267.085 113.448L267.085 108.704L266.954 108.704L266.954 108.66L258.253 108.66L258.253 106.2" +
                "87L263.659 106.287L263.659 100.663z");
            this.path4.Data.Transform = new ILOG.Diagrammer.Transform(0.7235141F, 0F, 0F, 0.7225807F, 64.68043F, 24.96773F);
            this.path4.Fill = new ILOG.Diagrammer.SolidFill(Color.FromArgb(209, 209, 209));
            this.path4.FillMode = FillMode.Winding;
            this.path4.Name = "path4";
            this.path4.Stroke = null;

            //
            // path5
            //
            this.path5.Data.SetGeometry(
                "M252.08 101.08L252.08 106.704L256.693 106.704L256.693 109.077L247.774 109.077L247.774 109.121L2" +
                "47.773 109.121L247.773 113.514L244.609 113.514L244.609 119.138L250.497 119.138L250.497 121.818L" +
                "248.828 121.818L248.828 127.441L256.166 127.441L256.166 121.818L252.475 121.818L252.475 119.138" +
                "L254.583 119.138L254.583 113.514L249.794 113.514L249.794 111.098L265.524 111.098L265.524 113.86" +
                "6L261.658 113.866L261.658 119.49L262.933 119.49L262.933 121.642L260.033 121.642L260.033 127.265" +
                "L267.414 127.265L267.414 121.642L264.91 121.642L264.91 119.49L271.633 119.49L271.633 113.866L26" +
                "7.502 113.866L267.502 109.121L267.371 109.121L267.371 109.077L258.67 109.077L258.67 106.704L264.0" +
                "76 106.704L264.076 101.08z");
            this.path5.Data.Transform = new ILOG.Diagrammer.Transform(0.7235141F, 0F, 0F, 0.7225807F, 64.68043F, 24.96773F);
            this.path5.Fill = new ILOG.Diagrammer.SolidFill(Color.White);
            this.path5.FillMode = FillMode.Winding;
            this.path5.Name = "path5";
            this.path5.Stroke = null;

            //
            // graphicSymbol4
            //
            this.graphicSymbol4.Name = "graphicSymbol4";
            this.graphicSymbol4.Objects.Add(this.path1);
            this.graphicSymbol4.Objects.Add(this.path2);
            this.graphicSymbol4.Objects.Add(this.path3);
            this.graphicSymbol4.Objects.Add(this.path4);
            this.graphicSymbol4.Objects.Add(this.path5);
            this.graphicSymbol4.ToolTip = "Displays a SubGraph element in a business process diagram.";
            this.graphicSymbol4.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 256.0625F, 260F);

            //
            // SystemTaskUserSymbol
            //
            this.DefaultSize = new ILOG.Diagrammer.Size2D(170F, 100F);
            this.Objects.Add(this.basic2DShape1);
            this.Objects.Add(this.graphicSymbol4);
            ((System.ComponentModel.ISupportInitialize)(this.graphicSymbol4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
