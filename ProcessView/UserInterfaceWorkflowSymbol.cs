/*
 * Builds a composite process-step shape. It is a pale rectangle with a tinted rounded header, two
 * green triangles and two red circles, and the triangles and circles carry the anchors. All of
 * these are grouped under one child symbol whose filter adds a blurred, offset drop shadow. When
 * text is typed into the symbol, the TextChanged handler moves it onto the header and clears the
 * symbol's own Text. A flag makes the handler ignore the repeat call that the clearing causes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ILOG.Diagrammer;
using ILOG.Diagrammer.Graphic;
using ILOG.Diagrammer.Filters;
using ILOG.Diagrammer.Windows.Forms;

namespace ProcessView {
    /// <summary>
    /// Summary description for UserInterfaceWorkflowSymbol.
    /// </summary>
    public class UserInterfaceWorkflowSymbol : UserSymbol {
        // Declare UIRect Shape Variables
        private Circle UIRectLeftCircle;
        private Circle UIRectRightCircle;
        private Basic2DShape UIRectRightTriangle;
        private Basic2DShape UIRectLeftTriangle;
        private Basic2DShape UIRectShape;
        private Path UIRectHeader;
        private GraphicSymbol UIRect;

        // Used in the UserInterfaceWorkflowSymbol_TextChanged handler
        private bool _isEditing = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserInterfaceWorkflowSymbol()
            : base() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on this symbol's TextChanged: the caption moves to the header and this symbol's own
        /// Text ends up blank.
        /// </summary>
        private void UserInterfaceWorkflowSymbol_TextChanged(object sender, System.EventArgs e) {
            // Clearing this symbol's text will cause this method to be
            // executed a second time, so we track this state
            // and only act on the first execution
            if (!_isEditing) {
                // Copy the symbol's text to the header, then
                // leave the symbol's own text blank
                UIRectHeader.Text = Text;
                // The flag must be set before Text is cleared, because the handler runs again
                // while that assignment is in progress. If the flag were still false then, the
                // empty text would be copied over the header.
                _isEditing = true;
                Text = "";
            } else {
                // Resets the flag on that second call, so the next real text change is copied to
                // the header again.
                _isEditing = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ILOG.Diagrammer.ShapeAnchor shapeAnchor1;
            ILOG.Diagrammer.ShapeAnchor shapeAnchor2;
            ILOG.Diagrammer.ShapeAnchor shapeAnchor3;
            ILOG.Diagrammer.ShapeAnchor shapeAnchor4;
            ILOG.Diagrammer.ShapeAnchor shapeAnchor5;
            ILOG.Diagrammer.Stroke stroke1 = new ILOG.Diagrammer.Stroke();
            ILOG.Diagrammer.SolidFill solidFill1 = new ILOG.Diagrammer.SolidFill();
            ILOG.Diagrammer.Stroke stroke2 = new ILOG.Diagrammer.Stroke();
            ILOG.Diagrammer.SolidFill solidFill2 = new ILOG.Diagrammer.SolidFill();
            ILOG.Diagrammer.Filter filter1 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur1 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha1 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset1 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge1 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic1 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            this.UIRectLeftCircle = new ILOG.Diagrammer.Graphic.Circle();
            this.UIRectRightCircle = new ILOG.Diagrammer.Graphic.Circle();
            this.UIRectRightTriangle = new ILOG.Diagrammer.Graphic.Basic2DShape();
            this.UIRectLeftTriangle = new ILOG.Diagrammer.Graphic.Basic2DShape();
            this.UIRectShape = new ILOG.Diagrammer.Graphic.Basic2DShape();
            this.UIRectHeader = new ILOG.Diagrammer.Graphic.Path();
            this.UIRect = new ILOG.Diagrammer.Graphic.GraphicSymbol();
            shapeAnchor1 = new ILOG.Diagrammer.ShapeAnchor();
            shapeAnchor2 = new ILOG.Diagrammer.ShapeAnchor();
            shapeAnchor3 = new ILOG.Diagrammer.ShapeAnchor();
            shapeAnchor4 = new ILOG.Diagrammer.ShapeAnchor();
            shapeAnchor5 = new ILOG.Diagrammer.ShapeAnchor();
            ((System.ComponentModel.ISupportInitialize)(this.UIRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            shapeAnchor1.Name = "shapeAnchor1";

            shapeAnchor2.Name = "shapeAnchor2";

            shapeAnchor3.Name = "shapeAnchor3";

            shapeAnchor4.Name = "shapeAnchor4";

            shapeAnchor5.CenterOffset = new Point2D(2F, 2F);
            shapeAnchor5.Name = "shapeAnchor5";

            UIRectLeftCircle.Anchors.Add(shapeAnchor4);
            this.UIRectLeftCircle.Center = new ILOG.Diagrammer.Point2D(1.289848F, 34.85286F);
            ((ILOG.Diagrammer.Graphic.Shape)(this.UIRectLeftCircle)).Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Red);
            this.UIRectLeftCircle.Name = "UIRectLeftCircle";
            this.UIRectLeftCircle.Radius = 4.674591F;
            this.UIRectLeftCircle.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 123F, 94F);

            UIRectRightCircle.Anchors.Add(shapeAnchor3);
            UIRectRightCircle.Anchors.Add(shapeAnchor5);
            this.UIRectRightCircle.Center = new ILOG.Diagrammer.Point2D(218.2245F, 34.78751F);
            ((ILOG.Diagrammer.Graphic.Shape)(this.UIRectRightCircle)).Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Red);
            this.UIRectRightCircle.Name = "UIRectRightCircle";
            this.UIRectRightCircle.Radius = 4.67459F;
            this.UIRectRightCircle.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 123F, 94F);

            UIRectRightTriangle.Anchors.Add(shapeAnchor1);
            this.UIRectRightTriangle.ControlValue = 0.5F;
            ((ILOG.Diagrammer.Graphic.Shape)(this.UIRectRightTriangle)).Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))));
            this.UIRectRightTriangle.Name = "UIRectRightTriangle";
            this.UIRectRightTriangle.Rectangle = new ILOG.Diagrammer.Rectangle2D(-309.0822F, -7.68057F, 12.5156F, 12.85831F);
            this.UIRectRightTriangle.ShapeType = ILOG.Diagrammer.Graphic.Basic2DShapeType.Triangle;
            solidFill1.Color = System.Drawing.Color.Black;
            solidFill1.Freeze();
            stroke1.Fill = solidFill1;
            ((ILOG.Diagrammer.Graphic.Shape)(this.UIRectRightTriangle)).Stroke = stroke1;
            this.UIRectRightTriangle.Transform = new ILOG.Diagrammer.Transform(-0.01351748F, -1F, 1F, -0.01351748F, 336.8561F, 405.5893F);

            UIRectLeftTriangle.Anchors.Add(shapeAnchor2);
            this.UIRectLeftTriangle.ControlValue = 0.5F;
            ((ILOG.Diagrammer.Graphic.Shape)(this.UIRectLeftTriangle)).Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))));
            this.UIRectLeftTriangle.Name = "UIRectLeftTriangle";
            this.UIRectLeftTriangle.Rectangle = new ILOG.Diagrammer.Rectangle2D(853.2506F, -222.7122F, 45.98231F, 52.31068F);
            this.UIRectLeftTriangle.ShapeType = ILOG.Diagrammer.Graphic.Basic2DShapeType.Triangle;
            solidFill2.Color = System.Drawing.Color.Black;
            solidFill2.Freeze();
            stroke2.Fill = solidFill2;
            ((ILOG.Diagrammer.Graphic.Shape)(this.UIRectLeftTriangle)).Stroke = stroke2;
            this.UIRectLeftTriangle.Transform = new ILOG.Diagrammer.Transform(0.005298115F, 0.2450951F, -0.2721827F, 0.005883656F, 167.1464F, 341.8964F);
            this.UIRectShape.ControlValue = 0.5F;
            ((ILOG.Diagrammer.Graphic.Shape)(this.UIRectShape)).Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.WhiteSmoke);
            this.UIRectShape.Name = "UIRectShape";
            this.UIRectShape.Rectangle = new ILOG.Diagrammer.Rectangle2D(68.9166F, 11.8125F, 216.8F, 100F);
            this.UIRectShape.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 56F, 49F);
            this.UIRectHeader.Data.SetGeometry("M534.75 265.1299C534.7501 265.1299 534.7502 265.1299 534.7503 265.1299L534.75 2" +
                    "65.1299L534.75 265.1299zM704.7451 264.9987C704.6612 264.9987 704.5774 264.9992 70" +
                    "4.4937 265L534.75 265L534.75 265.1299L534.75 265.1299C534.6668 265.1291 534.5834" +
                    " 265.1287 534.5 265.1287C520.8329 265.1287 509.7537 276.2079 509.7537 289.875C509" +
                    ".7537 290.0002 509.7546 290.1252 509.7564 290.25L729.4864 290.25C729.4897 290.082" +
                    "1 729.4915 289.9138 729.4915 289.7451C729.4915 276.078 718.4121 264.9987 704.7451" +
                    " 264.9987z");
            this.UIRectHeader.Data.Transform = new ILOG.Diagrammer.Transform(0.9863201F, 0F, 0F, 1.023763F, -491.757F, -249.4409F);
            ((ILOG.Diagrammer.Graphic.Shape)(this.UIRectHeader)).Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(191)))), ((int)(((byte)(207))))));
            this.UIRectHeader.Name = "UIRectHeader";
            this.UIRectHeader.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 114F, 39F);
            feGaussianBlur1.DeviationX = 4F;
            feGaussianBlur1.DeviationY = 4F;
            feGaussianBlur1.In = feSourceAlpha1;
            feOffset1.Dx = 5F;
            feOffset1.Dy = 5F;
            feOffset1.In = feGaussianBlur1;
            feMerge1.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                                                                   feOffset1,
                                                                   feSourceGraphic1});
            filter1.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                                                                    feGaussianBlur1,
                                                                    feOffset1,
                                                                    feMerge1});
            filter1.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.UIRect.Filter = filter1;
            this.UIRect.Name = "UIRect";
            this.UIRect.Objects.Add(this.UIRectShape);
            this.UIRect.Objects.Add(this.UIRectHeader);
            this.UIRect.Objects.Add(this.UIRectRightTriangle);
            this.UIRect.Objects.Add(this.UIRectLeftTriangle);
            this.UIRect.Objects.Add(this.UIRectRightCircle);
            this.UIRect.Objects.Add(this.UIRectLeftCircle);
            this.UIRect.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 15F, 22F);
            this.TextChanged += new System.EventHandler(this.UserInterfaceWorkflowSymbol_TextChanged);
            base.DefaultSize = new ILOG.Diagrammer.Size2D(231.4269F, 100F);
            base.Objects.Add(this.UIRect);
            ((System.ComponentModel.ISupportInitialize)(this.UIRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
