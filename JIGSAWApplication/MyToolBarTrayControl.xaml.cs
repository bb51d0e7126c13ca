/*
 * Toolbar tray that, once given a SimulationController through SetSimuController, relabels
 * btStartTesting as the simulation starts and stops. Unlike MyNewToolbarTrayControl it attaches no
 * click handlers in code, so it stores the controller but calls nothing on it here. SetTestToolbar
 * and SetProcessViewToolbar have empty bodies.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using SimulationEngine;

namespace JIGSAWApplication
{
    /// <summary>
    /// Description for MyToolBarTrayControl.
    /// </summary>
    public partial class MyToolBarTrayControl : UserControl
    {
        private SimulationController _simuController = null;

        public MyToolBarTrayControl()
        {
            InitializeComponent();
            // myIconsToolBar exists only after InitializeComponent, and the field's null
            // initializer runs before the constructor body, so this assignment must follow that
            // call.
            this._testToolbar = myIconsToolBar;
        }


        #region - public methods
        public void SetSimuController(SimulationController simuController)
        {
            _simuController = simuController;
            // simuController must not be null; each call adds a further subscription without
            // removing earlier ones.
            _simuController.SimulationStateChanged += new SimulationController.SimulationStateChangedHandler(_simuController_SimulationStateChanged);
        }

        void _simuController_SimulationStateChanged(object sender, bool started)
        {
            if (started)
            {
                // Only the button content changes here; the tooltip is not touched.
                this.btStartTesting.Content = "Stop Testing";
            }
            else
            {
                this.btStartTesting.Content = "Start Testing";
            }
        }

        ToolBar _testToolbar = null;
        public void SetTestToolbar()
        {
        }

        public void SetProcessViewToolbar()
        {
        }
        #endregion


    }
}
