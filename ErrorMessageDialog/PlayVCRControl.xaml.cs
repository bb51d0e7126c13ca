/*
 * Backs a WPF user control that adds no logic; construction only loads the content declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ErrorMessageDialog
{
    public partial class PlayVCRControl : UserControl
    {
        public PlayVCRControl()
        {
            InitializeComponent();
        }
    }
}
