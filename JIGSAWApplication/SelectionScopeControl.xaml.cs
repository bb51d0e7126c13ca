/*
 * Wraps the scope selection panel and passes the simulation controller straight to it, so the
 * panel's null check and state subscription apply unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using SimulationEngine;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;



namespace JIGSAWApplication
{
    public partial class SelectionScopeControl : UserControl
    {
        
        public SelectionScopeControl()
        {
            InitializeComponent();            
        }

        public void SetSimuController(SimulationController simuController)
        {
            scopePanel.SetSimuController(simuController);
        }
   
    }
}
