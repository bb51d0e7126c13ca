/*
 * Draws a screen symbol as a light body rectangle under a coloured rounded header, and turns
 * clicks on it into screen selection in the simulation controller. The controller is stored by
 * SetSimuController and must be set before a click, because the click handler uses it without a
 * null check. FillSymbol and UnFillSymbol switch the header between a darker and a lighter colour,
 * while Highlight and Unhighlight swap the body outline between a red dashed border and a solid
 * border in the header's light colour.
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
    /// Summary description for UserInterfaceSymbol.
    /// </summary>
    public class UserInterface : UserSymbol
    {
        private System.ComponentModel.IContainer components = null;
        bool isSelected = false;
        SimulationController _simuController = null;
        
        public UserInterface()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.basic2DShape1 = new ILOG.Diagrammer.Graphic.Basic2DShape();
            this.UIRectHeader = new ILOG.Diagrammer.Graphic.Path();
            this.UserInterfaceSymbol = new ILOG.Diagrammer.Graphic.GraphicSymbol();
            this.UserInterfaceSymbol.BeginInit();
            this.BeginInit();
            this.basic2DShape1.ControlValue = 0.5f;
            this.basic2DShape1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.WhiteSmoke);
            this.basic2DShape1.Name = "basic2DShape1";
            this.basic2DShape1.Rectangle = new ILOG.Diagrammer.Rectangle2D(68.9166f, 11.8125f, 216.8f, 100f);
            this.basic2DShape1.Transform = new ILOG.Diagrammer.Transform(1.0f, 0f, 0f, 1.0f, 239.5834f, 244.1875f);
            this.UIRectHeader.Data.SetGeometry("M534.75 265.1299C534.7501 265.1299 534.7502 265.1299 534.7503 265.1299L534.75 265.1299L534.75 265.1299zM704.7451 264.9987C704.6612 264.9987 704.5774 264.9992 704.4937 265L534.75 265L534.75 265.1299L534.75 265.1299C534.6668 265.1291 534.5834 265.1287 534.5 265.1287C520.8329 265.1287 509.7537 276.2079 509.7537 289.875C509.7537 290.0002 509.7546 290.1252 509.7564 290.25L729.4864 290.25C729.4897 290.0821 729.4915 289.9138 729.4915 289.7451C729.4915 276.078 718.4121 264.9987 704.7451 264.9987z");
            this.UIRectHeader.Data.Transform = new ILOG.Diagrammer.Transform(0.9863201f, 0f, 0f, 1.023763f, -491.757f, -249.4409f);
            this.UIRectHeader.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(128, 191, 207));
            this.UIRectHeader.Name = "UIRectHeader";
            this.UIRectHeader.Transform = new ILOG.Diagrammer.Transform(1.0f, 0f, 0f, 1.0f, 297.5834f, 234.1875f);
            this.UserInterfaceSymbol.Name = "UserInterfaceSymbol";
            this.UserInterfaceSymbol.Objects.Add(this.basic2DShape1);
            this.UserInterfaceSymbol.Objects.Add(this.UIRectHeader);
            this.UserInterfaceSymbol.MouseClick += new ILOG.Diagrammer.ObjectMouseEventHandler(this.UserInterfaceSymbol_MouseClick);
            this.UserInterfaceSymbol.MouseEnter += new ILOG.Diagrammer.ObjectEventHandler(this.UserInterfaceSymbol_MouseEnter);
            this.UserInterfaceSymbol.MouseLeave += new ILOG.Diagrammer.ObjectEventHandler(this.UserInterfaceSymbol_MouseLeave);
            DefaultSize = new Size2D(216.875f, 100f);
            this.Objects.Add(this.UserInterfaceSymbol);
            this.UserInterfaceSymbol.EndInit();
            this.EndInit();
        }

        private ILOG.Diagrammer.Graphic.Basic2DShape basic2DShape1;
        private ILOG.Diagrammer.Graphic.Path UIRectHeader;
        private ILOG.Diagrammer.Graphic.GraphicSymbol UserInterfaceSymbol;


        public void SetSimuController(SimulationController simuController)
        {
            _simuController = simuController;
        }
        
        private void UserInterfaceSymbol_MouseClick(object sender, ObjectMouseEventArgs e)
        {
            // Clicks are ignored while the simulation runs; otherwise the symbol's Name identifies
            // the screen, which is first selected and then made current.
            if (_simuController.Started) return;

            _simuController.SelectScreen(this.Name);
            _simuController.SetCurrentScreen(this.Name);
        }

        private void UserInterfaceSymbol_MouseEnter(object sender, ObjectEventArgs e)
        {
        }

        private void UserInterfaceSymbol_MouseLeave(object sender, ObjectEventArgs e)
        {
        }

        public void FillSymbol()
        {
            // The darker header marks the filled state; UnFillSymbol restores the exact colour
            // InitializeComponent gives the header.
            this.UIRectHeader.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(27, 171, 207));
        }
        public void UnFillSymbol()
        {
            this.UIRectHeader.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(128, 191, 207));
        }
        public void Highlight()
        {
            ILOG.Diagrammer.Stroke Stroke1 = new ILOG.Diagrammer.Stroke();
            Stroke1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Stroke1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Red);
            Stroke1.Width = 3f;
            this.basic2DShape1.Stroke = Stroke1;
        }
        public void Unhighlight()
        {
            // Replaces the dashed red border with a solid one in the unfilled header colour,
            // keeping the 3-unit width so the outline thickness does not jump.
            ILOG.Diagrammer.Stroke Stroke1 = new ILOG.Diagrammer.Stroke();
            Stroke1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(128, 191, 207));
            Stroke1.Width = 3f;
            this.basic2DShape1.Stroke = Stroke1;
        }
    }
}
