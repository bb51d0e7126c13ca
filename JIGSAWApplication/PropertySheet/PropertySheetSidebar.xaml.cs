/*
 * Code-behind for a sidebar user control whose constructor only loads its XAML-defined layout. It
 * adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Windows.Forms;

namespace PropertySheet
{
    public partial class PropertySheetSidebar : UserControl
    {
        public PropertySheetSidebar()
        {
            InitializeComponent();

        }
    }
}
