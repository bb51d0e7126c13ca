/*
 * Code-behind for a user control that only loads its XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkflowLibraryTemplates
{
    public partial class preview3 : UserControl
    {
        public preview3()
        {
            InitializeComponent();
        }
    }
}
