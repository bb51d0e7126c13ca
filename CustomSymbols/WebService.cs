/*
 * Draws a web service symbol as a light body with a rounded right edge and a yellow header strip,
 * and reacts to clicks the same way the screen symbols do. SetSimuController must run before any
 * click, since the click handler reads the controller's Started flag without a null check.
 * FillSymbol and UnFillSymbol change only the header colour, while Highlight and Unhighlight
 * replace the body's outline stroke. CreateDropShadowFilter assembles a blur, offset and merge
 * chain into a Filter and returns it to its caller.
 */
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;

// Importing ILOG Diagrammer packages
using ILOG.Diagrammer;
using ILOG.Diagrammer.Graphic;
using SimulationEngine;


namespace CustomSymbols
{
    /// <summary>
    /// Summary description for WebServiceSymbol.
    /// </summary>
    public class WebService : UserSymbol
    {
        private System.ComponentModel.IContainer components = null;
        bool isSelected = false;
        SimulationController _simuController = null;

        private string wsLabel = null;

        public WebService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the string; setting it redraws nothing and changes no shape in this class.
        /// </summary>
        public string WSLabel
        {
            get { return wsLabel; }
            set { wsLabel = value; }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.path1 = new ILOG.Diagrammer.Graphic.Path();
            this.WebServiceHeader = new ILOG.Diagrammer.Graphic.Path();
            this.webServiceSymbol = new ILOG.Diagrammer.Graphic.GraphicSymbol();
            this.webServiceSymbol.BeginInit();
            this.BeginInit();
            this.path1.CanEditPath = false;
            this.path1.Data.SetGeometry("M210 170L210 270L370 270C397.6142 270 420 247.6142 420 220C420 192.3858 397.6142 170 370 170z");
            this.path1.Data.Transform = new ILOG.Diagrammer.Transform(0.857143f, 0f, 0f, 0.9000023f, -441.2542f, 615.0706f);
            this.path1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.WhiteSmoke);
            this.path1.Name = "path1";
            this.path1.Transform = new ILOG.Diagrammer.Transform(1.0f, 0f, 0f, 1.0f, 572.1f, -868.9188f);
            this.WebServiceHeader.CanEditPath = false;
            this.WebServiceHeader.CanMove = false;
            this.WebServiceHeader.CanResize = false;
            this.WebServiceHeader.CanRotate = false;
            this.WebServiceHeader.Data.SetGeometry("M-410 410L-410 430L-237.4267 430L-237.1 430.2C-237.1306 430.1524 -237.1744 430.0833 -237.2271 430L-237.2001 430L-237.244 429.9732L-237.244 429.9732C-237.4511 429.6455 -237.7806 429.1227 -238 428.8C-238.2834 428.3833 -238.55 428.0333 -238.8 427.7C-239.0501 427.3666 -239.1167 427.2666 -239.5 426.8C-239.8834 426.3333 -240.6834 425.4 -241.1 424.9C-241.5167 424.4 -241.6834 424.15 -242 423.8C-242.3167 423.45 -242.4834 423.3 -243 422.8C-243.5167 422.3 -244.45 421.4 -245.1 420.8C-245.75 420.2 -246.1834 419.7833 -246.9 419.2C-247.6167 418.6166 -248.65 417.8167 -249.4 417.3C-250.1501 416.7833 -250.7667 416.4833 -251.4 416.1C-252.0334 415.7166 -252.2167 415.5167 -253.2 415C-254.1834 414.4833 -256 413.55 -257.3 413C-258.6 412.45 -259.85 412.0333 -261 411.7C-262.15 411.3666 -263.15 411.2333 -264.2 411C-265.25 410.7667 -266.3167 410.4666 -267.3 410.3C-268.2096 410.1458 -269.4329 410.063 -269.9806 410.0118L-269.9806 410.0118L-270 410z");
            this.WebServiceHeader.Data.Transform = new ILOG.Diagrammer.Transform(1.0f, 0f, 0f, 1.0f, 26.53126f, 229.5437f);
            this.WebServiceHeader.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(255, 223, 133));
            this.WebServiceHeader.Name = "WebServiceHeader";
            ILOG.Diagrammer.TextAppearance TextAppearance2 = new ILOG.Diagrammer.TextAppearance();
            TextAppearance2.HorizontalAlignment = ILOG.Diagrammer.HorizontalTextAlignment.Near;
            this.WebServiceHeader.TextAppearance = TextAppearance2;
            this.WebServiceHeader.Transform = new ILOG.Diagrammer.Transform(1.0f, 0f, 0f, 1.0f, 694.5f, -740.7188f);
            this.webServiceSymbol.Name = "webServiceSymbol";
            this.webServiceSymbol.Objects.Add(this.path1);
            this.webServiceSymbol.Objects.Add(WebServiceHeader);
            this.webServiceSymbol.Transform = new ILOG.Diagrammer.Transform(1.0f, 0f, 0f, 1.0f, -30.875f, -218.875f);
            this.webServiceSymbol.MouseClick += new ILOG.Diagrammer.ObjectMouseEventHandler(this.webServiceSymbol_MouseClick);
            this.webServiceSymbol.MouseEnter += new ILOG.Diagrammer.ObjectEventHandler(this.webServiceSymbol_MouseEnter);
            this.webServiceSymbol.MouseLeave += new ILOG.Diagrammer.ObjectEventHandler(this.webServiceSymbol_MouseLeave);
            this.DefaultSize = new Size2D(180f, 90.3125f);
            this.Objects.Add(this.webServiceSymbol);
            this.webServiceSymbol.EndInit();
            this.EndInit();
        }

        private ILOG.Diagrammer.Graphic.Path path1;
        private ILOG.Diagrammer.Graphic.Path WebServiceHeader;
        private ILOG.Diagrammer.Graphic.GraphicSymbol webServiceSymbol;

        private void webServiceSymbol_MouseLeave(object sender, ObjectEventArgs e)
        {
        }

        private void webServiceSymbol_MouseEnter(object sender, ObjectEventArgs e)
        {
        }


        public void SetSimuController(SimulationController simuController)
        {
            _simuController = simuController;
        }

        private void webServiceSymbol_MouseClick(object sender, ObjectMouseEventArgs e)
        {
            // While the simulation is running clicks do nothing; otherwise this symbol's Name is
            // passed to the controller, first to select the screen and then to make it current.
            if (_simuController.Started) return;

            _simuController.SelectScreen(this.Name);
            _simuController.SetCurrentScreen(this.Name);
        }
        public void FillSymbol()
        {
            // A stronger yellow marks the filled state; UnFillSymbol puts back the paler header
            // colour set in InitializeComponent.
            WebServiceHeader.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(255, 191, 0));
        }
        public void UnFillSymbol()
        {
            WebServiceHeader.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(255, 223, 133));

        }
        public void Highlight()
        {
            ILOG.Diagrammer.Stroke Stroke1 = new ILOG.Diagrammer.Stroke();
            Stroke1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Stroke1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Red);
            Stroke1.Width = 3f;
            this.path1.Stroke = Stroke1;
        }
        private Filter CreateDropShadowFilter()
        {
            // Builds a drop shadow: the shape's alpha is blurred by 4 in each direction, shifted 5
            // right and 5 down, then merged with the source graphic added last so the shape draws
            // over its shadow. Effects are listed in the order each one feeds the next.
            Filter DropShadowFilter = new Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur FeGaussianBlur1 = new ILOG.Diagrammer.Filters.FeGaussianBlur(4f, 4f);
            FeGaussianBlur1.In = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset FeOffset2 = new ILOG.Diagrammer.Filters.FeOffset(5f, 5f);
            FeOffset2.In = FeGaussianBlur1;
            ILOG.Diagrammer.Filters.FeMerge FeMerge3 = new ILOG.Diagrammer.Filters.FeMerge();
            FeMerge3.Inputs.Add(FeOffset2);
            FeMerge3.Inputs.Add(new ILOG.Diagrammer.Filters.FeSourceGraphic());
            DropShadowFilter.Effects.Add(FeGaussianBlur1);
            DropShadowFilter.Effects.Add(FeOffset2);
            DropShadowFilter.Effects.Add(FeMerge3);
            return DropShadowFilter;
        }
        public void Unhighlight()
        {
            // Restores a solid 3-unit border in the pale header colour, matching the width
            // Highlight uses so only the style and colour change.
            ILOG.Diagrammer.Stroke Stroke1 = new ILOG.Diagrammer.Stroke();
            Stroke1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(255, 223, 133));
            Stroke1.Width = 3f;
            this.path1.Stroke = Stroke1;
        }
    }
}
