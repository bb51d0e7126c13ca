/*
 * A user control with no behaviour beyond loading its markup in the constructor.
 */
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ProcessScreenRepository
{
	public partial class FinalScreen : UserControl
	{
		public FinalScreen()
		{
			// Required to initialize variables
			InitializeComponent();

		}
	}
}
