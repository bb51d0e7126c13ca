/*
 * Code-behind for a user control that does nothing beyond loading its markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace JIGSAWApplication
{
    public partial class JigsawBG : UserControl
    {
        public JigsawBG()
        {
            InitializeComponent();
        }


    }
}
