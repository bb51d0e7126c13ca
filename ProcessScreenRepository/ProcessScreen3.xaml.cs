using System.Windows.Controls;
using System.Windows.Markup;
using System.Collections;


namespace ProcessScreenRepository {
	public partial class ProcessScreen3 : UserControl,ISimulatable {
		public ProcessScreen3() {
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
			// The list order is Ask, then Add Comment, the reverse of the XAML order; hosts that
			// use indices depend on it.
			ArrayList btnList = new ArrayList();
			btnList.Add(btAskService5);
			btnList.Add(btAddCommentScreen5);
			return btnList;
		}
	}
}
