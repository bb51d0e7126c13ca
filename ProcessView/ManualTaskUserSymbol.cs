/*
 * Builds a 170 by 100 symbol from a white shape and a group of five paths, all created once in
 * InitializeComponent, which the constructor calls. The shape's filter blurs its alpha by 4,
 * shifts the blur by 5 in each direction and merges it under the shape to form a shadow. Dispose
 * releases the designer container only when disposing is true.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Filters;
using ILOG.Diagrammer.Graphic;

namespace ProcessView {
    /// <summary>
    /// Summary description for ManualTaskUserSymbol.
    /// </summary>
    public class ManualTaskUserSymbol : UserSymbol {
        private Basic2DShape basic2DShape1;
        /// <summary>
        /// path1 through path5 are held by graphicSymbol1's Objects, added in that order.
        /// </summary>
        private Path path1;
        private Path path2;
        private Path path3;
        private Path path4;
        private Path path5;
        private GraphicSymbol graphicSymbol1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ManualTaskUserSymbol()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Override the dispose method
        /// </summary>
	    protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Base disposal runs whether or not disposing is true.
			base.Dispose( disposing );
		}
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ILOG.Diagrammer.Filter filter5 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur15 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha5 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset9 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge5 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic5 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.Stroke colorStroke1 = new ILOG.Diagrammer.Stroke();
            ILOG.Diagrammer.Stroke colorStroke2 = new ILOG.Diagrammer.Stroke();
            this.basic2DShape1 = new ILOG.Diagrammer.Graphic.Basic2DShape();
            this.path1 = new ILOG.Diagrammer.Graphic.Path();
            this.path2 = new ILOG.Diagrammer.Graphic.Path();
            this.path3 = new ILOG.Diagrammer.Graphic.Path();
            this.path4 = new ILOG.Diagrammer.Graphic.Path();
            this.path5 = new ILOG.Diagrammer.Graphic.Path();
            this.graphicSymbol1 = new ILOG.Diagrammer.Graphic.GraphicSymbol();
            ((System.ComponentModel.ISupportInitialize)(this.graphicSymbol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // basic2DShape1
            // 
            this.basic2DShape1.ControlValue = 0.3f;
            this.basic2DShape1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.White);
            feGaussianBlur15.DeviationX = 4F;
            feGaussianBlur15.DeviationY = 4F;
            feGaussianBlur15.In = feSourceAlpha5;
            feOffset9.Dx = 5F;
            feOffset9.Dy = 5F;
            feOffset9.In = feGaussianBlur15;
            feMerge5.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
            feOffset9,
            feSourceGraphic5});
            filter5.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
            feGaussianBlur15,
            feOffset9,
            feMerge5});
            filter5.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.basic2DShape1.Filter = filter5;
            this.basic2DShape1.Name = "basic2DShape1";
            this.basic2DShape1.Rectangle = new ILOG.Diagrammer.Rectangle2D(320F, 240F, 170F, 100F);
            // 
            // path1
            // 
            this.path1.Data.SetGeometry("M24.124 0C37.446 0 48.248 10.801 48.248 24.124C48.248 37.448 37.446 48.247 24.124" +
                    " 48.247C10.801 48.247 0 37.448 0 24.124C0 10.801 10.801 0 24.124 0z");
            this.path1.Data.Transform = new ILOG.Diagrammer.Transform(0.7253886F, 0F, 0F, 0.7253886F, 1.239777E-05F, 0F);
            this.path1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Black);
            this.path1.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
            this.path1.Name = "path1";
            this.path1.Stroke = null;
            this.path1.Transform = new ILOG.Diagrammer.Transform(0.9999987F, 0F, 0F, 1F, 312F, 240F);
            // 
            // path2
            // 
            this.path2.Data.SetGeometry("M24.124 2.193C36.235 2.193 46.055 12.011 46.055 24.124C46.055 36.234 36.235 46.054 2" +
                    "4.124 46.054C12.012 46.054 2.193001 36.236 2.193001 24.124C2.192 12.012 12.011 2" +
                    ".193 24.124 2.193z");
            this.path2.Data.Transform = new ILOG.Diagrammer.Transform(0.7253883F, 0F, 0F, 0.7253883F, 1.239777E-05F, 1.525879E-05F);
            this.path2.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(113)))), ((int)(((byte)(170))))));
            this.path2.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
            this.path2.Name = "path2";
            this.path2.Stroke = null;
            this.path2.Transform = new ILOG.Diagrammer.Transform(0.9999987F, 0F, 0F, 1F, 312F, 240F);
            // 
            // path3
            // 
            this.path3.Data.SetGeometry("M335.81 250.515C334.519 250.515 333.474 251.561 333.474 252.85C333.474 254.14 334.51" +
                    "9 255.186 335.81 255.186C337.099 255.186 338.144 254.14 338.144 252.85C338.144 251" +
                    ".561 337.099 250.515 335.81 250.515zM335.8941 255.9245C335.5847 255.9245 335.2815" +
                    " 256.0732 334.9845 256.3707L334.9845 256.3707L334.95 256.344L329.122 263.797C328." +
                    "8513 265.1674 329.3141 265.7167 330.2693 265.7167C330.5883 265.7167 330.9622 265." +
                    "6554 331.382 265.543C332.8745 263.6103 333.6602 262.6212 334.511 261.5453L334.511" +
                    " 261.5453C334.511 262.474 334.511 263.4027 334.511 264.3316L334.511 264.3316L328." +
                    "543 275.419C328.5048 276.6453 328.9216 277.1546 329.6626 277.1546C330.0467 277.1" +
                    "546 330.5179 277.0178 331.058 276.773C332.6656 273.7853 334.2739 270.7982 335.882" +
                    "2 267.8107L335.8822 267.8107C337.4982 270.813 339.1137 273.8148 340.731 276.816C3" +
                    "41.2708 277.0617 341.742 277.199 342.1261 277.199C342.8662 277.199 343.2831 276.6" +
                    "891 343.245 275.462L337.365 264.5363L337.365 261.5911L337.365 261.5911C338.1763 " +
                    "262.6167 338.9575 263.6023 340.387 265.454C340.8071 265.5664 341.1811 265.6277 341" +
                    ".5001 265.6277C342.4554 265.6277 342.9176 265.0784 342.647 263.708L336.819 256.25" +
                    "5L336.761 256.2998L336.761 256.2998C336.4668 256.0496 336.1779 255.9245 335.8941" +
                    " 255.9245z");
            this.path3.Data.Transform = new ILOG.Diagrammer.Transform(0.7253894F, 0F, 0F, 0.7253884F, 85.67851F, 65.90681F);
            this.path3.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209))))));
            this.path3.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
            this.path3.Name = "path3";
            colorStroke1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209))))));
            colorStroke1.LineJoin = System.Drawing.Drawing2D.LineJoin.MiterClipped;
            colorStroke1.MiterLimit = 4F;
            colorStroke1.Width = 0.22F;
            this.path3.Stroke = colorStroke1;
            // 
            // path4
            // 
            this.path4.Data.SetGeometry("M336.269 251.14C334.978 251.14 333.933 252.186 333.933 253.475C333.933 254.765 334." +
                    "978 255.811 336.269 255.811C337.558 255.811 338.603 254.765 338.603 253.475C338.6" +
                    "03 252.186 337.558 251.14 336.269 251.14zM336.3531 256.5505C336.0439 256.5505 335" +
                    ".7409 256.699 335.4441 256.9961L335.4441 256.9961L335.409 256.969L329.581 264.422" +
                    "C329.3103 265.7924 329.7731 266.3417 330.7282 266.3417C331.0472 266.3417 331.4211" +
                    " 266.2804 331.841 266.168C333.3334 264.2354 334.1191 263.2463 334.97 262.1705L334" +
                    ".97 262.1705C334.97 263.0991 334.97 264.0278 334.97 264.9566L334.97 264.9566L329.0" +
                    "02 276.045C328.9638 277.2713 329.3806 277.7806 330.1216 277.7806C330.5056 277.780" +
                    "6 330.9769 277.6438 331.517 277.399C333.1248 274.4111 334.7331 271.4237 336.3416" +
                    " 268.4361L336.3416 268.4361C337.9577 271.4383 339.5735 274.44 341.19 277.441C341." +
                    "7298 277.6867 342.201 277.824 342.5851 277.824C343.3254 277.824 343.7425 277.3141" +
                    " 343.705 276.087L337.824 265.1612L337.824 262.2166L337.824 262.2166C338.6353 263.2" +
                    "424 339.4162 264.228 340.846 266.08C341.2661 266.1924 341.6401 266.2537 341.9591 " +
                    "266.2537C342.9144 266.2537 343.3766 265.7043 343.106 264.334L337.279 256.881L337.2" +
                    "205 256.9262L337.2205 256.9262C336.9261 256.6758 336.637 256.5505 336.3531 256.550" +
                    "5z");
            this.path4.Data.Transform = new ILOG.Diagrammer.Transform(0.7253894F, 0F, 0F, 0.7253884F, 85.67852F, 65.90681F);
            this.path4.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Black);
            this.path4.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
            this.path4.Name = "path4";
            colorStroke2.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Black);
            colorStroke2.LineJoin = System.Drawing.Drawing2D.LineJoin.MiterClipped;
            colorStroke2.MiterLimit = 4F;
            colorStroke2.Width = 0.22F;
            this.path4.Stroke = colorStroke2;
            // 
            // path5
            // 
            this.path5.Data.SetGeometry("M336.102 250.807C334.812 250.807 333.766 251.853 333.766 253.142C333.766 254.432 334." +
                    "812 255.478 336.102 255.478C337.392 255.478 338.437 254.432 338.437 253.142C338.43" +
                    "7 251.853 337.392 250.807 336.102 250.807zM336.187 256.2165C335.8776 256.2165 335." +
                    "5744 256.3651 335.2772 256.6624L335.2772 256.6624L335.243 256.636L329.415 264.089C" +
                    "329.1443 265.4594 329.6071 266.0087 330.5623 266.0087C330.8813 266.0087 331.2552 " +
                    "265.9474 331.675 265.835C333.1671 263.9028 333.9525 262.9138 334.803 261.8382L334.80" +
                    "3 261.8382C334.803 262.767 334.803 263.6957 334.803 264.6245L334.803 264.6245L328." +
                    "836 275.711C328.7978 276.9373 329.2146 277.4467 329.9556 277.4467C330.3397 277.44" +
                    "67 330.8109 277.3098 331.351 277.065C332.9587 274.0771 334.5671 271.0898 336.1756" +
                    " 268.1021L336.1756 268.1021C337.7917 271.1044 339.4075 274.1062 341.024 277.108C3" +
                    "41.5636 277.3532 342.0346 277.4903 342.4187 277.4903C343.1592 277.4903 343.5765 2" +
                    "76.9807 343.539 275.754L337.658 264.8282L337.658 261.8826L337.658 261.8826C338.46" +
                    "93 262.9084 339.2502 263.894 340.68 265.746C341.1001 265.8584 341.4741 265.9197 34" +
                    "1.7931 265.9197C342.7484 265.9197 343.2106 265.3704 342.94 264L337.113 256.547L337." +
                    "0544 256.5922L337.0544 256.5922C336.7601 256.3417 336.4709 256.2165 336.187 256.2" +
                    "165z");
            this.path5.Data.Transform = new ILOG.Diagrammer.Transform(0.7253894F, 0F, 0F, 0.7253884F, 85.6785F, 65.90681F);
            this.path5.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.White);
            this.path5.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
            this.path5.Name = "path5";
            this.path5.Stroke = null;
            // 
            // graphicSymbol1
            // 
            this.graphicSymbol1.Name = "graphicSymbol1";
            this.graphicSymbol1.Objects.Add(this.path1);
            this.graphicSymbol1.Objects.Add(this.path2);
            this.graphicSymbol1.Objects.Add(this.path3);
            this.graphicSymbol1.Objects.Add(this.path4);
            this.graphicSymbol1.Objects.Add(this.path5);
            this.graphicSymbol1.ToolTip = "Displays a Human element in a business process diagram.";
            this.graphicSymbol1.Transform = new ILOG.Diagrammer.Transform(1F, 0F, 0F, 1F, 139F, 61F);
            // 
            // ManualTaskUserSymbol
            // 
            this.DefaultSize = new ILOG.Diagrammer.Size2D(170F, 100F);
            this.Objects.Add(this.basic2DShape1);
            this.Objects.Add(this.graphicSymbol1);
            ((System.ComponentModel.ISupportInitialize)(this.graphicSymbol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
