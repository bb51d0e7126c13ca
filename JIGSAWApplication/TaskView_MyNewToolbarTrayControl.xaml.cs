/*
 * Keeps two groups of toggle buttons exclusive: the data and nav connection buttons, and the
 * interface and service library buttons. One Checked handler serves all four, and the two reset
 * methods clear each group on demand.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace JIGSAWApplication
{
    public partial class TaskView_MyNewToolbarTrayControl : UserControl
    {
        /// <summary>
        /// Holds only the connection pair; the library pair is handled by name in
        /// ToggleButton_Checked and ResetLibraryToggleButtons.
        /// </summary>
        private ToggleButton[] _toolbarButtons = null;

        public TaskView_MyNewToolbarTrayControl()
        {
            
            InitializeComponent();

            _toolbarButtons = new ToggleButton[] { btAddDataConnection,
            btAddNavConnection};

            btAddDataConnection.Checked += new RoutedEventHandler(ToggleButton_Checked);
            btAddInterface.Checked += new RoutedEventHandler(ToggleButton_Checked);
            btAddNavConnection.Checked += new RoutedEventHandler(ToggleButton_Checked);
            btAddService.Checked += new RoutedEventHandler(ToggleButton_Checked);
          
        }

        /// <summary>
        /// Runs when a button becomes checked, by click or in code. Checking interface, for
        /// example, clears both connection buttons (neither matches the sender) and then service;
        /// checking a connection button clears only the other connection button and leaves the
        /// library buttons alone.
        /// </summary>
        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            ToggleButton toggleButton = (ToggleButton)sender;

            foreach (ToggleButton tb in _toolbarButtons)
            {
                if (!ReferenceEquals(tb, toggleButton))
                    tb.IsChecked = false;
            }

            if (ReferenceEquals(toggleButton, btAddInterface)) btAddService.IsChecked = false;
            else if (ReferenceEquals(toggleButton, btAddService)) btAddInterface.IsChecked = false;
        }

        public void ResetToggleButtons()
        {
            foreach (ToggleButton tb in _toolbarButtons)
                tb.IsChecked = false;
        }

        public void ResetLibraryToggleButtons()
        {
            btAddInterface.IsChecked = false;
            btAddService.IsChecked = false;
        }

    }

}
