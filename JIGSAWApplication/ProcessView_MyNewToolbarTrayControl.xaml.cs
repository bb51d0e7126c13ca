/*
 * Keeps the process toolbar's six add-element toggle buttons mutually exclusive, so at most one
 * drawing tool shows as selected. The constructor collects the buttons into an array and sends
 * every Checked event to one handler, which unchecks the others. ResetToggleButtons clears all six
 * for callers that need the toolbar to show no active tool.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;

namespace JIGSAWApplication
{
    public partial class ProcessView_MyNewToolbarTrayControl : UserControl
    {
        public ProcessView_MyNewToolbarTrayControl()
        {
            InitializeComponent();

            // Both the Checked handler and ResetToggleButtons walk this fixed set, so a button
            // left out of it would be cleared by neither.
            _toolbarButtons = new ToggleButton[]{
                btAddConnection,
                btAddDecision,
                btAddEndState,
                btAddStartState,
                btAddSystemTask,
                btAddTask
            };

            btAddConnection.Checked += new RoutedEventHandler(ToggleButton_Checked);
            btAddDecision.Checked += new RoutedEventHandler(ToggleButton_Checked);
            btAddEndState.Checked += new RoutedEventHandler(ToggleButton_Checked);
            btAddStartState.Checked += new RoutedEventHandler(ToggleButton_Checked);
            btAddSystemTask.Checked += new RoutedEventHandler(ToggleButton_Checked);
            btAddTask.Checked += new RoutedEventHandler(ToggleButton_Checked);
        }

        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            ToggleButton on_button = (ToggleButton)sender;

            foreach (ToggleButton button in _toolbarButtons)
                if (button != on_button) button.IsChecked = false;
        }


        public void ResetToggleButtons()
        {
            foreach (ToggleButton button in _toolbarButtons)
                button.IsChecked = false;
        }

        private ToggleButton[] _toolbarButtons = null;
    }
}
