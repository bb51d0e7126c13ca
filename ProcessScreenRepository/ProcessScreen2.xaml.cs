using System.Windows.Controls;
using System.Windows.Markup;
using System.Collections;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ProcessScreenRepository
{
    public partial class ProcessScreen2 : UserControl, ISimulatable
    {
        public ProcessScreen2()
        {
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
			// Select is the only button handed to the host, so this screen has a single way
			// forward.
			ArrayList btnList = new ArrayList();
			btnList.Add(btSelectService3);
			return btnList;
		}
    }
}
