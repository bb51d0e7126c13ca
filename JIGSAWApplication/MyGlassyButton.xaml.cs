/*
 * Code-behind for a user control, not a Button subclass, whose only code loads its markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using JIGSAWApplication;

namespace JIGSAWApplication
{
    public partial class MyGlassyButton : UserControl
    {
        public MyGlassyButton()
        {
            InitializeComponent();

        }

    }
}
