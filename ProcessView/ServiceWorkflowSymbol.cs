/*
 * Builds a fixed diagram symbol in InitializeComponent: a body path, a locked, non-editable header
 * path and two red circles each carrying a shape anchor, grouped in one GraphicSymbol with a
 * blurred, offset drop-shadow filter. That group is the symbol's only child, and DefaultSize gives
 * its starting size.
 */
namespace ProcessView
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ILOG.Diagrammer;
    using ILOG.Diagrammer.Graphic;
    using ILOG.Diagrammer.Windows.Forms;

    public class ServiceWorkflowSymbol : UserSymbol
    {
        private bool _isEditing = false;
        private Circle circle1;
        private Circle WebServiceRightCircle;
        private Path WebServiceShape;
        private Path WebServiceHeader;
        private GraphicSymbol WebServiceSymbol;

        private System.ComponentModel.IContainer components = null;

        public ServiceWorkflowSymbol()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.circle1 = new ILOG.Diagrammer.Graphic.Circle();
            this.WebServiceRightCircle = new ILOG.Diagrammer.Graphic.Circle();
            this.WebServiceShape = new ILOG.Diagrammer.Graphic.Path();
            this.WebServiceHeader = new ILOG.Diagrammer.Graphic.Path();
            this.WebServiceSymbol = new ILOG.Diagrammer.Graphic.GraphicSymbol();
            ((System.ComponentModel.ISupportInitialize)(this.WebServiceSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.circle1.Anchors.Add(new ILOG.Diagrammer.ShapeAnchor() { Name = "shapeAnchor2" });
            this.circle1.Center = new ILOG.Diagrammer.Point2D(-474f, 572.1875f);
            this.circle1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Red);
            this.circle1.Name = "circle1";
            this.circle1.Radius = 4.67459f;
            this.circle1.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 75f, 26f);
            this.WebServiceRightCircle.Anchors.Add(new ILOG.Diagrammer.ShapeAnchor() { Name = "shapeAnchor1" });
            this.WebServiceRightCircle.Center = new ILOG.Diagrammer.Point2D(-294f, 572.1875f);
            this.WebServiceRightCircle.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Red);
            this.WebServiceRightCircle.Name = "WebServiceRightCircle";
            this.WebServiceRightCircle.Radius = 4.67459f;
            this.WebServiceRightCircle.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 75f, 26f);
            this.WebServiceShape.CanEditPath = false;
            this.WebServiceShape.Data.SetGeometry("M210 170L210 270L370 270C397.6142 270 420 247.6142 420 220C420 192.3858 3" +
                    "97.6142 170 370 170z");
            this.WebServiceShape.Data.Transform = new ILOG.Diagrammer.Transform(0.857143f, 0f, 0f, 0.9000023f, -441.2542f, 615.0706f);
            this.WebServiceShape.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.WhiteSmoke);
            this.WebServiceShape.Name = "WebServiceShape";
            this.WebServiceShape.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, -137.4F, -216.2F);
            this.WebServiceHeader.CanEditPath = false;
            this.WebServiceHeader.CanMove = false;
            this.WebServiceHeader.CanResize = false;
            this.WebServiceHeader.CanRotate = false;
            this.WebServiceHeader.Data.SetGeometry("M-410 410L-410 430L-237.4267 430L-237.1 430.2C-237.1306 430.1524 -237.1744 430.0" +
                    "833 -237.2271 430L-237.2001 430L-237.244 429.9732C-237.244 429.9732 -237.244 429." +
                    "9732 -237.244 429.9732C-237.4511 429.6455 -237.7806 429.1227 -238 428.8C-238.2834" +
                     " 428.3833 -238.55 428.0333 -238.8 427.7C-239.0501 427.3666 -239.1167 427.2666 -2" +
                    "39.5 426.8C-239.8834 426.3333 -240.6834 425.4 -241.1 424.9C-241.5167 424.4 -241." +
                    "6834 424.15 -242 423.8C-242.3167 423.45 -242.4834 423.3 -243 422.8C-243.5167 422" +
                    ".3 -244.45 421.4 -245.1 420.8C-245.75 420.2 -246.1834 419.7833 -246.9 419.2C-247" +
                    ".6167 418.6166 -248.65 417.8167 -249.4 417.3C-250.1501 416.7833 -250.7667 416.483" +
                    "3 -251.4 416.1C-252.0334 415.7166 -252.2167 415.5167 -253.2 415C-254.1834 414.483" +
                    "3 -256 413.55 -257.3 413C-258.6 412.45 -259.85 412.0333 -261 411.7C-262.15 411.36" +
                    "66 -263.15 411.2333 -264.2 411C-265.25 410.7667 -266.3167 410.4666 -267.3 410.3C" +
                    "-268.2096 410.1458 -269.4329 410.063 -269.9806 410.0118C-269.9806 410.0118 -269.9" +
                    "806 410.0118 -269.9806 410.0118L-270 410z");
            this.WebServiceHeader.Data.Transform = new ILOG.Diagrammer.Transform(1f, 0f, 0f, 1f, 26.53126f, 229.5437f);
            this.WebServiceHeader.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(223)))), ((int)(((byte)(133))))));
            this.WebServiceHeader.Name = "WebServiceHeader";
            ILOG.Diagrammer.TextAppearance textAppearance1 = new ILOG.Diagrammer.TextAppearance();
            textAppearance1.HorizontalAlignment = ILOG.Diagrammer.HorizontalTextAlignment.Center;
            this.WebServiceHeader.TextAppearance = textAppearance1;
            this.WebServiceHeader.Transform = new ILOG.Diagrammer.Transform(1f, 0f, 0f, 1f, -15f, -88f);
            ILOG.Diagrammer.Filter filter1 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur1 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            feGaussianBlur1.DeviationX = 4F;
            feGaussianBlur1.DeviationY = 4F;
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha1 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            feGaussianBlur1.In = feSourceAlpha1;
            ILOG.Diagrammer.Filters.FeOffset feOffset1 = new ILOG.Diagrammer.Filters.FeOffset();
            feOffset1.Dx = 5F;
            feOffset1.Dy = 5F;
            feOffset1.In = feGaussianBlur1;
            ILOG.Diagrammer.Filters.FeMerge feMerge1 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic1 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            feMerge1.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                feOffset1,
                feSourceGraphic1});
            filter1.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                feGaussianBlur1,
                feOffset1,
                feMerge1});
            filter1.FilterRegion = new Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.WebServiceSymbol.Filter = filter1;
            this.WebServiceSymbol.Name = "WebServiceSymbol";
            this.WebServiceSymbol.Objects.Add(this.WebServiceShape);
            this.WebServiceSymbol.Objects.Add(this.WebServiceHeader);
            this.WebServiceSymbol.Objects.Add(this.WebServiceRightCircle);
            this.WebServiceSymbol.Objects.Add(this.circle1);
            this.WebServiceSymbol.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, -13f, -146f);
            this.DefaultSize = new Size2D(189.3492F, 90.3125F);
            this.Objects.Add(WebServiceSymbol);
            ((System.ComponentModel.ISupportInitialize)(this.WebServiceSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
