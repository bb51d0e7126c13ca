/*
 * Toolbar that forwards button clicks to a SimulationController and relabels the start button as
 * the simulation starts and stops. The controller stays null until SetSimuController is called,
 * and until then the start and service buttons do nothing. Share and verify have empty handlers,
 * and edit only shows a message box.
 */
using System.Windows;
using System.Windows.Controls;
using SimulationEngine;

namespace JIGSAWApplication
{
    /// <summary>
    /// Description for MyNewToolbarTrayControl.
    /// </summary>
    public partial class MyNewToolbarTrayControl : UserControl
    {
        /// <summary>
        /// Set only by SetSimuController; both handlers that use it check it for null, so their
        /// clicks before that call are ignored.
        /// </summary>
        private SimulationController _simuController = null;

        public MyNewToolbarTrayControl()
        {
            InitializeComponent();

            // Handlers are attached after InitializeComponent because that call creates the named
            // button fields; attaching earlier would dereference null.
            this.btStartTesting.Click += new RoutedEventHandler(btStartTesting_Click);
            this.btServiceA.Click += new RoutedEventHandler(btServiceA_Click);
            this.btEdit.Click += new RoutedEventHandler(btEdit_Click);
            this.btVerify.Click += new RoutedEventHandler(btVerify_Click);
            this.btShare.Click += new RoutedEventHandler(btShare_Click);
        }


        #region - Event Handlers

        private void btShare_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btVerify_Click(object sender, RoutedEventArgs e)
        {
        }
        
        private void btEdit_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Not yet implemented", "Info",
                MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void btServiceA_Click(object sender, RoutedEventArgs e)
        {
            if (_simuController != null)
            {
                _simuController.ShowStartDialog();
            }
        }

        void btStartTesting_Click(object sender, RoutedEventArgs e)
        {
            if (_simuController != null)
            {
                // Start is called on every click; the button text is not changed here but only
                // through the SimulationStateChanged callback.
                _simuController.Start();
            }
        }

        #endregion


        #region - public methods

        public void SetSimuController(SimulationController simuController)
        {
            _simuController = simuController;
            // The argument is dereferenced at once, so null throws NullReferenceException. Each
            // call adds another subscription and removes none, so passing the same controller
            // twice runs the label handler twice per change.
            _simuController.SimulationStateChanged += new SimulationController.SimulationStateChangedHandler(_simuController_SimulationStateChanged);
        }

        void _simuController_SimulationStateChanged(object sender, bool started)
        {
            if (started)
            {
                // A true value means the simulation is running, so the button offers to stop it;
                // content and tooltip are updated together.
                this.btStartTesting.Content = "Stop Testing";
                this.btStartTesting.ToolTip = "Stop Testing";
            }
            else
            {
                this.btStartTesting.Content = "Start Testing";
                this.btStartTesting.ToolTip = "Start Testing";
            }
        }

        #endregion


    }
}
