/*
 * Hides the whole pane when the left mouse button is released over a TextBlock or Image inside the
 * element this handler is attached to.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace JIGSAWApplication
{
    /// <summary>
    /// Description for MyNavigationPaneControl.
    /// </summary> 
    public partial class MyNavigationPaneControl :UserControl
    {
        public MyNavigationPaneControl()
        {
            InitializeComponent();
 
        }

        private void myTreeView_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // OriginalSource is the innermost element that was hit, so releases over other parts
            // such as blank space leave the pane visible; Hidden keeps the pane's layout space,
            // unlike Collapsed.
            if ((null != e.OriginalSource as TextBlock) || (null != e.OriginalSource as Image))
            {
                this.Visibility = Visibility.Hidden;
            }
        }


    }
}
