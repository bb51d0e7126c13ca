/*
 * Wires ten thumbnail toggle buttons (screen1 to screen10) and a set of catalog buttons to a
 * LibraryController built from this control, ten detail controls, detailsBorder and gridUIs. Every
 * thumbnail forwards its Click to the controller and raises AddServiceEvent on any mouse press. A
 * catalog button hides all thumbnails, shows the ones for its category and selects the first by
 * calling the controller's click handler directly. CurrentLabel and BtAddService let subscribers
 * read the chosen label and reach the add button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkflowLibraryTemplates
{
    public partial class ServiceLibraryTemplate : UserControl
    {
        #region fields

        /// <summary>
        /// Created in the constructor; every thumbnail click and catalog choice goes through it.
        /// </summary>
        private LibraryController _libController = null;
        /// <summary>
        /// Stays "New Service" until the tenth thumbnail is clicked; CurrentLabel returns it only
        /// while that thumbnail is selected.
        /// </summary>
        private String _currentLabel = "New Service";
        /// <summary>
        /// Field initializers run before the constructor body, so these ten controls already exist
        /// when they are handed to the LibraryController.
        /// </summary>
        UserControl[] _previews = {new detail1(), new detail2(), new detail3(), new detail4(), new detail5(),
                                   new detail6(), new detail7(), new detail8(), new detail9(), new detail10()};

        #endregion fields

        #region events

        /// <summary>
        /// Add Service Event
        /// </summary>
        public event EventHandler AddServiceEvent;

        #endregion events

        #region properties

        /// <summary>
        /// Return the currently selected toggle's label
        /// </summary>
        public String CurrentLabel
        {
            get
            {
                // IsChecked is a nullable bool, so both false and null give the default. Once
                // screen10 is no longer checked, the default comes back even though the field
                // still holds the stored label.
                return screen10.IsChecked == true ? _currentLabel : "New Service";
            }
        }
        #endregion properties

        #region event method calls

        public ServiceLibraryTemplate()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the named XAML elements exist. The controller
            // receives gridUIs while its XAML children are still present, and only afterwards are
            // they removed.
            _libController = new LibraryController(this, _previews, detailsBorder, gridUIs);
            gridUIs.Children.Clear();

            screen1.Click += _libController.ThumbToggleButton_Click;
            // PreviewMouseDown fires for any mouse button and on every press, including presses
            // that never complete a click.
            screen1.PreviewMouseDown += AddService_PreviewMouseDown;
            screen2.Click += _libController.ThumbToggleButton_Click;
            screen2.PreviewMouseDown += AddService_PreviewMouseDown;
            screen3.Click += _libController.ThumbToggleButton_Click;
            screen3.PreviewMouseDown += AddService_PreviewMouseDown;
            screen4.Click += _libController.ThumbToggleButton_Click;
            screen4.PreviewMouseDown += AddService_PreviewMouseDown;
            screen5.Click += _libController.ThumbToggleButton_Click;
            screen5.PreviewMouseDown += AddService_PreviewMouseDown;
            screen6.Click += _libController.ThumbToggleButton_Click;
            screen6.PreviewMouseDown += AddService_PreviewMouseDown;
            screen7.Click += _libController.ThumbToggleButton_Click;
            screen7.PreviewMouseDown += AddService_PreviewMouseDown;
            screen8.Click += _libController.ThumbToggleButton_Click;
            screen8.PreviewMouseDown += AddService_PreviewMouseDown;
            screen9.Click += _libController.ThumbToggleButton_Click;
            screen9.PreviewMouseDown += AddService_PreviewMouseDown;
            screen10.Click += _libController.ThumbToggleButton_Click;
            screen10.PreviewMouseDown += AddService_PreviewMouseDown;
            // A second Click handler on screen10; handlers on the same element run in the order
            // they were added, so the controller's handler runs before the label is stored.
            screen10.Click += screen10_Click;
        }

        private void AddService_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            OnAddServiceEvent();
        }

        // Manually set label for last service
        //      Internally assign it
        private void screen10_Click(object sender, RoutedEventArgs e)
        {
            // Set only here; CurrentLabel gives "New Service" once another thumbnail is chosen.
            _currentLabel = "Email Notification Service";
        }

        // Toggle through available services in catalog; show selected first one.
        private void ServiceLibraryCatalog_Click(object sender, RoutedEventArgs e)
        {
            // The cast throws if the sender is not a Button.
            string choice = ((Button)sender).Name;
            // Clears every thumbnail first, so only the category's thumbnails are shown
            // afterwards.
            _libController.HideAll();
            // Lower-casing makes the match ignore case, so a name such as "btComplaints" hits
            // "btcomplaints".
            switch (choice.ToLower())
            {
                case "btcomplaints":
                    _libController.Show(screen1);
                    // Calls the handler directly with null args, so no Click event is raised and
                    // screen10_Click never runs from here.
                    _libController.ThumbToggleButton_Click(screen1, null);
                    break;
                case "btcustomer":
                    _libController.Show(screen2);
                    _libController.ThumbToggleButton_Click(screen2, null);
                    break;
                case "btemployee":
                    _libController.Show(screen3);
                    _libController.ThumbToggleButton_Click(screen3, null);
                    break;
                // Excel shows two thumbnails, 4 and 5, and selects 4.
                case "btexcel":
                    _libController.Show(screen4);
                    _libController.Show(screen5);
                    _libController.ThumbToggleButton_Click(screen4, null);
                    break;
                case "btgeneral":
                    _libController.Show(screen6);
                    _libController.ThumbToggleButton_Click(screen6, null);
                    break;
                case "btorder":
                    _libController.Show(screen7);
                    _libController.ThumbToggleButton_Click(screen7, null);
                    break;
                case "btsales":
                    _libController.Show(screen8);
                    _libController.ThumbToggleButton_Click(screen8, null);
                    break;
                // Workflow shows 9 and 10 but selects 9, so CurrentLabel keeps its default.
                case "btworkflow":
                    _libController.Show(screen9);
                    _libController.Show(screen10);
                    _libController.ThumbToggleButton_Click(screen9, null);
                    break;
                default:
                    // Any other button name leaves everything hidden and defers to the
                    // controller's CheckCurrent.
                    _libController.CheckCurrent();
                    break;
            }
        }

        /// <summary>
        /// Get the "Add Service" button
        /// </summary>
        public Button BtAddService
        {
            get
            {
                // Exposes the XAML-defined add button to code outside this control.
                return btAddService;
            }
        }
        #endregion event method calls

        #region helpers

        private void OnAddServiceEvent()
        {
            // With no subscribers the press does nothing.
            if (AddServiceEvent != null)
            {
                // The sender is null, so handlers cannot tell which thumbnail was pressed and read
                // CurrentLabel instead.
                AddServiceEvent(null, EventArgs.Empty);
            }
        }
        #endregion helpers
    }
}
