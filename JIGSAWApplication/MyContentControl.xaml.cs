/*
 * Code-behind for a user control whose only code loads its markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace JIGSAWApplication
{
    public partial class MyContentControl : UserControl
    {

        public MyContentControl()
        {
            InitializeComponent();

        }
    }
}
