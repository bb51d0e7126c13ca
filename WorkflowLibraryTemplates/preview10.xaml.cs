/*
 * Code-behind for the tenth preview, which sits at index 9 of the library's preview array.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkflowLibraryTemplates
{
    public partial class preview10 : UserControl
    {
        public preview10()
        {
            InitializeComponent();
        }
    }
}
