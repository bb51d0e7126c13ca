/*
 * A user control that exposes its new-test button through BtNewTest so code outside it can reach
 * that button.
 */
using System.Windows.Controls;

using System.Windows.Ink;
using System.Windows;


/// Xaml support classes
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;


using System.Xml.Serialization;

namespace ProcessScreenRepository
{
	public partial class ProcessScreen99 : UserControl
	{
		public ProcessScreen99()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		private void btExport2PDF_Click(object sender, RoutedEventArgs e)
		{
        }


		private void btNewTest_Click(object sender, RoutedEventArgs e)
		{
        }


		private void btBack2ProcessView_Click(object sender, RoutedEventArgs e)
		{
		}

		/// <summary>
		/// Returns the instance created from markup, so handlers attached outside act on this
		/// control's own button.
		/// </summary>
		public Button BtNewTest
		{ get { return btNewTest; } }

		public void UpdateReport()
		{
		}
	}
}
