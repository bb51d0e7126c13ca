/*
 * Switches the main window among three views by clearing mainContentPanel and docking a toolbar
 * border and a content border for the chosen mode. The constructor creates the simulation
 * controller, then InitPanels builds the process pane and navigation panels and wraps them in
 * code-made borders, then AttachObservers wires panel events, and finally SetAppMode shows the
 * process view. Navigation panels and drill-down in the process pane call SetAppMode, which sets
 * _isSwitchingMode so the next layout pass fits the newly shown canvas. A properties pane is
 * attached next to PropertiesButton on its first click and hides on clicks elsewhere.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using ProcessView;
using SimulationEngine;
using ProcessScreenRepository;

namespace JIGSAWApplication {
  /// <summary>
  /// Interaction logic for Window1.xaml
  /// </summary>

  public enum JIGSAWMode {
    ProcessView, WorkflowComposer, Testing
  }

  public enum LibraryMode {
    ServiceLib, UILib
  }

  public delegate void SwitchViewHandler(object sender, JIGSAWMode mode);
  public delegate void ShowLibraryHandler(object sender, LibraryMode mode);

  public partial class Window1 : Window {

    private MyNavigationPaneControl myNavigationPaneControl = null;
    private DockPanel dockPanel = null;
    private MouseButtonEventHandler mbEventHandler = null;
    private DependencyPropertyChangedEventHandler visibilityEventHandler = null;
    
    /// <summary>
    /// Starts as Testing, which differs from ProcessView, so the constructor's
    /// SetAppMode(ProcessView) passes the no-change check and builds that layout.
    /// </summary>
    private JIGSAWMode _appMode = JIGSAWMode.Testing;
    private UIElement _testPanel = null;
    private ProcessViewPane _processPanel = null;
    private navigationPanel _navPanelSimulation = null;
    private TaskView_NavigationPanel _navPanelTaskView = null;
    private ProcessView_NavigationPanel _navPanelProcessView = null;

    /// <summary>
    /// Built in InitPanels; mainBorder2 holds _processPanel and is docked in both ProcessView and
    /// WorkflowComposer, so both modes show the same pane.
    /// </summary>
    private Border toolbarBorder2 = new Border(),
      toolbarBorder3 = new Border(),
      mainBorder2 = new Border();

    /// <summary>
    /// Set at the end of SetAppMode and cleared by the first following LayoutUpdated, so canvas
    /// fitting runs once per switch.
    /// </summary>
    private bool _isSwitchingMode = false;
    
    public Window1() {

      InitializeComponent();

      myNavigationPaneControl = new MyNavigationPaneControl();

      // Must exist before InitPanels, which hands it to the simulation toolbar, and before
      // AttachObservers, which subscribes to its CurrentScreenChanged.
      simuController = new SimulationController(SimuPane);
      bpmnCanvasHost.Canvas.SetSimuController(simuController);

      // InitPanels must come before AttachObservers and SetAppMode, since both use the panels and
      // borders it creates; otherwise they would hit null fields.
      InitPanels();
      AttachObservers();

      SetAppMode(JIGSAWMode.ProcessView);

    }

    public JIGSAWMode AppMode {
      get { return _appMode; }
    }

    private SimulationController simuController = null;
    public SimulationController SimuController {
      get { return simuController; }
    }

    private void SetAppMode(JIGSAWMode newMode) {

      // Choosing the current mode again does nothing, including no re-fit of the canvas.
      if (AppMode == newMode)
        return; // no change

      // BeginInit/EndInit batch the clear and the re-adds into one update.
      mainContentPanel.BeginInit();
      // Detaches the previous mode's borders; an element can have only one parent, so mainBorder2
      // must be removed before it is re-added for the next mode.
      mainContentPanel.Children.Clear();

      switch (newMode) {
        case JIGSAWMode.ProcessView:
          Title = "JIGSAW - Composite Application Builder (Process View)";
          // remove bpmn canvas
          _processPanel.ShowBuilder(false);
          _processPanel.ToggleLibrary(false);
          _processPanel.processCanvasHost.Canvas.ReadOnly = false;
          _processPanel.processCanvasHost.Canvas.ShowLegend = true;
          // add navigation pane
          mainContentPanel.Children.Add(toolbarBorder2);
          DockPanel.SetDock(toolbarBorder2, Dock.Top);
          mainContentPanel.Children.Add(mainBorder2);
          DockPanel.SetDock(mainBorder2, Dock.Top);
          // Puts the toolbar one layer above the main border, e.g. main at 0 gives toolbar 1, so
          // it draws on top where they overlap.
          Panel.SetZIndex(toolbarBorder2, Panel.GetZIndex(mainBorder2) + 1);
          _appMode = newMode;
          break;
        case JIGSAWMode.WorkflowComposer:
          Title = "JIGSAW - Composite Application Builder (Workflow View)";
          // remove bpmn canvas
          _processPanel.ShowBuilder(true);
          _navPanelTaskView.ResetLibraryToggleButtons();
          // The process canvas is read-only and without legend in workflow mode; ProcessView sets
          // both back.
          _processPanel.processCanvasHost.Canvas.ReadOnly = true;
          _processPanel.processCanvasHost.Canvas.ShowLegend = false;
          // add navigation pane
          mainContentPanel.Children.Add(toolbarBorder3);
          DockPanel.SetDock(toolbarBorder3, Dock.Top);
          mainContentPanel.Children.Add(mainBorder2);
          DockPanel.SetDock(mainBorder2, Dock.Top);
          _appMode = newMode;
          break;
        case JIGSAWMode.Testing:
          Title = "JIGSAW - Composite Application Builder (Component View)";
          mainContentPanel.Children.Add(toolbarBorder);
          DockPanel.SetDock(toolbarBorder, Dock.Top);
          mainContentPanel.Children.Add(contentBorder);
          DockPanel.SetDock(contentBorder, Dock.Top);
          _appMode = newMode;
          break;
        default:
          break;
      }

      mainContentPanel.EndInit();
      // Defers ShowAll to Window1_LayoutUpdated, after the new children have been laid out.
      _isSwitchingMode = true;
    }  //-END- SetAppMode

    #region Properties Logic

    private void PropertiesButton_Clicked(object sender,
      RoutedEventArgs e) {
      // Only on first use the pane has no parent: it is added to the button's grid, spans two
      // columns, sits top-right and starts hidden so the toggle below shows it.
      if (null == myNavigationPaneControl.Parent) {
        Grid parGrid = (Grid)PropertiesButton.Parent;        
        parGrid.Children.Add(myNavigationPaneControl);
        myNavigationPaneControl.SetValue(Grid.ColumnSpanProperty, 2);
        myNavigationPaneControl.SetValue(Grid.RowSpanProperty, 1);
        myNavigationPaneControl.HorizontalAlignment = HorizontalAlignment.Right;
        myNavigationPaneControl.VerticalAlignment = VerticalAlignment.Top;
        myNavigationPaneControl.Visibility = Visibility.Hidden;
        if (null == dockPanel) {
          // Assumes the grid sits in a Border inside a DockPanel; either cast throws
          // InvalidCastException if the tree differs.
          dockPanel = (DockPanel)((Border)parGrid.Parent).Parent;
        }

        // The delegates are kept in fields and reused for both += and -=.
        if (null == mbEventHandler) {
          mbEventHandler = new
            MouseButtonEventHandler(dockPanel_PreviewMouseLeftButtonUp);
        }

        if (null == visibilityEventHandler) {
          visibilityEventHandler = new
            DependencyPropertyChangedEventHandler(myNavigationPaneControl_IsVisibleChanged);
        }
      }
      // Toggles: a hidden pane is shown with the orange button brush and a margin of 30 top and 22
      // right, and the outside-click and visibility handlers are attached; a visible pane is
      // hidden.
      if (myNavigationPaneControl.Visibility ==
        System.Windows.Visibility.Hidden) {
        PropertiesButton.SetValue(Button.BackgroundProperty,
          Application.Current.Resources["MyOrangeSolidBrush"]);
        myNavigationPaneControl.Margin = new Thickness(0, 30, 22, 0);
        myNavigationPaneControl.Visibility = Visibility.Visible;
        dockPanel.PreviewMouseLeftButtonUp += (mbEventHandler);
        myNavigationPaneControl.IsVisibleChanged += (visibilityEventHandler);
      } else {
        hideNavigationPane();
      }
    }

    void myNavigationPaneControl_IsVisibleChanged(object sender,
      DependencyPropertyChangedEventArgs e) {
      // Covers the pane being hidden by other code, restoring the button brush and detaching
      // handlers; removing an already removed handler has no effect.
      if (myNavigationPaneControl.Visibility ==
        System.Windows.Visibility.Hidden) {
        hideNavigationPane();
      }
    }

    private void dockPanel_PreviewMouseLeftButtonUp(object sender,
      MouseButtonEventArgs e) {
      // The preview event runs before the button's Click, so without skipping the button the pane
      // would hide here and Click would show it again; clicks sourced from the pane itself also
      // keep it open.
      if (e.OriginalSource != this.PropertiesButton &&
        e.Source != myNavigationPaneControl) {
        if (myNavigationPaneControl.Visibility == Visibility.Visible) {
          hideNavigationPane();
        }
      }
    }
    private void hideNavigationPane() {
      PropertiesButton.SetValue(Button.BackgroundProperty,
        Application.Current.Resources["MyBrightBlueSolidBrush2"]);
      myNavigationPaneControl.Visibility = Visibility.Hidden;
      dockPanel.PreviewMouseLeftButtonUp -= (mbEventHandler);
      myNavigationPaneControl.IsVisibleChanged -= (visibilityEventHandler);
    }
    #endregion

    private void AttachObservers() {

      this.Closing += new CancelEventHandler(Window1_Closing);
      _navPanelSimulation.ViewSwitchedEvent += new SwitchViewHandler(NavPanelSimulation_ViewSwitchedEvent);
      _navPanelTaskView.ViewSwitchedEvent += new SwitchViewHandler(NavPanelTaskView_ViewSwitchedEvent);
      _navPanelProcessView.ViewSwitchedEvent += new SwitchViewHandler(NavPanelProcessView_ViewSwitchedEvent);
      _navPanelTaskView.ShowLibrarySelectedEvent += new ShowLibraryHandler(_navPanelTaskView_ShowLibrarySelectedEvent);
      // Drilling down in the process pane opens the workflow composer.
      _processPanel.DrillDownEvent
         += new ProcessView.DrillDownHandler(_processPanel_DrillDownEvent);
      this.LayoutUpdated += new EventHandler(Window1_LayoutUpdated);
      simuController.CurrentScreenChanged += new SimulationController.CurrentScreenChangedHandler(simuController_CurrentScreenChanged);
      _navPanelSimulation.ToolBar.btServiceD.Click += new RoutedEventHandler(btServiceD_Click);
    }

    private void btServiceD_Click(object sender, RoutedEventArgs e) {
     SimuPane.ToggleDataDependency();
    }

    void simuController_CurrentScreenChanged(object sender, string newScreen) {
      // Replays the storyboard on the window each time the simulation's current screen changes.
      OnLoaded1_BeginStoryboard1.Storyboard.Begin(this);
    }

    void Window1_LayoutUpdated(object sender, EventArgs e) {
      // LayoutUpdated fires often; the flag limits fitting to the first pass after a mode switch.
      if (_isSwitchingMode) {
        switch (_appMode) {
          case JIGSAWMode.ProcessView:
            _processPanel.processCanvasHost.Canvas.ShowAll();
            // Process view fits all content, then zooms out one step.
            _processPanel.processCanvasHost.Canvas.ZoomOut();
            break;
          case JIGSAWMode.WorkflowComposer:
            _processPanel.workflowCanvasHost.Canvas.ShowAll();
            // added because otherwise portview edge endpoints aren't updating
            _processPanel.processCanvasHost.Canvas.ShowAll();
            break;
          case JIGSAWMode.Testing:
            bpmnCanvasHost.Canvas.ShowAll();
            break;
        }
        _isSwitchingMode = false;
      }
    }

    

    void _processPanel_DrillDownEvent(object sender, DrillDownEventArgs args) {
      SetAppMode(JIGSAWMode.WorkflowComposer);
    }

    void _navPanelTaskView_ShowLibrarySelectedEvent(object sender, LibraryMode mode) {
      _processPanel.ChooseLibrary(mode);
    }

    private void NavPanelProcessView_ViewSwitchedEvent(object sender, JIGSAWMode mode) {
      SetAppMode(mode);
    }

    private void NavPanelTaskView_ViewSwitchedEvent(object sender, JIGSAWMode mode) {
      SetAppMode(mode);
    }

    private void NavPanelSimulation_ViewSwitchedEvent(object sender, JIGSAWMode mode) {
      SetAppMode(mode);
    }

    #region File Logic

    private void MenuItemFileExit_Click(object sender, RoutedEventArgs e) {
      Close();
    }

    #endregion

    private void Window1_Closing(object sender, CancelEventArgs e) {
      // Disposes the simulation controller as the window closes; the close is never cancelled
      // here.
      SimuController.Dispose();
    }

    private void StartClicked(object sender, RoutedEventArgs e) {
    }

    private void LoadClicked(object sender, RoutedEventArgs e) {
    }

    private void OnFileOpenClick(object sender, RoutedEventArgs e) {
      App app = (Application.Current as App);
      if (null != app) {
      }
    }

    #region Code to Initialize Panels

    private void InitPanels() {
      _testPanel = mainContentBorder.Child;

      _processPanel = new ProcessViewPane();
      _processPanel.VerticalAlignment = VerticalAlignment.Stretch;
      _processPanel.HorizontalAlignment = HorizontalAlignment.Stretch;
      // NaN width and height mean Auto, so with stretch alignment the pane fills its border.
      _processPanel.Width = System.Double.NaN;
      _processPanel.Height = System.Double.NaN;

      _navPanelProcessView = new ProcessView_NavigationPanel();
      _navPanelProcessView.VerticalAlignment = VerticalAlignment.Stretch;
      _navPanelProcessView.HorizontalAlignment = HorizontalAlignment.Stretch;
      _navPanelProcessView.Width = System.Double.NaN;
      _navPanelProcessView.Height = System.Double.NaN;
      _navPanelProcessView.Visibility = Visibility.Visible;
      // The process navigation panel drives the process canvas, the task navigation panel the
      // workflow canvas.
      _navPanelProcessView.SetProcessCanvas
        (_processPanel.processCanvasHost.Canvas);

      _navPanelTaskView = new TaskView_NavigationPanel();
      _navPanelTaskView.VerticalAlignment = VerticalAlignment.Stretch;
      _navPanelTaskView.HorizontalAlignment = HorizontalAlignment.Stretch;
      _navPanelTaskView.Width = System.Double.NaN;
      _navPanelTaskView.Height = System.Double.NaN;
      _navPanelTaskView.Visibility = Visibility.Visible;
      _navPanelTaskView.SetWorkflowCanvas
        (_processPanel.workflowCanvasHost.Canvas);

      // The simulation panel comes from the XAML toolbarBorder; if its child is another type, as
      // yields null and the next line throws NullReferenceException.
      _navPanelSimulation = toolbarBorder.Child as navigationPanel;
      _navPanelSimulation.ToolBar.SetSimuController(this.SimuController);
      
      // Borders created in code get no brush and zero thickness, so only their child is visible.
      toolbarBorder2.BorderBrush = null;
      toolbarBorder2.BorderThickness = new Thickness(0);
      toolbarBorder2.Child = _navPanelProcessView;

      mainBorder2.BorderBrush = null;
      mainBorder2.BorderThickness = new Thickness(0);
      mainBorder2.Child = _processPanel;

      toolbarBorder3.BorderBrush = null;
      toolbarBorder3.BorderThickness = new Thickness(0);
      toolbarBorder3.Child = _navPanelTaskView;

    }
    #endregion
    }
}
