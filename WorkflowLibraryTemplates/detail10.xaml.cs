/*
 * Code-behind whose constructor only loads the control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkflowLibraryTemplates
{
    public partial class detail10 : UserControl
    {
        public detail10()
        {
            InitializeComponent();
        }
    }
}
