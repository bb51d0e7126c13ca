/*
 * Builds a screen-library view from ten thumbnail toggle buttons (screen1 to screen10) and a row
 * of catalog buttons, and hands the real work to a LibraryController. The controller is given the
 * gridUIs panel, where visible thumbnails are added, and the detailsBorder host, where the
 * selected thumbnail's preview is shown. A catalog click hides every thumbnail, shows the ones for
 * that category, and selects the first one. Any mouse press on a thumbnail raises AddScreenEvent,
 * and its Click then goes through the controller's single-selection logic.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkflowLibraryTemplates
{
    public partial class InterfaceLibraryTemplate : UserControl
    {
        /// <summary>
        /// Raised with a null sender and EventArgs.Empty on every mouse press on any thumbnail,
        /// before that thumbnail's Click handlers run.
        /// </summary>
        public event EventHandler AddScreenEvent;

        /// <summary>
        /// The tenth thumbnail's label while it is selected, else "New UI Screen".
        /// </summary>
        public string CurrentLabel
        {
             // IsChecked is a nullable bool, so an indeterminate (null) state counts as not
             // selected.
             get{ return screen10.IsChecked == true ? _currentLabel : "New UI Screen";}
        }

        LibraryController _libController = null;
        /// <summary>
        /// Only screen10_Click changes this value, and nothing in the class sets it back.
        /// </summary>
        string _currentLabel = "New UI Screen";

        /// <summary>
        /// The order matters because the controller reads the trailing digits of a thumbnail's
        /// name, subtracts 1 and uses the result as an index here. For example, screen1 maps to
        /// index 0 (preview1) and screen10 maps to index 9 (preview10). All ten previews are
        /// created when the control is constructed.
        /// </summary>
        UserControl[] _previews = {new preview1(), new preview2(), new preview3(), new preview4(), new preview5(), new preview6(), new preview7(), new preview8(), new preview9(), new preview10()};

        public InterfaceLibraryTemplate()
        {
            InitializeComponent();

            _libController = new LibraryController(this, _previews, detailsBorder, gridUIs);
                            
            // After this the panel is empty until a catalog click calls Show, so it only ever
            // holds thumbnails the controller has added.
            gridUIs.Children.Clear();
    
            // Click goes to the controller's single-selection handler, and PreviewMouseDown raises
            // AddScreenEvent.
            screen1.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen1.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen2.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen2.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen3.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen3.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen4.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen4.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen5.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen5.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen6.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen6.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen7.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen7.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen8.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen8.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen9.Click +=       new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen9.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            screen10.Click +=      new RoutedEventHandler(_libController.ThumbToggleButton_Click);
            screen10.PreviewMouseDown += new MouseButtonEventHandler(AddScreen_PreviewMouseDown);
            // This second Click handler is attached after the controller's, so the selection
            // update runs first and the label change runs second.
            screen10.Click +=      new RoutedEventHandler(screen10_Click);
        }

        /// <summary>
        /// Ignores which thumbnail was pressed and which mouse button was used.
        /// </summary>
        void AddScreen_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            OnAddScreenEvent();
        }

        private void screen10_Click(object sender, RoutedEventArgs e)
        {
            _currentLabel = "Email Sent Confirmation";
        }
        

        private void InterfaceLibraryCatalog_Click(object sender, RoutedEventArgs e)
        {
            // The sender must be a Button, or this cast throws. Its name picks the category,
            // compared without regard to case.
            string nameButton = ((Button)sender).Name;

            // HideAll collapses the thumbnails shown before and empties the panel, so each case
            // below only needs to add thumbnails.
            _libController.HideAll();

            switch (nameButton.ToLower())
            {
                case "btlogin":
                    _libController.Show(screen1);
                    // Passing the thumbnail as the sender with null args selects it in code. The
                    // controller unchecks the previous thumbnail, records this one, checks it and
                    // shows preview1.
                    _libController.ThumbToggleButton_Click(screen1, null);
                    break;

                case "btcustomerview":
                    _libController.Show(screen2);
                    _libController.ThumbToggleButton_Click(screen2, null);
                    break;

                case "btcustomerlist":
                    _libController.Show(screen3);
                    _libController.ThumbToggleButton_Click(screen3, null);
                    break;

                // Both thumbnails are shown, but only the first one is selected.
                case "btcomplaintsdetail":
                    _libController.Show(screen4);
                    _libController.Show(screen5);
                    _libController.ThumbToggleButton_Click(screen4, null);
                    break;

                case "btcomplaintslist":
                    _libController.Show(screen6);
                    _libController.ThumbToggleButton_Click(screen6, null);
                    break;

                case "btexpertslist":
                    _libController.Show(screen7);
                    _libController.ThumbToggleButton_Click(screen7, null);
                    break;

                case "btorderlist":
                    _libController.Show(screen8);
                    _libController.ThumbToggleButton_Click(screen8, null);
                    break;

                case "btreviewdetail":
                    _libController.Show(screen9);
                    // Selecting screen9 through the controller does not run screen10_Click, so
                    // CurrentLabel changes only after a real click on screen10.
                    _libController.Show(screen10);
                    _libController.ThumbToggleButton_Click(screen9, null);
                    break;

                default:
                    // For an unknown name the panel stays empty. The last selected thumbnail is
                    // checked again and its preview stays, even though HideAll has collapsed that
                    // thumbnail.
                    _libController.CheckCurrent();
                    break;
            }
        }

        public Button BtAddUIScreen 
        { 
            get 
            {
                return btAddUIScreen;
            } 
        } 

        // Raise an event to the main control (for when a screen thumbnail is pressed)
        private void OnAddScreenEvent()
        {
            // Temporarily save the event
            var evt = AddScreenEvent;

            // Event will be null if there are no subscribers
            if (evt != null)
            {
                evt(null, EventArgs.Empty);
            }
        }
    }
}
