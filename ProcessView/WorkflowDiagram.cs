/*
 * Builds a fixed workflow diagram as a diagram group, with service and user-interface shapes at
 * set coordinates joined by links that attach through delegate anchors naming anchors on each
 * shape. Thin red links and thick green links trace two separate paths, some routed through fixed
 * points and bundled into graphic symbols. A "Sort by Date" service, its link and a note about it
 * are created hidden, and ShowErrors and HideErrors switch all three together.
 */
using System.Drawing;
using System.Windows.Forms;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Graphic;
using System.ComponentModel;

namespace ProcessView {
public class WorkflowDiagram : ILOG.Diagrammer.Graphic.Group {
    /// <summary>
    /// Property setting sits between the BeginInit and EndInit calls, and links take anchors before
    /// those anchors are named; for example, link7 takes delegateAnchor25 before that anchor's
    /// target is set.
    /// </summary>
    private void InitializeComponent() {
        group1 = new ILOG.Diagrammer.Graphic.Group();
        ILOG.Diagrammer.TextureFill textureFill3 = new ILOG.Diagrammer.TextureFill();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessView.WorkflowDiagram));
        ILOG.Diagrammer.TextAppearance textAppearance1 = new ILOG.Diagrammer.TextAppearance();
        link11 = new ILOG.Diagrammer.Graphic.Link();
        link14 = new ILOG.Diagrammer.Graphic.Link();
        link15 = new ILOG.Diagrammer.Graphic.Link();
        link20 = new ILOG.Diagrammer.Graphic.Link();
        link19 = new ILOG.Diagrammer.Graphic.Link();
        graphicSymbol2 = new ILOG.Diagrammer.Graphic.GraphicSymbol();
        graphicSymbol1 = new ILOG.Diagrammer.Graphic.GraphicSymbol();
        rect1 = new ILOG.Diagrammer.Graphic.Rect();
        basic2DShape1 = new ILOG.Diagrammer.Graphic.Basic2DShape();
        rect2 = new ILOG.Diagrammer.Graphic.Rect();
        serviceWorkflowSymbol1 = new ProcessView.ServiceWorkflowSymbol();
        userInterfaceWorkflowSymbol1 = new ProcessView.UserInterfaceWorkflowSymbol();
        serviceWorkflowSymbol2 = new ProcessView.ServiceWorkflowSymbol();
        userInterfaceWorkflowSymbol2 = new ProcessView.UserInterfaceWorkflowSymbol();
        serviceWorkflowSymbol3 = new ProcessView.ServiceWorkflowSymbol();
        userInterfaceWorkflowSymbol3 = new ProcessView.UserInterfaceWorkflowSymbol();
        serviceWorkflowSymbol4 = new ProcessView.ServiceWorkflowSymbol();
        userInterfaceWorkflowSymbol4 = new ProcessView.UserInterfaceWorkflowSymbol();
        userInterfaceWorkflowSymbol5 = new ProcessView.UserInterfaceWorkflowSymbol();
        link2 = new ILOG.Diagrammer.Graphic.Link();
        link3 = new ILOG.Diagrammer.Graphic.Link();
        link4 = new ILOG.Diagrammer.Graphic.Link();
        link5 = new ILOG.Diagrammer.Graphic.Link();
        link7 = new ILOG.Diagrammer.Graphic.Link();
        link9 = new ILOG.Diagrammer.Graphic.Link();
        link12 = new ILOG.Diagrammer.Graphic.Link();
        link13 = new ILOG.Diagrammer.Graphic.Link();
        link1 = new ILOG.Diagrammer.Graphic.Link();
        link6 = new ILOG.Diagrammer.Graphic.Link();
        link8 = new ILOG.Diagrammer.Graphic.Link();
        link10 = new ILOG.Diagrammer.Graphic.Link();
        serviceWorkflowSymbol5 = new ProcessView.ServiceWorkflowSymbol();
        link17 = new ILOG.Diagrammer.Graphic.Link();
        link18 = new ILOG.Diagrammer.Graphic.Link();
        link21 = new ILOG.Diagrammer.Graphic.Link();
        link16 = new ILOG.Diagrammer.Graphic.Link();
        ErrorService = new ProcessView.ServiceWorkflowSymbol();
        ErrorLink = new ILOG.Diagrammer.Graphic.Link();
        ErrorMessage = new ILOG.Diagrammer.Graphic.GraphicSymbol();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor4 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor5 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor1 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor3 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor22 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor6 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor7 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor2 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor8 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor9 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor11 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor10 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor13 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor12 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor14 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor15 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor19 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor16 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor29 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor17 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor18 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor21 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor28 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor20 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor23 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor26 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor30 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor25 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor24 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor27 = new ILOG.Diagrammer.DelegateAnchor();
        ILOG.Diagrammer.DelegateAnchor delegateAnchor31 = new ILOG.Diagrammer.DelegateAnchor();
        ((System.ComponentModel.ISupportInitialize)(group1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link14)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link15)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link20)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link19)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(graphicSymbol2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(graphicSymbol1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link12)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link13)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link17)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link18)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link21)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(link16)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ErrorService)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ErrorLink)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ErrorMessage)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // group1
        // 
        group1.Name = "group1";
        // 
        // link11
        // 
        link11.EndArrow = null;
        link11.EndPoint = new ILOG.Diagrammer.Point2D(470F, 508F);
        link11.Name = "link11";
        link11.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
        link11.StartPoint = new ILOG.Diagrammer.Point2D(470F, 413F);
        link11.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link11.ToolTip = "Displays a straight link.";
        // 
        // link14
        // 
        link14.EndArrow = null;
        link14.EndPoint = new ILOG.Diagrammer.Point2D(-4F, 508F);
        link14.Name = "link14";
        link14.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
        link14.StartPoint = new ILOG.Diagrammer.Point2D(471F, 507F);
        link14.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link14.ToolTip = "Displays a straight link.";
        // 
        // link15
        // 
        link15.EndArrow = null;
        link15.EndPoint = new ILOG.Diagrammer.Point2D(-5F, 305F);
        link15.Name = "link15";
        link15.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
        link15.StartPoint = new ILOG.Diagrammer.Point2D(-5F, 509F);
        link15.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link15.ToolTip = "Displays a straight link.";
        // 
        // link20
        // 
        link20.BevelBorder = true;
        link20.EndArrow = null;
        link20.EndPoint = new ILOG.Diagrammer.Point2D(1481F, 26F);
        link20.Name = "link20";
        link20.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link20.StartPoint = new ILOG.Diagrammer.Point2D(2296F, 26F);
        link20.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))), 7F);
        link20.ToolTip = "Displays a straight link.";
        // 
        // link19
        // 
        link19.BevelBorder = true;
        link19.EndArrow = null;
        link19.EndPoint = new ILOG.Diagrammer.Point2D(2293F, 23F);
        link19.Name = "link19";
        link19.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link19.StartPoint = new ILOG.Diagrammer.Point2D(2293F, 196F);
        link19.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))), 7F);
        link19.ToolTip = "Displays a straight link.";
        // 
        // graphicSymbol2
        // 
        graphicSymbol2.Name = "graphicSymbol2";
        graphicSymbol2.Objects.Add(link19);
        graphicSymbol2.Objects.Add(link18);
        graphicSymbol2.Objects.Add(link20);
        graphicSymbol2.Objects.Add(link21);
        // 
        // graphicSymbol1
        // 
        graphicSymbol1.Name = "graphicSymbol1";
        graphicSymbol1.Objects.Add(link11);
        graphicSymbol1.Objects.Add(link15);
        graphicSymbol1.Objects.Add(link16);
        graphicSymbol1.Objects.Add(link14);
        // 
        // rect1
        // 
        textureFill3.Image = ((System.Drawing.Image)(resources.GetObject("textureFill3.Image")));
        rect1.Fill = textureFill3;
        rect1.Name = "rect1";
        rect1.Rectangle = new ILOG.Diagrammer.Rectangle2D(913F, 525F, 65F, 48F);
        rect1.Stroke = null;
        // 
        // basic2DShape1
        // 
        basic2DShape1.ControlValue = 0.5F;
        basic2DShape1.Fill = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.Black);
        basic2DShape1.Name = "basic2DShape1";
        basic2DShape1.Opacity = 0.5F;
        basic2DShape1.Rectangle = new ILOG.Diagrammer.Rectangle2D(912F, 520F, 145F, 110F);
        basic2DShape1.Stroke = null;
        // 
        // rect2
        // 
        rect2.Name = "rect2";
        rect2.Rectangle = new ILOG.Diagrammer.Rectangle2D(928F, 578F, 143F, 49F);
        rect2.Stroke = null;
        rect2.Text = "The output of the \"Sort by Date\" service is not used. ";
        textAppearance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        textAppearance1.Foreground = new ILOG.Diagrammer.SolidFill(System.Drawing.Color.White);
        textAppearance1.HorizontalAlignment = ILOG.Diagrammer.HorizontalTextAlignment.Center;
        textAppearance1.VerticalAlignment = ILOG.Diagrammer.VerticalTextAlignment.Top;
        rect2.TextAppearance = textAppearance1;
        // 
        // serviceWorkflowSymbol1
        // 
        serviceWorkflowSymbol1.Anchors.Add(delegateAnchor4);
        serviceWorkflowSymbol1.Anchors.Add(delegateAnchor5);
        serviceWorkflowSymbol1.Name = "serviceWorkflowSymbol1";
        serviceWorkflowSymbol1.Rectangle = new ILOG.Diagrammer.Rectangle2D(263.3407F, 366.0063F, 188.6676F, 89.9874F);
        serviceWorkflowSymbol1.Text = "Login Verification";
        // 
        // delegateAnchor4
        // 
        delegateAnchor4.Name = "delegateAnchor4";
        delegateAnchor4.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor5
        // 
        delegateAnchor5.Name = "delegateAnchor5";
        delegateAnchor5.TargetName = "shapeAnchor1";
        // 
        // userInterfaceWorkflowSymbol1
        // 
        userInterfaceWorkflowSymbol1.Anchors.Add(delegateAnchor1);
        userInterfaceWorkflowSymbol1.Anchors.Add(delegateAnchor3);
        userInterfaceWorkflowSymbol1.Anchors.Add(delegateAnchor22);
        userInterfaceWorkflowSymbol1.Name = "userInterfaceWorkflowSymbol1";
        userInterfaceWorkflowSymbol1.Rectangle = new ILOG.Diagrammer.Rectangle2D(20.00013F, 244.4185F, 206.3469F, 89.16289F);
        userInterfaceWorkflowSymbol1.Text = "Login View";
        // 
        // delegateAnchor1
        // 
        delegateAnchor1.Name = "delegateAnchor1";
        delegateAnchor1.TargetName = "shapeAnchor1";
        // 
        // delegateAnchor3
        // 
        delegateAnchor3.Name = "delegateAnchor3";
        delegateAnchor3.TargetName = "shapeAnchor3";
        // 
        // delegateAnchor22
        // 
        delegateAnchor22.Name = "delegateAnchor22";
        delegateAnchor22.TargetName = "shapeAnchor4";
        // 
        // serviceWorkflowSymbol2
        // 
        serviceWorkflowSymbol2.Anchors.Add(delegateAnchor6);
        serviceWorkflowSymbol2.Anchors.Add(delegateAnchor7);
        serviceWorkflowSymbol2.Name = "serviceWorkflowSymbol2";
        serviceWorkflowSymbol2.Rectangle = new ILOG.Diagrammer.Rectangle2D(488.341F, 366.0057F, 188.6673F, 89.98724F);
        serviceWorkflowSymbol2.Text = "Get List of Complaints";
        // 
        // delegateAnchor6
        // 
        delegateAnchor6.Name = "delegateAnchor6";
        delegateAnchor6.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor7
        // 
        delegateAnchor7.Name = "delegateAnchor7";
        delegateAnchor7.TargetName = "shapeAnchor1";
        // 
        // userInterfaceWorkflowSymbol2
        // 
        userInterfaceWorkflowSymbol2.Anchors.Add(delegateAnchor2);
        userInterfaceWorkflowSymbol2.Anchors.Add(delegateAnchor8);
        userInterfaceWorkflowSymbol2.Anchors.Add(delegateAnchor9);
        userInterfaceWorkflowSymbol2.Anchors.Add(delegateAnchor11);
        userInterfaceWorkflowSymbol2.Name = "userInterfaceWorkflowSymbol2";
        userInterfaceWorkflowSymbol2.Rectangle = new ILOG.Diagrammer.Rectangle2D(700F, 244.4185F, 206.3468F, 89.16286F);
        userInterfaceWorkflowSymbol2.Text = "Complaints List View";
        // 
        // delegateAnchor2
        // 
        delegateAnchor2.Name = "delegateAnchor2";
        delegateAnchor2.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor8
        // 
        delegateAnchor8.Name = "delegateAnchor8";
        delegateAnchor8.TargetName = "shapeAnchor4";
        // 
        // delegateAnchor9
        // 
        delegateAnchor9.Name = "delegateAnchor9";
        delegateAnchor9.TargetName = "shapeAnchor3";
        // 
        // delegateAnchor11
        // 
        delegateAnchor11.Name = "delegateAnchor11";
        delegateAnchor11.TargetName = "shapeAnchor1";
        // 
        // serviceWorkflowSymbol3
        // 
        serviceWorkflowSymbol3.Anchors.Add(delegateAnchor10);
        serviceWorkflowSymbol3.Anchors.Add(delegateAnchor13);
        serviceWorkflowSymbol3.Name = "serviceWorkflowSymbol3";
        serviceWorkflowSymbol3.Rectangle = new ILOG.Diagrammer.Rectangle2D(950.3398F, 364.006F, 188.6673F, 89.98724F);
        serviceWorkflowSymbol3.Text = "Get Complaint Details";
        // 
        // delegateAnchor10
        // 
        delegateAnchor10.Name = "delegateAnchor10";
        delegateAnchor10.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor13
        // 
        delegateAnchor13.Name = "delegateAnchor13";
        delegateAnchor13.TargetName = "shapeAnchor1";
        // 
        // userInterfaceWorkflowSymbol3
        // 
        userInterfaceWorkflowSymbol3.Anchors.Add(delegateAnchor12);
        userInterfaceWorkflowSymbol3.Anchors.Add(delegateAnchor14);
        userInterfaceWorkflowSymbol3.Anchors.Add(delegateAnchor15);
        userInterfaceWorkflowSymbol3.Anchors.Add(delegateAnchor19);
        userInterfaceWorkflowSymbol3.Name = "userInterfaceWorkflowSymbol3";
        userInterfaceWorkflowSymbol3.Rectangle = new ILOG.Diagrammer.Rectangle2D(1476F, 244.4185F, 206.3468F, 89.16286F);
        userInterfaceWorkflowSymbol3.Text = "Complaints Detail View";
        // 
        // delegateAnchor12
        // 
        delegateAnchor12.Name = "delegateAnchor12";
        delegateAnchor12.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor14
        // 
        delegateAnchor14.Name = "delegateAnchor14";
        delegateAnchor14.TargetName = "shapeAnchor4";
        // 
        // delegateAnchor15
        // 
        delegateAnchor15.Name = "delegateAnchor15";
        delegateAnchor15.TargetName = "shapeAnchor3";
        // 
        // delegateAnchor19
        // 
        delegateAnchor19.Name = "delegateAnchor19";
        delegateAnchor19.TargetName = "shapeAnchor1";
        // 
        // serviceWorkflowSymbol4
        // 
        serviceWorkflowSymbol4.Anchors.Add(delegateAnchor16);
        serviceWorkflowSymbol4.Anchors.Add(delegateAnchor29);
        serviceWorkflowSymbol4.Name = "serviceWorkflowSymbol4";
        serviceWorkflowSymbol4.Rectangle = new ILOG.Diagrammer.Rectangle2D(1766.341F, 76.00629F, 188.6676F, 89.9874F);
        serviceWorkflowSymbol4.Text = "Get List of Experts";
        // 
        // delegateAnchor16
        // 
        delegateAnchor16.Name = "delegateAnchor16";
        delegateAnchor16.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor29
        // 
        delegateAnchor29.Name = "delegateAnchor29";
        delegateAnchor29.TargetName = "shapeAnchor1";
        // 
        // userInterfaceWorkflowSymbol4
        // 
        userInterfaceWorkflowSymbol4.Anchors.Add(delegateAnchor17);
        userInterfaceWorkflowSymbol4.Anchors.Add(delegateAnchor18);
        userInterfaceWorkflowSymbol4.Anchors.Add(delegateAnchor21);
        userInterfaceWorkflowSymbol4.Anchors.Add(delegateAnchor28);
        userInterfaceWorkflowSymbol4.Name = "userInterfaceWorkflowSymbol4";
        userInterfaceWorkflowSymbol4.Rectangle = new ILOG.Diagrammer.Rectangle2D(2044F, 369.4185F, 206.3467F, 89.16278F);
        userInterfaceWorkflowSymbol4.Text = "Enter Decision";
        // 
        // delegateAnchor17
        // 
        delegateAnchor17.Name = "delegateAnchor17";
        delegateAnchor17.TargetName = "shapeAnchor4";
        // 
        // delegateAnchor18
        // 
        delegateAnchor18.Name = "delegateAnchor18";
        delegateAnchor18.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor21
        // 
        delegateAnchor21.Name = "delegateAnchor21";
        delegateAnchor21.TargetName = "shapeAnchor1";
        // 
        // delegateAnchor28
        // 
        delegateAnchor28.Name = "delegateAnchor28";
        delegateAnchor28.TargetName = "shapeAnchor3";
        // 
        // userInterfaceWorkflowSymbol5
        // 
        userInterfaceWorkflowSymbol5.Anchors.Add(delegateAnchor20);
        userInterfaceWorkflowSymbol5.Anchors.Add(delegateAnchor23);
        userInterfaceWorkflowSymbol5.Anchors.Add(delegateAnchor26);
        userInterfaceWorkflowSymbol5.Anchors.Add(delegateAnchor30);
        userInterfaceWorkflowSymbol5.Name = "userInterfaceWorkflowSymbol5";
        userInterfaceWorkflowSymbol5.Rectangle = new ILOG.Diagrammer.Rectangle2D(2044F, 156.4185F, 206.3467F, 89.1628F);
        userInterfaceWorkflowSymbol5.Text = "Select Expert View";
        // 
        // delegateAnchor20
        // 
        delegateAnchor20.Name = "delegateAnchor20";
        delegateAnchor20.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor23
        // 
        delegateAnchor23.Name = "delegateAnchor23";
        delegateAnchor23.TargetName = "shapeAnchor1";
        // 
        // delegateAnchor26
        // 
        delegateAnchor26.Name = "delegateAnchor26";
        delegateAnchor26.TargetName = "shapeAnchor3";
        // 
        // delegateAnchor30
        // 
        delegateAnchor30.Name = "delegateAnchor30";
        delegateAnchor30.TargetName = "shapeAnchor4";
        // 
        // link2
        // 
        link2.CanMove = false;
        link2.CanReparent = false;
        link2.EndAnchor = delegateAnchor4;
        link2.EndArrow = null;
        link2.Name = "link2";
        link2.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link2.StartAnchor = delegateAnchor3;
        link2.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link2.ToolTip = "Displays an orthogonal link.";
        // 
        // link3
        // 
        link3.CanMove = false;
        link3.CanReparent = false;
        link3.EndAnchor = delegateAnchor6;
        link3.EndArrow = null;
        link3.Name = "link3";
        link3.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
        link3.StartAnchor = delegateAnchor5;
        link3.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link3.ToolTip = "Displays a straight link.";
        // 
        // link4
        // 
        link4.CanMove = false;
        link4.CanReparent = false;
        link4.EndAnchor = delegateAnchor8;
        link4.EndArrow = null;
        link4.Name = "link4";
        link4.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link4.StartAnchor = delegateAnchor7;
        link4.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link4.ToolTip = "Displays an orthogonal link.";
        // 
        // link5
        // 
        link5.CanMove = false;
        link5.CanReparent = false;
        link5.EndAnchor = delegateAnchor10;
        link5.EndArrow = null;
        link5.Name = "link5";
        link5.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link5.StartAnchor = delegateAnchor9;
        link5.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link5.ToolTip = "Displays an orthogonal link.";
        // 
        // link7
        // 
        link7.CanMove = false;
        link7.CanReparent = false;
        link7.EndAnchor = delegateAnchor14;
        link7.EndArrow = null;
        link7.Name = "link7";
        link7.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link7.StartAnchor = delegateAnchor25;
        link7.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link7.ToolTip = "Displays an orthogonal link.";
        // 
        // delegateAnchor25
        // 
        delegateAnchor25.Name = "delegateAnchor25";
        delegateAnchor25.TargetName = "shapeAnchor1";
        // 
        // link9
        // 
        link9.CanMove = false;
        link9.CanReparent = false;
        link9.EndAnchor = delegateAnchor15;
        link9.EndArrow = null;
        link9.Name = "link9";
        link9.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link9.StartAnchor = delegateAnchor17;
        link9.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link9.ToolTip = "Displays an orthogonal link.";
        // 
        // link12
        // 
        link12.BevelBorder = true;
        link12.EndAnchor = delegateAnchor2;
        link12.EndArrow = null;
        link12.Name = "link12";
        link12.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link12.StartAnchor = delegateAnchor1;
        link12.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))), 7F);
        link12.ToolTip = "Displays a straight link.";
        // 
        // link13
        // 
        link13.BevelBorder = true;
        link13.EndAnchor = delegateAnchor12;
        link13.EndArrow = null;
        link13.Name = "link13";
        link13.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link13.StartAnchor = delegateAnchor11;
        link13.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))), 7F);
        link13.ToolTip = "Displays a straight link.";
        // 
        // link1
        // 
        link1.BevelBorder = true;
        link1.EndAnchor = delegateAnchor18;
        link1.EndArrow = null;
        link1.Name = "link1";
        link1.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link1.StartAnchor = delegateAnchor19;
        link1.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))), 7F);
        link1.ToolTip = "Displays a straight link.";
        // 
        // link6
        // 
        link6.BevelBorder = true;
        link6.CrossingStyle = ILOG.Diagrammer.LinkCrossingsStyle.HumpsClockwise;
        link6.EndAnchor = delegateAnchor20;
        link6.EndArrow = null;
        link6.Name = "link6";
        link6.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link6.StartAnchor = delegateAnchor19;
        link6.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))), 7F);
        link6.ToolTip = "Displays a straight link.";
        // 
        // link8
        // 
        link8.CanMove = false;
        link8.CanReparent = false;
        link8.EndAnchor = delegateAnchor16;
        link8.EndArrow = null;
        link8.Name = "link8";
        link8.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link8.StartAnchor = delegateAnchor15;
        link8.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link8.ToolTip = "Displays an orthogonal link.";
        // 
        // link10
        // 
        link10.CanMove = false;
        link10.CanReparent = false;
        link10.CrossingStyle = ILOG.Diagrammer.LinkCrossingsStyle.HumpsClockwise;
        link10.EndAnchor = delegateAnchor30;
        link10.EndArrow = null;
        link10.Name = "link10";
        link10.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link10.StartAnchor = delegateAnchor29;
        link10.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link10.ToolTip = "Displays an orthogonal link.";
        // 
        // serviceWorkflowSymbol5
        // 
        serviceWorkflowSymbol5.Anchors.Add(delegateAnchor24);
        serviceWorkflowSymbol5.Anchors.Add(delegateAnchor25);
        serviceWorkflowSymbol5.Name = "serviceWorkflowSymbol5";
        serviceWorkflowSymbol5.Rectangle = new ILOG.Diagrammer.Rectangle2D(1208F, 364F, 188.6671F, 89.98715F);
        serviceWorkflowSymbol5.Text = "Get Order Details";
        // 
        // delegateAnchor24
        // 
        delegateAnchor24.Name = "delegateAnchor24";
        delegateAnchor24.TargetName = "shapeAnchor2";
        // 
        // link17
        // 
        link17.CanMove = false;
        link17.CanReparent = false;
        link17.EndAnchor = delegateAnchor24;
        link17.EndArrow = null;
        link17.Name = "link17";
        link17.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
        link17.StartAnchor = delegateAnchor13;
        link17.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link17.ToolTip = "Displays a straight link.";
        // 
        // link18
        // 
        link18.BevelBorder = true;
        link18.EndAnchor = delegateAnchor23;
        link18.EndArrow = null;
        link18.Name = "link18";
        link18.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link18.StartPoint = new ILOG.Diagrammer.Point2D(2295F, 194F);
        link18.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))), 7F);
        link18.ToolTip = "Displays a straight link.";
        // 
        // link21
        // 
        link21.BevelBorder = true;
        link21.EndArrow = null;
        link21.EndPoint = new ILOG.Diagrammer.Point2D(1482F, 23F);
        link21.Name = "link21";
        link21.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        link21.StartAnchor = delegateAnchor12;
        link21.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0))))), 7F);
        link21.ToolTip = "Displays a straight link.";
        // 
        // link16
        // 
        link16.CanMove = false;
        link16.CanReparent = false;
        link16.EndAnchor = delegateAnchor22;
        link16.EndArrow = null;
        link16.Name = "link16";
        link16.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
        link16.StartPoint = new ILOG.Diagrammer.Point2D(-5F, 305F);
        link16.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        link16.ToolTip = "Displays a straight link.";
        // 
        // ErrorService
        // 
        ErrorService.Anchors.Add(delegateAnchor27);
        ErrorService.Anchors.Add(delegateAnchor31);
        ErrorService.Name = "ErrorService";
        ErrorService.Rectangle = new ILOG.Diagrammer.Rectangle2D(716.1662F, 493.0064F, 188.6673F, 89.98724F);
        ErrorService.Text = "Sort by Date";
        ErrorService.Visibility = ILOG.Diagrammer.Visibility.Hidden;
        // 
        // delegateAnchor27
        // 
        delegateAnchor27.Name = "delegateAnchor27";
        delegateAnchor27.TargetName = "shapeAnchor2";
        // 
        // delegateAnchor31
        // 
        delegateAnchor31.Name = "delegateAnchor31";
        delegateAnchor31.TargetName = "shapeAnchor1";
        // 
        // ErrorLink
        // 
        ErrorLink.CanMove = false;
        ErrorLink.CanReparent = false;
        ErrorLink.EndAnchor = delegateAnchor27;
        ErrorLink.EndArrow = null;
        ErrorLink.Name = "ErrorLink";
        ErrorLink.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
        ErrorLink.StartAnchor = delegateAnchor7;
        ErrorLink.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red, 2F);
        ErrorLink.ToolTip = "Displays an orthogonal link.";
        ErrorLink.Visibility = ILOG.Diagrammer.Visibility.Hidden;
        // 
        // ErrorMessage
        // 
        ErrorMessage.Name = "ErrorMessage";
        ErrorMessage.Objects.Add(basic2DShape1);
        ErrorMessage.Objects.Add(rect1);
        ErrorMessage.Objects.Add(rect2);
        ErrorMessage.Visibility = ILOG.Diagrammer.Visibility.Hidden;
        // 
        // WorkflowDiagram
        // 
        this.Objects.Add(serviceWorkflowSymbol1);
        this.Objects.Add(userInterfaceWorkflowSymbol1);
        this.Objects.Add(serviceWorkflowSymbol2);
        this.Objects.Add(userInterfaceWorkflowSymbol2);
        this.Objects.Add(serviceWorkflowSymbol3);
        this.Objects.Add(userInterfaceWorkflowSymbol3);
        this.Objects.Add(serviceWorkflowSymbol4);
        this.Objects.Add(userInterfaceWorkflowSymbol4);
        this.Objects.Add(userInterfaceWorkflowSymbol5);
        this.Objects.Add(link2);
        this.Objects.Add(link3);
        this.Objects.Add(link4);
        this.Objects.Add(link5);
        this.Objects.Add(link7);
        this.Objects.Add(link9);
        this.Objects.Add(link12);
        this.Objects.Add(link13);
        this.Objects.Add(link1);
        this.Objects.Add(link6);
        this.Objects.Add(link8);
        this.Objects.Add(link10);
        this.Objects.Add(group1);
        this.Objects.Add(serviceWorkflowSymbol5);
        this.Objects.Add(link17);
        this.Objects.Add(graphicSymbol2);
        this.Objects.Add(graphicSymbol1);
        this.Objects.Add(ErrorService);
        this.Objects.Add(ErrorLink);
        this.Objects.Add(ErrorMessage);
        ((System.ComponentModel.ISupportInitialize)(group1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link14)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link15)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link20)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link19)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(graphicSymbol2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(graphicSymbol1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(userInterfaceWorkflowSymbol5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link12)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link13)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(serviceWorkflowSymbol5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link17)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link18)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link21)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(link16)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ErrorService)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ErrorLink)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ErrorMessage)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
    /* Our ShapeNodeSymbols */
    ServiceWorkflowSymbol serviceWorkflowSymbol1;
    UserInterfaceWorkflowSymbol userInterfaceWorkflowSymbol1;
    ServiceWorkflowSymbol serviceWorkflowSymbol2;
    UserInterfaceWorkflowSymbol userInterfaceWorkflowSymbol2;
    ServiceWorkflowSymbol serviceWorkflowSymbol3;
    UserInterfaceWorkflowSymbol userInterfaceWorkflowSymbol3;
    ServiceWorkflowSymbol serviceWorkflowSymbol4;
    UserInterfaceWorkflowSymbol userInterfaceWorkflowSymbol4;
    UserInterfaceWorkflowSymbol userInterfaceWorkflowSymbol5;
    /* Our Links */
    ILOG.Diagrammer.Graphic.Link link2;
    ILOG.Diagrammer.Graphic.Link link3;
    ILOG.Diagrammer.Graphic.Link link4;
    ILOG.Diagrammer.Graphic.Link link5;
    ILOG.Diagrammer.Graphic.Link link7;
    ILOG.Diagrammer.Graphic.Link link9;
    ILOG.Diagrammer.Graphic.Link link12;
    ILOG.Diagrammer.Graphic.Link link13;
    ILOG.Diagrammer.Graphic.Link link1;
    ILOG.Diagrammer.Graphic.Link link6;
    ILOG.Diagrammer.Graphic.Link link8;
    ILOG.Diagrammer.Graphic.Link link10;
    /* Our nested groups */
    ILOG.Diagrammer.Graphic.Group group1;
    /// <summary>
    /// With link16, these trace a red path from (470,413) down to y 508, left to x -5, up to y 305,
    /// then into Login View's anchor.
    /// </summary>
    ILOG.Diagrammer.Graphic.Link link11;
    ILOG.Diagrammer.Graphic.Link link14;
    ILOG.Diagrammer.Graphic.Link link15;
    ILOG.Diagrammer.Graphic.Link link16;
    ILOG.Diagrammer.Graphic.Link link17;
    ILOG.Diagrammer.Graphic.Link link20;
    ILOG.Diagrammer.Graphic.Link link21;
    ILOG.Diagrammer.Graphic.Link link18;
    ILOG.Diagrammer.Graphic.Link link19;
    /* Our nested groups */
    ILOG.Diagrammer.Graphic.GraphicSymbol graphicSymbol2;
    /// <summary>
    /// These bundle links 11, 14, 15 and 16, and links 18 to 21; those links reach the diagram only
    /// through these symbols.
    /// </summary>
    ILOG.Diagrammer.Graphic.GraphicSymbol graphicSymbol1;
    /* Erroneous Symbols*/
    ProcessView.ServiceWorkflowSymbol serviceWorkflowSymbol5;
    ProcessView.ServiceWorkflowSymbol ErrorService;
    /// <summary>
    /// It starts at delegateAnchor7, the anchor link4 also starts from, so it branches off "Get
    /// List of Complaints".
    /// </summary>
    ILOG.Diagrammer.Graphic.Link ErrorLink;
    /* Erroneous link message */
    ILOG.Diagrammer.Graphic.Rect rect1;
    ILOG.Diagrammer.Graphic.Basic2DShape basic2DShape1;
    ILOG.Diagrammer.Graphic.Rect rect2;
    /// <summary>
    /// It holds a half-opaque black shape, an image and white text, so one visibility change covers
    /// all three.
    /// </summary>
    ILOG.Diagrammer.Graphic.GraphicSymbol ErrorMessage;
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Component Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Each instance builds its own full set of shapes and links.
    /// </summary>
    public WorkflowDiagram() : base() {
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
    }
    #endregion
    // Method To Remove an array of objects from the view
    public void Delete(ILOG.Diagrammer.GraphicObject[] graphicObjects) {
        if (graphicObjects != null && graphicObjects.Length > 0) {
            // A null or empty array skips the call.
            this.RemoveChildren(graphicObjects);
        }
    }
    // This method will display the error message which is a symbol hidden by default
    public void ShowErrors() {
        // The "Sort by Date" shape and its link are shown with the note that refers to them.
        ErrorService.Visibility = ILOG.Diagrammer.Visibility.Visible;
        ErrorLink.Visibility = ILOG.Diagrammer.Visibility.Visible;
        ErrorMessage.Visibility = ILOG.Diagrammer.Visibility.Visible;
    }

    // This method will hide the error message
    public void HideErrors() {
        // This restores the hidden state the error symbols are given at construction, so calling it
        // when they are already hidden changes nothing.
        ErrorService.Visibility = ILOG.Diagrammer.Visibility.Hidden;
        ErrorLink.Visibility = ILOG.Diagrammer.Visibility.Hidden;
        ErrorMessage.Visibility = ILOG.Diagrammer.Visibility.Hidden;
    }
}
}
