using System.Windows.Controls;
using System.Collections;


namespace ProcessScreenRepository
{
    public partial class ServiceScreen1 : UserControl, ISimulatable
    {
        public ServiceScreen1()
        {
            // Required to initialize variables
            InitializeComponent();
            // Wired in code since the XAML gives Execute no Click attribute.
            btExecute.Click += new System.Windows.RoutedEventHandler(btExecute_Click);


        }

        private void btExecute_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Execute only expands the Output panel to show the result area.
            expanderOutput.IsExpanded = true;
        }

		/// <summary>
		/// Screen6 runs in redirectPanel, visualize button used UserControl Abstract methodn GetButtons
		/// See ProcessStepsBase class for more info
		/// </summary>
		/// <returns></returns>
		public ArrayList GetButtons()
		{
			// The list order is Failure, then Success, the reverse of the XAML order; hosts that
			// pick by index rely on it.
			ArrayList btnList = new ArrayList();
			btnList.Add(btLoginFailureScreen1);
            btnList.Add(btLoginSuccessService2);
			return btnList;
		}
    }
}
