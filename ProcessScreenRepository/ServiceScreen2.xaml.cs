using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows;
using System.Collections;

using System.Windows.Markup;


using System.Windows.Resources;


namespace ProcessScreenRepository
{
	/// <summary>
	/// Continue test from this screen
	/// </summary>
	public partial class ServiceScreen2 : UserControl, ISimulatable
	{

		public ServiceScreen2()
		{
			// Required to initialize variables
			InitializeComponent();

            // The Execute button has no Click attribute in the XAML, so its handler is wired here
            // after InitializeComponent has created the field.
            btExecute.Click += new System.Windows.RoutedEventHandler(btExecute_Click);
		}

        private void btExecute_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Executing only opens the Output expander so its panel shows; no call is made from
            // here.
            expanderOutput.IsExpanded = true;
        }

		/// <summary>
		/// Screen6 runs in redirectPanel, visualize button used UserControl Abstract methodn GetButtons
		/// See ProcessStepsBase class for more info
		/// </summary>
		/// <returns></returns>
		public ArrayList GetButtons()
		{
			// A new list on every call, so callers may change it without touching the screen; Next
			// is the only button handed over.
			ArrayList btnList = new ArrayList();
			btnList.Add(btNextScreen2);
			return btnList;
		}


 
	}
}
