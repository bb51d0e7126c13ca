/*
 * Keeps the five toolbar toggle buttons (connection, task, pan, zoom in, zoom out) mutually
 * exclusive. The constructor wires one Click handler per button, and each handler unchecks the
 * other four while leaving the clicked button as the click set it, so at most one tool appears
 * active at a time.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DorlaVel
{
    public partial class toolbarToggleButtons : UserControl
    {
        public toolbarToggleButtons()
        {
            // InitializeComponent must run first, since it creates the tbt buttons that the
            // following lines subscribe to and configure.
            this.InitializeComponent();
            tbtAddConnection.Click += new RoutedEventHandler(tbtAddConnection_Click);
            tbtAddTask.Click += new RoutedEventHandler(tbtAddTask_Click);
            tbtPan.Click += new RoutedEventHandler(tbtPan_Click);
            tbtZoomIn.Click += new RoutedEventHandler(tbtZoomIn_Click);
            tbtZoomOut.Click += new RoutedEventHandler(tbtZoomOut_Click);

            // Two-state only: IsChecked stays true or false, so a click on a checked button
            // unchecks it and leaves no tool active, never passing through an indeterminate state.
            tbtAddConnection.IsThreeState = false;
            tbtAddTask.IsThreeState = false;
            tbtPan.IsThreeState = false;
            tbtZoomIn.IsThreeState = false;
            tbtZoomOut.IsThreeState = false;
        }

        /// <summary>
        /// Handles a click on zoom out; the other four handlers follow the same pattern, each
        /// clearing every button except its own.
        /// </summary>
        private void tbtZoomOut_Click(object sender, RoutedEventArgs e)
        {
            tbtZoomIn.IsChecked = false;
            tbtPan.IsChecked = false;
            tbtAddConnection.IsChecked = false;
            tbtAddTask.IsChecked = false;
        }

        private void tbtZoomIn_Click(object sender, RoutedEventArgs e)
        {
            tbtZoomOut.IsChecked = false;
            tbtPan.IsChecked = false;
            tbtAddConnection.IsChecked = false;
            tbtAddTask.IsChecked = false;
        }

        private void tbtPan_Click(object sender, RoutedEventArgs e)
        {
            tbtZoomOut.IsChecked = false;
            tbtZoomIn.IsChecked = false;
            tbtAddConnection.IsChecked = false;
            tbtAddTask.IsChecked = false;
        }

        private void tbtAddTask_Click(object sender, RoutedEventArgs e)
        {
            tbtZoomOut.IsChecked = false;
            tbtZoomIn.IsChecked = false;
            tbtPan.IsChecked = false;
            tbtAddConnection.IsChecked = false;
        }

        private void tbtAddConnection_Click(object sender, RoutedEventArgs e)
        {
            tbtZoomOut.IsChecked = false;
            tbtZoomIn.IsChecked = false;
            tbtPan.IsChecked = false;
            tbtAddTask.IsChecked = false;
        }



    }
}
