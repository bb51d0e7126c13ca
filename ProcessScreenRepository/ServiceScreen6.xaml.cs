using System.Windows.Controls;

using System.Collections;

using System.Windows.Markup;


using System.Windows;
using System.Windows.Resources;



namespace ProcessScreenRepository
{
	public partial class ServiceScreen6 : UserControl, ISimulatable
	{

		public ServiceScreen6()
		{
			// Required to initialize variables
			InitializeComponent();
            // Execute is wired here because the XAML has no Click attribute for it;
            // InitializeComponent must run first.
            btExecute.Click += new System.Windows.RoutedEventHandler(btExecute_Click);
 
		}

        private void btExecute_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Clicking Execute only expands the Output panel.
            expanderOutput.IsExpanded = true;
        }


		/// <summary>
		/// Screen6 runs in redirectPanel, visualize button used UserControl Abstract methodn GetButtons
		/// See ProcessStepsBase class for more info
		/// </summary>
		/// <returns></returns>
		public ArrayList GetButtons()
		{
			// A fresh list each call; Next is the sole button offered to the host.
			ArrayList btnList = new ArrayList();
			btnList.Add(btNextScreen6);
			return btnList;
		}
	}
}
