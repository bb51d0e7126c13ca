using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;

namespace JIGSAWApplication
{
    /// <summary>
    /// Handles the process view pane (such as the work flow composer)
    /// </summary>
    public partial class ProcessViewPane : UserControl
    {
        private WorkflowLibraryTemplates.InterfaceLibraryTemplate _interfaceLib = null;
        private WorkflowLibraryTemplates.ServiceLibraryTemplate _serviceLib = null;
        private LibraryMode _libraryMode;

        /// <summary>
        /// Constructor for a new process view pane
        /// </summary>
        public ProcessViewPane()
        {
            // InitializeComponent must run first: it creates libraryDock, the canvas hosts and the
            // row and column definitions that every later step in this constructor uses.
            InitializeComponent();

            // Probably a cleaner way to do this
            if (libraryDock.Children.Count > 0)
                _serviceLib = (WorkflowLibraryTemplates.ServiceLibraryTemplate)libraryDock.Children[0];
            // The interface library is built in code rather than XAML, so it stays out of the
            // visual tree until SetLibrary adds it to libraryDock.
            _interfaceLib = new WorkflowLibraryTemplates.InterfaceLibraryTemplate();
            _interfaceLib.Margin = new Thickness(0, 0, 4, 0);

            // Register Interface Library events
            _interfaceLib.BtAddUIScreen.Click += new RoutedEventHandler(BtAddUIScreen_Click);
            _interfaceLib.AddScreenEvent += new EventHandler(InterfaceLib_AddScreenEvent);

            // Register Service Library events
            _serviceLib.BtAddService.Click += new RoutedEventHandler(BtAddService_Click);
            _serviceLib.AddServiceEvent += new EventHandler(ServiceLib_AddServiceEvent);

            // Drill-down requests from the process canvas are forwarded through this pane, so
            // outside listeners subscribe here instead of on the inner canvas.
            processCanvasHost.Canvas.DrillDownEvent +=new ProcessView.DrillDownHandler(Canvas_DrillDownEvent);

            // The pane starts with the builder hidden, so only the process canvas is visible until
            // ShowBuilder(true) is called.
            this.ShowBuilder(false);
   
        }
        #region event for drilldown:
        public event ProcessView.DrillDownHandler DrillDownEvent;

        private void OnDrillDown(ProcessView.DrillDownEventArgs args)
        {

            if (DrillDownEvent != null)
            {
                DrillDownEvent(this, args);
            }
        }

        #endregion

        #region Library Management
        private void InterfaceLib_AddScreenEvent(object sender, EventArgs e)
        {
            workflowCanvasHost.Canvas.AddScreenLibraryInteractor();
        }

        private void ServiceLib_AddServiceEvent(object sender, EventArgs e)
        {
            workflowCanvasHost.Canvas.AddServiceLibraryInteractor();
        }
        #endregion

        #region event listeners
        private void Canvas_DrillDownEvent(object sender, ProcessView.DrillDownEventArgs args)
        {
            this.OnDrillDown(args);
        }

        private void BtAddService_Click(object sender, RoutedEventArgs e)
        {
            workflowCanvasHost.Canvas.AddService(_serviceLib.CurrentLabel);
        }

        private void BtAddUIScreen_Click(object sender, RoutedEventArgs e)
        {
            workflowCanvasHost.Canvas.AddUIScreen(_interfaceLib.CurrentLabel);
        }
        #endregion

        #region Mode changers
        /// <summary>
        /// Turns the process view pane builder on and off if false
        /// </summary>
        /// <param name="showBuilder"></param>
        public void ShowBuilder(bool showBuilder)
        {
            // BeginInit and EndInit wrap the row and margin changes as one batch instead of
            // applying each change separately.
            this.BeginInit();

            if (showBuilder)
            {
                processViewInnerFirstRowDef.Height = new GridLength(2, GridUnitType.Star);
                processViewInnerSecondRowDef.Height = new GridLength(1, GridUnitType.Star);
                workflowCanvasHost.Margin = new Thickness(8, 8, 8, 4);
                processCanvasHost.Margin = new Thickness(8, 0, 8, 8);
            }
            else
            {
                // A zero-star first row collapses the workflow canvas completely; its margin is
                // left unchanged because it takes no space.
                processViewInnerFirstRowDef.Height = new GridLength(0, GridUnitType.Star);
                processViewInnerSecondRowDef.Height = new GridLength(1, GridUnitType.Star);
                // With the top row collapsed, the process canvas gets the full 8-pixel top margin
                // instead of the 0 used under the builder.
                processCanvasHost.Margin = new Thickness(8, 8, 8, 8);
            }

            this.EndInit();

            _builderVisible = showBuilder;
        }

        /// <summary>
        /// Turns the library on or off based on if it is true or false
        /// </summary>
        /// <param name="showLibrary"></param>
        public void ToggleLibrary(bool showLibrary)
        {
            _showLibrary = showLibrary;
            if (_showLibrary)
            {
                // Shows the library as a fixed 380-pixel column, and the canvas column takes the
                // remaining width.
                processViewFirstColDef.Width = new GridLength(380, GridUnitType.Pixel);
                processViewSecondColDef.Width = new GridLength(1, GridUnitType.Star);
            }
            else
            {
                // A zero-star width collapses the library column; the dock keeps its children, so
                // showing it again restores the same library.
                processViewFirstColDef.Width = new GridLength(0, GridUnitType.Star);
                processViewSecondColDef.Width = new GridLength(1, GridUnitType.Star);
            }
        }

        /// <summary>
        /// Switches the library between service and UI library and toggles it on
        /// </summary>
        /// <param name="mode"></param>
        public void ChooseLibrary(LibraryMode mode)
        {
            // Toggle library if same mode is selected
            if (_libraryMode == mode)
                ToggleLibrary(!_showLibrary);
            else
            {
                this.SetLibrary(mode);
                ToggleLibrary(true);
            }
        }

        /// <summary>
        /// Sets the library to be the specified mode
        /// </summary>
        /// <param name="mode"></param>
        private void SetLibrary(LibraryMode mode)
        {
            // Only change is mode mode is different
            if (mode == _libraryMode ) return;

            // The dock holds exactly one library at a time; the old one is removed before the new
            // one is added, and both instances are kept for reuse.
            this.libraryDock.Children.Clear();

            switch (mode)
            {
                case LibraryMode.ServiceLib:
                    this.libraryDock.Children.Add(_serviceLib);
                    break;

                case LibraryMode.UILib:
                    this.libraryDock.Children.Add(_interfaceLib);
                    break;
            }

            _libraryMode = mode;
        }

        #endregion

        private bool _builderVisible = false;
        private bool _showLibrary = false;
    }
}
