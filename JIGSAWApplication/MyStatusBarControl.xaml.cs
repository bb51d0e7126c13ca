/*
 * Status bar control whose SetMessage puts a caller's text into the statusMessageItem element; the
 * connection status mouse-up handler has an empty body.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace JIGSAWApplication
{
    /// <summary>
    /// Description for MyStatusBarControl.
    /// </summary>
    public partial class MyStatusBarControl : UserControl
    {
        public MyStatusBarControl()
        {
            InitializeComponent();           
        }


        #region - event handlers


        private void ConnectionStatusPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        #endregion


        #region - public methods

        public void SetMessage(string message)
        {
            // A null message leaves the previous text in place, while an empty string still
            // replaces it.
            if (message != null)
                this.statusMessageItem.Content = message;
        }

        #endregion

    }
}
