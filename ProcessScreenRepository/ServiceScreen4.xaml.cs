using System.Windows.Controls;
using System.Collections;

namespace ProcessScreenRepository
{
	public partial class ServiceScreen4 : UserControl, ISimulatable
	{
		public ServiceScreen4()
		{
			// Required to initialize variables
			InitializeComponent();
			btExecute.Click += new System.Windows.RoutedEventHandler(btExecute_Click);
		}

		private void btExecute_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			expanderOutput.IsExpanded = true;
		}

		public ArrayList GetButtons()
		{
			ArrayList btnList = new ArrayList();
			// Only the Next button is handed over; Execute stays local and just opens the Output
			// expander.
			btnList.Add(btNextScreen3);
			return btnList;
		}
	}
}
