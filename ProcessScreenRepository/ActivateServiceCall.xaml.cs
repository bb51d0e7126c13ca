/*
 * Cancel button hides the window hosting this control, reached through an intermediate Grid.
 */
using System.Windows.Controls;

using System.Windows;


namespace ProcessScreenRepository
{
	public partial class ActivateServiceCall : UserControl
	{
		public ActivateServiceCall()
		{
			// Required to initialize variables
			InitializeComponent();

			btCancelTesting.Click += new RoutedEventHandler(btCancelTesting_Click);
		}

		private void btCancelTesting_Click(object sender, RoutedEventArgs e)
		{
			if (ParentWindow != null)
				ParentWindow.Hide();
		}

		private Window ParentWindow
		{
			get
			{
				// Direct parent must be a Grid; yields null when that Grid's parent is no Window.
				return ((Grid)this.Parent).Parent as Window;
			}
		}
	}
}
