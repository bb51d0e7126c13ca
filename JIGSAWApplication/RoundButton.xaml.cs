/*
 * Code-behind for a button-shaped user control. Its constructor only loads the XAML layout, and it
 * defines no extra logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;

namespace JIGSAWApplication
{
    public partial class RoundButton : UserControl
    {
        public RoundButton()
        {
            InitializeComponent();
        }
    }
}
