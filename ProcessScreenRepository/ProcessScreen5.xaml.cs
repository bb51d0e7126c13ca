using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections;
using System.Windows.Ink;
using System.Windows;


using System.Windows.Markup;
using System.Windows.Resources;


namespace ProcessScreenRepository {
	public partial class ProcessScreen5 : UserControl,ISimulatable {
		public ProcessScreen5() {
			// Required to initialize variables
			InitializeComponent();

		}

		/// <summary>
		/// Screen6 runs in redirectPanel, visualize button used UserControl Abstract methodn GetButtons
		/// See ProcessStepsBase class for more info
		/// </summary>
		/// <returns></returns>
		public ArrayList GetButtons()
		{
			// The list order is Back, Reject, Accept, the reverse of the on-screen order; a host
			// that uses indices relies on this order.
			ArrayList btnList = new ArrayList();
			btnList.Add(btBackScreen3);
			btnList.Add(btRejectService6);
			btnList.Add(btAcceptService6);
			return btnList;
		}
	}
}
