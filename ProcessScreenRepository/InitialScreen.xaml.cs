/*
 * A markup-only user control; its constructor just builds the visual tree declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ProcessScreenRepository
{
	public partial class InitialScreen : UserControl
	{
		public InitialScreen()
		{
			// Required to initialize variables
			InitializeComponent();

		}
	}
}
