/*
 * Links the process toolbar, the view slider and a process canvas, turning user actions on the
 * panel into canvas commands or view switches. Toolbar clicks put the canvas into an add-element
 * interaction mode. Canvas selection changes enable or disable the slider, and a canvas interactor
 * reset clears the toolbar's toggles. Slider moves, view buttons and image clicks all lead to
 * OnViewSwitched, which drills into the selected task before announcing a switch to the workflow
 * composer or testing view. SetProcessCanvas must supply the canvas before toolbar clicks or those
 * view switches arrive.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;

namespace JIGSAWApplication
{
    /// <summary>
    /// Represents the panel that contains both the toolbar for the process view and
    /// the process bar that can be used to switch views
    /// </summary>
    public partial class ProcessView_NavigationPanel : UserControl
    {
        #region public methods
        
        /// <summary>
        /// Generates a new Process View - Navigation Panel with everything set
        /// </summary>
        public ProcessView_NavigationPanel()
        {
            InitializeComponent();
            AttachObservers();
            // The slider starts disabled, and only a canvas selection change that allows
            // drill-down turns it on.
            navigator.Enabled = false;
        }

        /// <summary>
        /// Sets the reference for the process canvas
        /// </summary>
        /// <param name="canvas">A reference to the process canvas</param>
        public void SetProcessCanvas(ProcessView.ProcessCanvas canvas)
        {
            // A null canvas is ignored, leaving any earlier reference in place. A second non-null
            // canvas is subscribed as well, and the earlier canvas keeps its subscriptions.
            if (canvas != null)
            {
                _processCanvas = canvas;
                _processCanvas.InteractorResetEvent += new ProcessView.InteractorChangedHandler(_processCanvas_InteractorResetEvent);
                _processCanvas.SelectionChangedEvent += new ProcessView.SelectionChangedHandler(_processCanvas_SelectionChangedEvent);
            }
        }

        #endregion

        /// <summary>
        /// Attaches the observers to this pane
        /// </summary>
        private void AttachObservers()
        {
            // Slider changes
            this.navigator.SliderChangedEvent += new ViewSlider.UserControl1.SliderChangedHandler(navigator_SliderChangedEvent);

            // Object clicks
            this.toolbarProcessView.btAddConnection.Click += new RoutedEventHandler(btAddConnection_Click);
            this.toolbarProcessView.btAddTask.Click += new RoutedEventHandler(btAddTask_Click);
            this.toolbarProcessView.btAddSystemTask.Click += new RoutedEventHandler(btAddSystemTask_Click);
            this.toolbarProcessView.btAddStartState.Click += new RoutedEventHandler(btAddStartState_Click);
            this.toolbarProcessView.btAddEndState.Click += new RoutedEventHandler(btAddEndState_Click);
            this.toolbarProcessView.btServiceActivation.Click += new RoutedEventHandler(btServiceActivation_Click);
            this.toolbarProcessView.btAddDecision.Click += new RoutedEventHandler(btAddDecision_Click);

            // Set the view to the left most one (Process View)
            this.navigator.OriginalSliderPos = ViewSlider.SliderPos.ProcessPos;
        }

        #region event handlers
        #region Navagator handling
        /// <summary>
        /// Handleds when the ui slider is changed, and passess the result down through view switched
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="sliderPos"></param>
        private void navigator_SliderChangedEvent(object sender, ViewSlider.SliderPos sliderPos)
        {
            // Positions not listed here raise no view switch. WorkflowPos and TestPos also drill
            // into the selected task through OnViewSwitched.
            switch (sliderPos)
            {
                case ViewSlider.SliderPos.ProcessPos:
                   
                    OnViewSwitched(JIGSAWMode.ProcessView);

                    break;
                case ViewSlider.SliderPos.WorkflowPos:
                    OnViewSwitched(JIGSAWMode.WorkflowComposer);
                    break;
                case ViewSlider.SliderPos.TestPos:
                    OnViewSwitched(JIGSAWMode.Testing);
                    break;
            }
        }
        #endregion

        private void btDelete_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing until SetProcessCanvas has supplied a canvas.
            if (_processCanvas != null)
                _processCanvas.DeleteSelection();
        }

        #region event handlers
        private void _processCanvas_SelectionChangedEvent(object sender, bool drillDownAllowed)
        {
            // The slider accepts input only while the canvas reports that the current selection
            // can be drilled into.
            this.navigator.Enabled = drillDownAllowed;
        }

        void _processCanvas_InteractorResetEvent(object sender, ViewInteractor newInteractor)
        {
            // When the canvas resets its interactor, the toolbar must stop showing a tool as
            // checked, so every toggle is cleared.
            this.toolbarProcessView.ResetToggleButtons();
        }
        #endregion

        #region toolbar event handlers
        private void btAddDecision_Click(object sender, RoutedEventArgs e)
        {
            // Each add handler switches the canvas into the matching add mode. These handlers use
            // _processCanvas directly, so SetProcessCanvas must have run first.
            _processCanvas.InteractorSelectionMode(ProcessView.ProcessCanvas.CanvasInteractionMode.AddDecision, false);
        }

        private void btServiceActivation_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void btAddSystemTask_Click(object sender, RoutedEventArgs e)
        {
            _processCanvas.InteractorSelectionMode(ProcessView.ProcessCanvas.CanvasInteractionMode.AddSystemTask, false);
        }

        private void btAddEndState_Click(object sender, RoutedEventArgs e)
        {
            _processCanvas.InteractorSelectionMode(ProcessView.ProcessCanvas.CanvasInteractionMode.AddEndPoint, false);
        }

        private void btAddStartState_Click(object sender, RoutedEventArgs e)
        {
            _processCanvas.InteractorSelectionMode(ProcessView.ProcessCanvas.CanvasInteractionMode.AddStartPoint, false);
        }

        private void btAddTask_Click(object sender, RoutedEventArgs e)
        {
            _processCanvas.InteractorSelectionMode(ProcessView.ProcessCanvas.CanvasInteractionMode.AddTask, false);
        }

        private void btAddConnection_Click(object sender, RoutedEventArgs e)
        {
            _processCanvas.InteractorSelectionMode(ProcessView.ProcessCanvas.CanvasInteractionMode.AddConnection, false);
        }
        #endregion

        /// <summary>
        /// The view buttons and the image MouseUp handlers below map to the same modes as the
        /// slider positions, so every route to a view goes through OnViewSwitched.
        /// </summary>
        private void workflowView_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.WorkflowComposer);
        }

        private void testingView_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.Testing);
        }

        private void processView_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.ProcessView);
        }

        private void ImgTest_MouseUp(object sender, MouseButtonEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.Testing);
        }

        private void ImgTask_MouseUp(object sender, MouseButtonEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.WorkflowComposer);
        }

        private void ImgProcess_MouseUp(object sender, MouseButtonEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.ProcessView);
        }


        #endregion



        #region getters for observers
        /// <summary>
        /// Exposes the toolbar control so other code can subscribe to its buttons or reset its
        /// toggles.
        /// </summary>
        public ProcessView_MyNewToolbarTrayControl ToolBar
        {
            get { return toolbarProcessView; }
        }

        #endregion

        #region events and delagates
        public event SwitchViewHandler ViewSwitchedEvent;
        /// <summary>
        /// Drill-down comes first, so ViewSwitchedEvent handlers run after DrillDownSelectedTask
        /// has returned. Switching to the process view drills nothing. The event is raised only
        /// when it has subscribers.
        /// </summary>
        private void OnViewSwitched(JIGSAWMode mode)
        {
            // Drilldown the selected task
            if (mode == JIGSAWMode.WorkflowComposer || mode == JIGSAWMode.Testing)
                _processCanvas.DrillDownSelectedTask();

            if (ViewSwitchedEvent != null)
                ViewSwitchedEvent(this, mode);
        }

        #endregion

        /// <summary>
        /// Stays null until SetProcessCanvas receives a non-null canvas.
        /// </summary>
        private ProcessView.ProcessCanvas _processCanvas = null;   // Reference to process canvas
    }
}
