using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Text.RegularExpressions;

namespace WorkflowLibraryTemplates
{
    /// <summary>
    /// Keeps the set of thumbnails in the wrap panel, lets only one be checked at a time, and swaps
    /// the preview to match the checked one.
    /// </summary>
    public class LibraryController
    {
        // Used to keep track of which thumbnail button is currently selected.
        ToggleButton _currentToggleButton;

        UserControl[] _previews;
        UserControl _library = null;
        Border _previewHost = null;
        WrapPanel _wrapPanel = null;
        List<ToggleButton> _visibleToggleButtons = new List<ToggleButton>();

        public LibraryController(UserControl library, UserControl[] previews, Border previewHost, WrapPanel wrapPanel)
        {
            _library = library;
            _previews = previews;
            _previewHost = previewHost;
            _wrapPanel = wrapPanel;
        }

        public void HideAll()
        {
            foreach (ToggleButton btn in _visibleToggleButtons)
            {
                btn.Visibility = Visibility.Collapsed;
            }

            _visibleToggleButtons.Clear();
            // Removes the buttons from the panel so a later Show can add them again. WPF throws if
            // an element is added while it already has this parent.
            _wrapPanel.Children.Clear();
        }

        public void Show(ToggleButton button)
        {
            button.Visibility = Visibility.Visible;
            // Call HideAll first. Showing a button that is already in the panel throws.
            _wrapPanel.Children.Add(button);

            _visibleToggleButtons.Add(button);
        }

        public void CheckCurrent()
        {
            if (_currentToggleButton != null)
                _currentToggleButton.IsChecked = true;
            // A null button leaves the preview unchanged.
            SetPreview(_currentToggleButton);

        }

        // Sets the preview display to display the preview assigned
        // to the passed in thumbnail ToggleButton.
        private void SetPreview(ToggleButton button)
        {
            if (button != null && button.Name != null)
            {
                string buttonName = button.Name;

                // Takes one or two trailing digits. "screen10" gives 10, which is index 9. A name
                // with no trailing digits, or a number outside the array, changes nothing.
                Match match = Regex.Match(buttonName, "\\d{1,2}$");

                if (match.Success)
                {
                    int previewIndex = int.Parse(match.Value) - 1;

                    if (previewIndex >= 0 && previewIndex < _previews.Length)
                    {
                        _previewHost.Child = _previews[previewIndex];
                        _library.InvalidateArrange();
                        // Forces a layout pass now, so the new preview is measured and drawn right
                        // away.
                        _library.UpdateLayout();
                    }

                }
            }
        }

        // Handler for when thumbnails are clicked.
        // Ensures only one thumbnail is checked at a time
        // and each thumbnail sets the preview display as
        // soon as it's checked.
        public void ThumbToggleButton_Click(object sender, RoutedEventArgs e)
        {
            // Uncheck the button that's currently checked, but ignore null buttons.
            if (_currentToggleButton != null)
            {
                // If we re-click on the current one that's toggled, keep it toggled.
                if (_currentToggleButton == (sender as ToggleButton))
                {
                    // Clicking a checked ToggleButton unchecks it, so it is set back to keep one
                    // thumbnail always selected.
                    _currentToggleButton.IsChecked = true;
                }
                else
                {
                    _currentToggleButton.IsChecked = false;
                }
            }

            // Update the button that is current.
            _currentToggleButton = sender as ToggleButton;


            // Checks the new button, or does nothing if sender is not a ToggleButton, then shows
            // its preview.
            CheckCurrent();
        }
    }
}
