/*
 * Code-behind for a toolbar user control whose only code loads its markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using ProcessView;

namespace JIGSAWApplication
{
    public partial class MyProcessViewToolbar : UserControl
    {
        public MyProcessViewToolbar()
        {
            InitializeComponent();
        }


    }
}
