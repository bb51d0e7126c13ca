/*
 * Turns view-selection input into one ViewSwitchedEvent that carries a JIGSAWMode. The slider's
 * SliderChangedEvent and the three view button handlers all funnel into OnViewSwitched, which
 * raises the event only when a handler is attached. The embedded simulation toolbar is exposed
 * through ToolBar for callers outside the panel.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using ViewSlider;

namespace JIGSAWApplication
{
    /// <summary>
    /// Description for navigationPanel.
    /// </summary>
    public partial class navigationPanel : UserControl
    {
        /// <summary>
        /// Subscribers receive this panel as sender and the chosen mode; it is raised on every
        /// input, even when the mode equals the current one.
        /// </summary>
        public event SwitchViewHandler ViewSwitchedEvent;
        public event EventHandler ToggleDataDependency;

        public navigationPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the navigator element exists.
            AttachObservers();

        }

        private void AttachObservers()
        {
            // The start position is set before subscribing, so setting it here raises no view
            // switch. TestPos maps to Testing.
            this.navigator.OriginalSliderPos = ViewSlider.SliderPos.TestPos;
            this.navigator.SliderChangedEvent += new ViewSlider.UserControl1.SliderChangedHandler(navigator_SliderChangedEvent);
        }

        private void navigator_SliderChangedEvent(object sender, ViewSlider.SliderPos sliderPos)
        {
            // Slider positions not listed here match no case and raise nothing.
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

        /// <summary>
        /// Button handlers go straight to OnViewSwitched and leave the navigator's position
        /// unchanged in this code.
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



        /// <summary>
        /// Returns the simuToolbar element from the markup, which is how callers reach the
        /// MyNewToolbarTrayControl to call SetSimuController on it.
        /// </summary>
        public MyNewToolbarTrayControl ToolBar
        {
            get { return this.simuToolbar; }
        }

        private void OnViewSwitched(JIGSAWMode mode)
        {
            // Invoking a delegate with no handlers attached would throw, so the event is raised
            // only when it is non-null.
            if (ViewSwitchedEvent != null)
            {
                ViewSwitchedEvent(this, mode);
            }
        }
    }
}
