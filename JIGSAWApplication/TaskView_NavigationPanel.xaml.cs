/*
 * Links a slider navigator and a toolbar to the rest of the application and to a workflow canvas.
 * Slider moves and view clicks become ViewSwitchedEvent with a JIGSAWMode, the interface and
 * service buttons raise ShowLibrarySelectedEvent with a LibraryMode, and the connection, delete
 * and error buttons call the canvas directly. The canvas is supplied later through
 * SetWorkflowCanvas, and when its interactor resets, the toolbar's connection toggles are cleared.
 */
using System.Windows;
using System.Windows.Controls;
using ViewSlider;
using ProcessView;

namespace JIGSAWApplication
{
    public partial class TaskView_NavigationPanel : UserControl
    {
        /// <summary>
        /// Stays null until SetWorkflowCanvas receives a non-null canvas; the delete and error
        /// handlers do nothing while it is null.
        /// </summary>
        private WorkflowCanvas _workflowCanvas = null;
        /// <summary>
        /// Current error-indication state, flipped on each service activation click while a canvas
        /// is set; the first such click passes true.
        /// </summary>
        private bool _showErrors = false;

        public event SwitchViewHandler ViewSwitchedEvent;
        /// <summary>
        /// Raised by the interface and service buttons with the library to show; the toggle states
        /// themselves are managed by the toolbar.
        /// </summary>
        public event ShowLibraryHandler ShowLibrarySelectedEvent;

        public TaskView_NavigationPanel()
        {
            InitializeComponent();
            AttachObservers();
        }

        /// <summary>
        /// A null argument is ignored, leaving any earlier canvas in place.
        /// </summary>
        public void SetWorkflowCanvas(WorkflowCanvas canvas)
        {
            if (canvas != null)
            {
                _workflowCanvas = canvas;
                _workflowCanvas.InteractorResetEvent += new InteractorChangedHandler(_workflowCanvas_InteractorResetEvent);
            }
        }

        /// <summary>
        /// Only the data and nav connection toggles are cleared here; the interface and service
        /// toggles keep their state.
        /// </summary>
        private void _workflowCanvas_InteractorResetEvent(object sender, ILOG.Diagrammer.Windows.Forms.ViewInteractor newInteractor)
        {
            toolbarTaskView.ResetToggleButtons();
        }

        private void AttachObservers()
        {
            navigator.SliderChangedEvent += new UserControl1.SliderChangedHandler(navigator_SliderChangedEvent);
            // Click fires after the toggle has changed state, so the toolbar's Checked handler has
            // already cleared the other buttons; a click that unchecks a button still raises
            // Click, so these handlers run on both transitions.
            toolbarTaskView.btAddDataConnection.Click += new RoutedEventHandler(btAddDataConnection_Click);
            toolbarTaskView.btAddInterface.Click += new RoutedEventHandler(btAddInterface_Click);
            toolbarTaskView.btAddNavConnection.Click += new RoutedEventHandler(btAddNavConnection_Click);
            toolbarTaskView.btAddService.Click += new RoutedEventHandler(btAddService_Click);
            toolbarTaskView.btEdit.Click += new RoutedEventHandler(btEdit_Click);
            toolbarTaskView.btServiceActivation.Click += new RoutedEventHandler(btServiceActivation_Click);

            // WorkflowPos maps to WorkflowComposer in navigator_SliderChangedEvent, so the panel starts
            // in the composer position.
            navigator.OriginalSliderPos = SliderPos.WorkflowPos;
        }

        private void navigator_SliderChangedEvent(object sender, SliderPos sliderPos)
        {
            // Slider positions other than these three raise no event.
            switch (sliderPos)
            {
                case SliderPos.ProcessPos:
                    OnViewSwitched(JIGSAWMode.ProcessView);
                    break;
                case SliderPos.WorkflowPos:
                    OnViewSwitched(JIGSAWMode.WorkflowComposer);
                    break;
                case SliderPos.TestPos:
                    OnViewSwitched(JIGSAWMode.Testing);
                    break;
            }
        }

        #region buttonClicks
        private void btServiceActivation_Click(object sender, RoutedEventArgs e)
        {
            if (_workflowCanvas != null)
            {
               
                _showErrors = !_showErrors;

                _workflowCanvas.IndicateErrors(_showErrors);
            }
        }

        private void btEdit_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_workflowCanvas != null)
            {
                _workflowCanvas.DeleteSelection();
            }
        }

        private void btAddService_Click(object sender, RoutedEventArgs e)
        {
           OnLibrarySelected(LibraryMode.ServiceLib);
        }

        private void btAddNavConnection_Click(object sender, RoutedEventArgs e)
        {
            _workflowCanvas.AddNavFlowConnection();
        }

        private void btAddInterface_Click(object sender, RoutedEventArgs e)
        {
            OnLibrarySelected(LibraryMode.UILib);
        }

        private void btAddDataConnection_Click(object sender, RoutedEventArgs e)
        {
            _workflowCanvas.AddDataFlowConnection();
        }

        private void workflowView_Click(object sender, RoutedEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.WorkflowComposer);
        }

        private void testingView_Click(object sender, RoutedEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.Testing);
        }

        private void processView_Click(object sender, RoutedEventArgs e)
        {
            OnViewSwitched(JIGSAWMode.ProcessView);
        }
        #endregion

        /// <summary>
        /// Exposes the embedded toolbar so owners can reach its buttons and reset methods.
        /// </summary>
        public TaskView_MyNewToolbarTrayControl ToolBar
        {
            get { return toolbarTaskView; }
        }

        public void ResetLibraryToggleButtons()
        {
          ToolBar.ResetLibraryToggleButtons();
        }

        /// <summary>
        /// With no subscribers the event field is null and nothing is raised.
        /// </summary>
        private void OnViewSwitched(JIGSAWMode mode)
        {
            if (ViewSwitchedEvent != null)
            {
                ViewSwitchedEvent(this, mode);
            }
        }

        private void OnLibrarySelected(LibraryMode mode)
        {
            if (ShowLibrarySelectedEvent != null)
            {
                ShowLibrarySelectedEvent(this, mode);
            }
        }


    }
}
