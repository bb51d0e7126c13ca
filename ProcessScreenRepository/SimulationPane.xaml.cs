using System.Windows;
using System.Windows.Controls;

namespace ProcessScreenRepository
{
	public partial class SimulationPane : UserControl
	{
		public SimulationPane()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		/// <summary>
		/// Shows the screen in place of the one before.
		/// </summary>
		public void SetScreen(FrameworkElement screen)
		{
			screenHost.Child = screen;
		}

		public void ToggleDataDependency()
		{
			if (dataDependencyPanel.Visibility == Visibility.Visible)
				dataDependencyPanel.Visibility = Visibility.Collapsed;
			else
				dataDependencyPanel.Visibility = Visibility.Visible;
		}
	}
}
