using System.Windows.Controls;
using System.Windows.Markup;
using System.Collections;

namespace ProcessScreenRepository {
	public partial class ProcessScreen6 : UserControl,ISimulatable {
		public ProcessScreen6() {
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
			// The list order is Back, then OK, which differs from the XAML layout order; a host
			// that picks buttons by index depends on it.
			ArrayList btnList = new ArrayList();
			btnList.Add(btBackScreen2);
			btnList.Add(btOKScreen99);
			return btnList;
		}
	}
}
