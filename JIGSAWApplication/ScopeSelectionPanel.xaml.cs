/*
 * Ties a panel of scope controls to a simulation controller. The panel is disabled while a
 * simulation runs, and the clear button is forwarded to the controller. SetSimuController must be
 * called for either behaviour; until then the clear button does nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using SimulationEngine;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;

namespace JIGSAWApplication
{
    public partial class ScopeSelectionPanel : UserControl
    {
        public ScopeSelectionPanel()
        {
            InitializeComponent();
        }

        public void SetSimuController(SimulationController simuController)
        {
            // Rejects null because the subscription below needs a controller; on null, any earlier
            // controller stays in place.
            if (simuController == null)
                throw new ArgumentNullException("SetSimuController(SimulationController simuController)");

            _simuController = simuController;

            _simuController.SimulationStateChanged +=new SimulationController.SimulationStateChangedHandler(_simuController_SimulationStateChanged);
        }

        void _simuController_SimulationStateChanged(object sender, bool started)
        {
            if (started)
            {
                // In WPF, IsEnabled false also disables every child control, so the scope cannot
                // be changed while the simulation runs.
                this.IsEnabled = false;
            }
            else
            {
                this.IsEnabled = true;
            }

        }

        private void btClearSelection_Click(object sender, RoutedEventArgs e)
        {
            if (_simuController != null)
            {
                _simuController.ClearSelection();
            }
        }


        private void rbtSingleScreen_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void rbtPathOfScreens_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void rbtAllScreens_Checked(object sender, RoutedEventArgs e)
        {

        }

        private SimulationController _simuController = null;
    }
}
