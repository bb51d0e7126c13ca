/*
 * Code-behind for a user control that only calls InitializeComponent, so all of its content and
 * look come from its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using WorkflowLibraryTemplates;
using ILOG.Diagrammer;

namespace JIGSAWApplication
{
    public partial class JIGSAWBlackBackground : UserControl
    {
        public JIGSAWBlackBackground()
        {
            InitializeComponent();
        }





    }
}
