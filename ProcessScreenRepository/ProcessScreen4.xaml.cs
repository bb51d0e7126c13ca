/*
 * Implements ISimulatable by handing out its back and forward buttons; it attaches no handlers
 * itself.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Resources;
using System.Collections;

namespace ProcessScreenRepository
{
    public partial class ProcessScreen4 : UserControl,ISimulatable
    {
        #region ISimulatable members

        public ArrayList GetButtons()
        {
            ArrayList btnList = new ArrayList();
            // A fresh list is built on each call, holding back first, then forward.
            btnList.Add(btBackScreen3);
            btnList.Add(btForwardService6);
            return btnList;
        }
        #endregion

        public ProcessScreen4()
        {
            // Required to initialize variables
            InitializeComponent();

        }
    }
}
